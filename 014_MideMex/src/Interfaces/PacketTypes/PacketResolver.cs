/*
 * Maps a raw received buffer to a typed packet. The caller sets the bytes with SetData and the
 * numeric type with PacketType, then ResolveMe finds the first candidate whose type code matches
 * and hands it the same bytes. Each resolver owns one instance of every listed candidate, so
 * resolving twice with the same type returns the same object with its data replaced.
 */
using System.Collections.Generic;

namespace MideMex.Interfaces.PacketTypes
{
    class PacketResolver : IPacketData 
    {
        private byte[] data = new byte[0];
        /// <summary>
        /// The value -1 matches no candidate, so a fresh resolver is not resolvable. After the byte
        /// cast, GetPacketType reports it as 255.
        /// </summary>
        private int packetType = -1;

        private List<IPacketData> possiblePackets = new List<IPacketData>()
        {
            new MasterPollingMessage(),
            new SecuritySeed(),
            new RequestPacket(),
            new SessionComplete(),
            new TerminateCommunicationSession(),
            new NetworkDefinition(),
            new SpecificPanel(),
            new VoiceMessage(),
            new EventHistory(),
            new DetectorStatus(),
            new PanelTime(),
            new GoodBye(),
            new ZACK()
        };

        public PacketResolver()
        {
        }

        public List<IPacketData> PossiblePackets { 
            get { return possiblePackets; }
        }

        public int PacketType
        {
            set { packetType = value; }
            get { return packetType; }
        }

        public byte[] GetData()
        {
            return data;
        }

        public byte GetLength()
        {
            return (byte)data.Length;
        }

        public void SetData(byte[] data)
        {
            this.data = data;
        }

        public byte GetPacketType()
        {
            return (byte)PacketType;
        }

        public bool IsResolvable()
        {
            // Each candidate's byte code is compared against the int field, so a negative value or
            // one over 255 never matches.
            return possiblePackets.Find(f => f.GetPacketType() == packetType) != null;
        }

        public IPacketData ResolveMe()
        {
            IPacketData resolved = possiblePackets.Find(f => f.GetPacketType() == packetType);

            if (resolved != null)
            {
                MideMex_Class.staticLogger.MessageToLog("Resolved: " + resolved.GetType().ToString(), Helper.LoggerLevels.Application);
                // The whole raw buffer is handed over, so the candidate's field offsets count from
                // the same byte 0.
                resolved.SetData(data);
            }
            else
            {
                // With no match, the resolver returns itself, still carrying the raw bytes and the
                // type.
                resolved = this;
            }

            return resolved;
        }

        public bool IsCompressed()
        {
            return false;
        }

        public int GetHeaderByteCount()
        {
            return 0;
        }

        public int GetIntLength()
        {
            return data.Length;
        }
    }
}
