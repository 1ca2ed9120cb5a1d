/*
 * Parses a received frame made of an 18-byte header, a variable payload and a two-byte checksum,
 * optionally decrypting the payload with CCPEncryption. The header holds command, subcommand,
 * flags, total length, sequence number and a six-byte account ID. FromBytes fills the fields of
 * the existing instance and returns it, or returns null when the buffer is too short or the length
 * field does not fit it. Multi-byte fields are read with BitConverter, so they follow host byte
 * order.
 */
using System;

namespace CLI{


    public class CCPHostMessage
    {
        //     1 + 1 + 4 + 2 + 4 + 6  Bytes Fixed length..

        public Byte command;

        public Byte subCommand;

        public Int32 flags;

        public Int16 length;

        public Int32 sequenceNumber;

        public Byte[] lorraDorAccountID = new Byte[6];

        // Variable length
        public Byte[] bytes;

        // 2 Bytes
        public Int16 checksum;

        private Int32 Size
        {
            get
            {
                Int32 length = 0;
                if (bytes != null)
                {
                    length = bytes.Length;
                }
                return 16 + length + 2;
            }
        }
        /// <summary>
        /// Adds every byte of each field's encoding into a wrapping 16-bit sum. Command and
        /// subcommand are widened to short, so their second byte is zero and each contributes just
        /// its own value. For example, a sum of 0x0134 becomes 0x3401 on a little-endian host,
        /// which BitConverter.GetBytes then writes as 01 34, high byte first.
        /// </summary>
        public Int16 CalculateCheckSum()
        {
            Int16 value = 0;

            value += DoCheckSum(BitConverter.GetBytes((short)command));
            value += DoCheckSum(BitConverter.GetBytes((short)subCommand));
            value += DoCheckSum(BitConverter.GetBytes(flags));
            value += DoCheckSum(BitConverter.GetBytes(length));
            value += DoCheckSum(BitConverter.GetBytes(sequenceNumber));
            value += DoCheckSum(lorraDorAccountID);
            value += DoCheckSum(bytes);

            if (BitConverter.IsLittleEndian)
            {
                value = (Int16)(((value & 0xFF) << 8) | ((value & 0xFF00) >> 8));
            }
            return value;
        }
        private Int16 DoCheckSum(byte[] bytes)
        {
            Int16 retVal = 0;

            foreach (var item in bytes)
            {
                retVal += item;
            }
            return retVal;
        }

        public CCPHostMessage FromBytes(byte[] bytes, bool isEncryptionEnabled, byte[] key, byte[] iv)
        {
            if (bytes.Length < Size)
                return null;
            int offset = 0;
            this.command = bytes[offset++];
            this.subCommand = bytes[offset++];
            this.flags = BitConverter.ToInt32(bytes, offset);
            offset += 4;
            this.length = BitConverter.ToInt16(bytes, offset);
            offset += 2;
            this.sequenceNumber = BitConverter.ToInt32(bytes, offset);
            offset += 4;

            Array.Copy(bytes, offset, lorraDorAccountID, 0, 6);
            offset += 6;


            // The length field counts the whole frame, so the payload is what remains after the 18
            // header bytes and the 2 checksum bytes. A length of 52 gives 32 payload bytes, and a
            // payload reaching past the received buffer is rejected.
            var dataLength = length - offset - 2;
            if (dataLength < 0 || dataLength > bytes.Length - offset - 2)
                return null;
            this.bytes = new byte[dataLength];

            // Copy data from target byte only when there is some data is available
            if (this.bytes.Length != 0)
            {
                Array.Copy(bytes, offset, this.bytes, 0, dataLength);
                offset += dataLength;
            }
            // Read Checksum
            this.checksum = BitConverter.ToInt16(bytes, offset);

            if (this.bytes.Length != 0)
            {
                if (isEncryptionEnabled)
                {
                    this.bytes = CCPEncryption.DecryptDataToBytes_Aes(this.bytes, key, iv);
                    // Decryption drops padding, so length shrinks by the bytes removed. For
                    // example, 32 encrypted bytes decrypting to 20 turn a length of 52 into 40,
                    // which is the frame size of the plain payload.
                    int c2 = dataLength - this.bytes.Length;
                    length = (Int16)(length - c2);
                }
            }
            return this;
        }
    }
}
