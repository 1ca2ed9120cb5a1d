/*
 * Carries a job's outcome as event arguments: status fields plus a byte buffer that starts empty
 * and grows as data arrives.
 */
using System;
using System.Collections.Generic;

namespace MideMex
{
    public class JobInformation : EventArgs
    {
        public byte[] Data;
        public SessionManager.Operation Operation;
        public bool Status;
        public string StatusMessage;
        public string ModelNumber;
        public string FlashVersion;
        public string FirmwareDate;
        public string FirmwareVersion;


        public Guid JobID;
        public DateTime PanelTime;

        public JobInformation()
        {
            Data = new byte[] { };
        }

        /// <summary>
        /// position is not used: d always goes before the existing bytes, so {1,2} inserted into
        /// {3} gives {1,2,3}.
        /// </summary>
        public void InsertData(int position, byte[] d)
        {
            List<byte> lcl = new List<byte>(d);
            lcl.AddRange(this.Data);
            Data = lcl.ToArray();
        }

        public void AddToData(byte[] incomingRead)
        {
            // Null or empty input leaves Data unchanged; otherwise the bytes are appended after
            // the current end.
            if (incomingRead != null && incomingRead.Length > 0)
            {
                int duiOffset = incomingRead.Length;
                int currentDuiLength = Data.Length;

                Array.Resize<byte>(ref Data, Data.Length + duiOffset);
                Array.Copy(incomingRead, 0, Data, currentDuiLength, duiOffset);
            }
        }
    }
}
