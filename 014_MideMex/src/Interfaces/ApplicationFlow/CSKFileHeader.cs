/*
 * Serializes a header record into bytes: the ASCII marker 'S','K', three 4-byte integers (length,
 * version, offset), then length-prefixed strings and three job integers, all written in
 * BitConverter's machine byte order. GetBytes builds the whole body once and measures it. It then
 * adds an allowance for the operation passed to the constructor, patches the length and offset
 * back into bytes 2–5 and 10–13, and appends a final byte 10. The public fields are read only when
 * GetBytes runs, so set them before calling it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MideMex.Interfaces.ApplicationFlow
{
    public class CSKFileHeader
    {
        public byte[] data = null;
        public int offset = 0;
        public string accountNumber = string.Empty;
        public string phoneNumber = string.Empty;
        public string accountName = string.Empty;
        public string computerCode = string.Empty;
        public string panelModel = "2100";
        public string flashVersion = (6).ToString();
        public string FirmwareDate = "Dec 15 2017";
        public string FirmwareVersion = "6.0.20";
        /// <summary>
        /// GetBytes overwrites this with the measured count plus any operation allowance, so the
        /// initial value only fills bytes 2–5 during the first pass.
        /// </summary>
        public int dataLength = 57;
        public int version = 6;
        public int jobID = 0;
        public int jobType = 0;
        public int jobLength = 0;
        /// <summary>
        /// Chooses how much GetBytes adds to the measured length; operations other than the three
        /// upload cases add nothing.
        /// </summary>
        private SessionManager.Operation op;

        public CSKFileHeader(SessionManager.Operation op)
        {
            this.op = op;
        }
        public byte[] GetBytes()
        {
            List<byte> bytes = new List<byte>();
            //SK  + Size + Version + Offset
            bytes.Add((byte)'S');
            bytes.Add((byte)'K');
            bytes.AddRange(BitConverter.GetBytes(dataLength));
            bytes.AddRange(BitConverter.GetBytes(version));
            bytes.AddRange(BitConverter.GetBytes(offset));
            bytes.AddRange(BitConverter.GetBytes(accountNumber.Length));
            bytes.AddRange(Encoding.Default.GetBytes(accountNumber));
            bytes.AddRange(BitConverter.GetBytes(phoneNumber.Length));
            bytes.AddRange(Encoding.Default.GetBytes(phoneNumber));
            bytes.AddRange(BitConverter.GetBytes(accountName.Length));
            bytes.AddRange(Encoding.Default.GetBytes(accountName));
            // computerCode loses its first character: the prefix is Length-1 and the text starts
            // at index 1. An empty computerCode makes Substring throw, so it must hold at least
            // one character.
            bytes.AddRange(BitConverter.GetBytes(computerCode.Length-1));
            bytes.AddRange(Encoding.Default.GetBytes(computerCode.Substring(1, computerCode.Length - 1)));
            bytes.AddRange(BitConverter.GetBytes(panelModel.Length));
            bytes.AddRange(Encoding.Default.GetBytes(panelModel));
            bytes.AddRange(BitConverter.GetBytes(flashVersion.Length));
            bytes.AddRange(Encoding.Default.GetBytes(flashVersion));
            bytes.AddRange(BitConverter.GetBytes(FirmwareDate.Length));
            bytes.AddRange(Encoding.Default.GetBytes(FirmwareDate));
            bytes.AddRange(BitConverter.GetBytes(jobType));
            bytes.AddRange(BitConverter.GetBytes(jobLength));
            bytes.AddRange(BitConverter.GetBytes(jobID));

            // With the defaults, empty account strings and a computerCode of "C123", the count is
            // 73: 14 fixed bytes, 12 for three empty strings, 7 for the computer code, 8 for the
            // panel model, 5 for the flash version, 15 for the date and 12 for the job integers.
            dataLength = bytes.Count;

            // UploadPanel adds 1 (73 becomes 74), and the two other uploads add 6; offset below
            // keeps the unadjusted count.
            if (op == SessionManager.Operation.UploadPanel)
            {
                dataLength ++;                
            }
            else if (op == SessionManager.Operation.UploadEventHistoryPanel)
            {
                dataLength += 6;
            }
            else if (op == SessionManager.Operation.UploadDetectorStatusPanel)
            {
                dataLength += 6;
            }
            offset = bytes.Count;
            int index = 2;
            foreach (var item in BitConverter.GetBytes(dataLength))
            {
                bytes[index++] = item;
            }

            // Skips the 4 version bytes (6–9), so the offset lands in bytes 10–13.
            index += BitConverter.GetBytes(version).Length;
            foreach (var item in BitConverter.GetBytes(offset))
            {
                bytes[index++] = item;
            }
            // The trailing 10 is added after measuring, so neither dataLength nor offset includes
            // it.
            bytes.Add((byte)10);

            return bytes.ToArray();
        }

    }
}
