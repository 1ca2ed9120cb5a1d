/*
 * Builds the reply to a CCPHostMessage in the same layout: 18 header bytes, the payload and a
 * two-byte checksum. FromCCPHostMessage copies command, subcommand, flags and sequence number from
 * the request, replaces the account ID with zeros and optionally encrypts the payload. It then
 * sets length to the full serialized size and recomputes the checksum, after which getBytes turns
 * the fields into the byte array to send.
 */
using System;

namespace CLI
{

    public class EndpointResponseMessage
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

        /// <summary>
        /// Gives the frame size in bytes, 18 header bytes plus the payload plus 2 checksum bytes;
        /// for example, a 32-byte payload gives 52.
        /// </summary>
        public int Size
        {
            get
            {
                Int32 length = 0;
                if (bytes != null)
                {
                    length = bytes.Length;
                }
                return 18 + length + 2;
            }
        }

        public byte[] getBytes()
        {
            byte[] value = new byte[Size];
            int offset = 0;
            value[offset++] = command;
            value[offset++] = subCommand;
            Array.Copy(BitConverter.GetBytes(flags), 0, value, offset, 4);
            offset += 4;
            Array.Copy(BitConverter.GetBytes(length), 0, value, offset, 2);
            offset += 2;
            Array.Copy(BitConverter.GetBytes(sequenceNumber), 0, value, offset, 4);
            offset += 4;
            Array.Copy(lorraDorAccountID, 0, value, offset, lorraDorAccountID.Length);
            offset += 6;
            Array.Copy(bytes, 0, value, offset, bytes.Length);
            offset += bytes.Length;
            // The checksum is recomputed from the current fields on every call, so the written
            // value always matches the fields at that moment rather than a stored earlier one.
            checksum = CalculateCheckSum();
            Array.Copy(BitConverter.GetBytes(checksum), 0, value, offset, 2);
            offset += 2;
            return value;
        }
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
        public EndpointResponseMessage FromCCPHostMessage(CCPHostMessage msg, byte[] data, bool isEncryptionEnabled, byte[] key, byte[] iv)
        {
            command = msg.command;
            subCommand = msg.subCommand;
            flags = msg.flags;
            sequenceNumber = msg.sequenceNumber;
            lorraDorAccountID = new byte[6];
            bytes = data;
            if (bytes.Length != 0)
            {
                if (isEncryptionEnabled)
                {
                    bytes = CCPEncryption.EncryptDataToBytes_Aes(bytes, key, iv);
                }
            }
            // Here getBytes serves only to measure the frame, and it also computes a checksum from
            // the old length. That is why the next line computes the checksum again once length
            // holds the final size. For example, 20 data bytes encrypt to 32, giving a length of
            // 18 + 32 + 2 = 52.
            length = (short)getBytes().Length;
            checksum = CalculateCheckSum();
            return this;
        }
    }
}
