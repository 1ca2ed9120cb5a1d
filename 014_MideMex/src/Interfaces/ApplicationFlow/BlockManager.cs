/*
 * Collects raw reads from a TCP or USB medium into Block objects and reads framing fields from
 * their bytes. BlockManager keeps an ordered list of those blocks with no repeated contents, and
 * joins their payloads into one buffer. Block grows its array on every append, and all its header
 * properties are read relative to Offset, which moves when the data starts with a synch packet.
 * Add, RemoveBlock and ProcessBlock depend on Block.Equals comparing contents and on where a block
 * sits in the list.
 */
using MideMex.Interfaces.PacketTypes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideMex.Interfaces.ApplicationFlow
{
    class Block
    {
        private bool processed;

        public bool Processed
        {
            get { return processed; }
            set { processed = value; }
        }

        /// <summary>
        /// Starts empty so Length and appends work before any read arrives; each append replaces it
        /// with a larger array.
        /// </summary>
        private byte[] data = new byte[0];
        public const byte First4Bits = 0x0F;
        public const byte Top4Bits = 0xF0;

        public Block()
        {

        }
        /// <summary>
        /// TCP reads are appended whole. USB reads carry a length in byte 1 and the payload from
        /// byte 2, capped to what was read: a 10-byte read with byte 1 equal to 5 appends bytes 2
        /// to 6, and with 20 appends bytes 2 to 9. A USB read of two bytes or fewer, or any other
        /// medium, appends nothing.
        /// </summary>
        public void AddToData(byte[] incomingRead, ICommunicationMedium medium)
        {
            int readLength = 0;
            if (medium is CommunicatonMedium.TCP)
            {
                readLength = incomingRead.Length;
            }
            else if (medium is CommunicatonMedium.USB)
            {
                readLength = incomingRead.Length > 2 ? Math.Min((int)incomingRead[1], incomingRead.Length - 2) : 0;
            }
            int oldLength = data.Length;
            Array.Resize(ref data, data.Length + readLength);
            if (medium is CommunicatonMedium.TCP)
            {
                Array.Copy(incomingRead, 0, data, oldLength, readLength);
            }
            else if (medium is CommunicatonMedium.USB && readLength > 0)
            {
                Array.Copy(incomingRead, 2, data, oldLength, readLength);
            }
        }
        /// <summary>
        /// Passing -1 takes the whole array; any other length copies that many bytes from index 0.
        /// </summary>
        public void ForceAdd(byte[] incomingRead, int incomingLength = -1)
        {
            if (incomingLength == -1)
            {
                incomingLength = incomingRead.Length;
            }
            int oldLength = data.Length;
            Array.Resize(ref data, data.Length + incomingLength);
            Array.Copy(incomingRead, 0, data, oldLength, incomingLength);
        }

        /// <summary>
        /// After a synch packet the header fields start past the synch bytes plus two; otherwise
        /// they start at index 1.
        /// </summary>
        public int Offset
        {
            get
            {
                SynchPacket synch = new SynchPacket(data[1]);
                if (synch.IsSynchPacket(data, false))
                {
                    return SynchPacket.SynchBytes.Length + 2;
                }
                else
                {
                    return 1;
                }

            }
        }
        /// <summary>
        /// The length value read at Offset, plus Offset, plus two bytes.
        /// </summary>
        public int PacketLength
        {
            get
            {
                return Helper.GetFromData(data, null, Offset) + Offset + 2;
            }
        }
        /// <summary>
        /// For a plain block (Offset 1) this reads index 0; after a synch header it reads two bytes
        /// before Offset.
        /// </summary>
        public int PacketData
        {
            get
            {
                return Helper.GetFromData(data, null, Offset > 1 ? Offset - 2 : 0);
            }
        }

        public bool MoreData
        {
            get
            {
                return PacketData != 2;
            }
        }
        /// <summary>
        /// Index 1 for a plain block, else one byte before Offset; its nibbles give SequenceNumber
        /// and LastAcked.
        /// </summary>
        public int PacketBlock
        {
            get
            {
                return Helper.GetFromData(data, null, Offset > 1 ? Offset - 1 : 1);
            }
        }

        public byte LastAcked
        {
            get
            {
                // PacketBlock 0x35 gives LastAcked 5 and SequenceNumber 3.
                return (byte)(PacketBlock & First4Bits);
            }
        }
        public byte SequenceNumber
        {
            get
            {
                return (byte)((PacketBlock & Top4Bits) >> 0x04);
            }
        }

        public byte[] GetData()
        {
            return data;
        }
        public int GetLength()
        {
            return data.Length;
        }
        /// <summary>
        /// Two distinct Block objects holding the same bytes are equal, which Add and RemoveBlock
        /// rely on.
        /// </summary>
        public override bool Equals(object obj)
        {
            return data.SequenceEqual(((Block)obj).GetData());
        }
    }
    class BlockManager
    {
        internal List<Block> blocks = new List<Block>();
        public BlockManager()
        {

        }
        /// <summary>
        /// Copies the list only; both managers share the same Block objects.
        /// </summary>
        public BlockManager(BlockManager copyFrom)
        {
            blocks = new List<Block>(copyFrom.blocks);
        }

        /// <summary>
        /// Contains and Remove use Block.Equals, so the first block with equal bytes goes, which
        /// need not be the object passed; exceptions are ignored.
        /// </summary>
        public void RemoveBlock(Block b)
        {
            try
            {
                if (blocks.Contains(b))
                {
                    blocks.Remove(b);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Appends the payload of bytes to sendData after its first size bytes and advances size
        /// and receivedBytes by the amount copied. A lone block is copied whole; the first of
        /// several, matched by reference, loses its last two bytes; any other loses three leading
        /// and two trailing bytes, so a 20-byte middle block adds 15 bytes from index 3.
        /// </summary>
        public void ProcessBlock(byte[] bytes, ref byte[] sendData, ref int size, ref int receivedBytes, Block b)
        {
            int newReserveLength = size + bytes.Length;
            int cpyFrom = 0;
            int cpyTo = size;
            int cpyLen = bytes.Length;
            if (blocks.Count == 1)
            {
                Console.WriteLine("First Block");
            }
            else if (blocks.Count > 1 && blocks[0] == b)
            {
                cpyLen -= 2;
                newReserveLength -= 2;
            }
            else
            {
                cpyFrom += 3;
                cpyLen -= 3;
                cpyLen -= 2;
                newReserveLength -= 3;
                newReserveLength -= 2;
            }
            Array.Resize(ref sendData, newReserveLength);
            Array.Copy(bytes, cpyFrom, sendData, cpyTo, cpyLen);
            size += cpyLen;
            receivedBytes += cpyLen;
        }

        /// <summary>
        /// Removes processed blocks from the list itself, then returns a new list of the rest; an
        /// empty list is returned as the internal instance.
        /// </summary>
        public List<Block> UnprocessedBlocks
        {
            get
            {
                if (blocks.Count > 0)
                {
                    blocks.RemoveAll(f => f.Processed);
                    return blocks.FindAll(f => !f.Processed);
                }
                else
                {
                    return blocks;
                }
            }
        }
        /// <summary>
        /// Empty blocks and blocks whose bytes match one already held are skipped, so arrival order
        /// is kept without repeats.
        /// </summary>
        public void Add(Block addBlock)
        {
            if (addBlock.GetData().Length == 0)
            {
                return;
            }
            else
            {
                if (blocks.Find(f => f.Equals(addBlock)) == null)
                {
                    blocks.Add(addBlock);
                }
            }
        }
        /// <summary>
        /// Null when no block has been added.
        /// </summary>
        public Block LastBlock()
        {
            if (blocks.Count > 0)
            {
                return blocks[blocks.Count - 1];
            }
            return null;
        }
    }
}
