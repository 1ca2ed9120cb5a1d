using System;
using System.Linq;

namespace MideMex.Interfaces
{
    /// <summary>
    /// Custom data structure used to pass data from the medium to the packet handler
    /// </summary>
    public class DataMessage:EventArgs
    {
        byte[] data;
        Packet packet;
        Guid jobID;
        

        public Guid JobID
        {
            get { return jobID; }
            set { jobID = value; }
        }

        public byte[] Data { get => data;  }

        /// <summary>
        /// p must be a Packet or null; the cast throws for any other type.
        /// </summary>
        public DataMessage(byte[] data, object p, Guid jobID)
        {
            this.data = data;
            this.packet = (Packet)p;
            this.jobID = jobID;
        }

        public object GetPacket()
        {
            return packet;
        }       
    }
}
