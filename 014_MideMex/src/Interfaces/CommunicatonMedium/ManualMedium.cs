/*
 * Stands in for a physical link. Send splits an outgoing packet into fixed 17-byte chunks, logs
 * each chunk and raises SentBytes once per chunk, then once more with the whole packet. SendData
 * injects bytes as if they had arrived by raising ReceivedBytes asynchronously. Start and Stop
 * only flip a flag that IsStoped reports, and the medium always reports itself connected.
 */
using System;

namespace MideMex.Interfaces.CommunicatonMedium
{
    public class ManualMedium : ICommunicationMedium
    {
        public event EventHandler<DataMessage> ReceivedBytes;
        public event EventHandler<DataMessage> SentBytes;
        /// <summary>
        /// Generated once per instance and returned by GetMediumID.
        /// </summary>
        private Guid ID = Guid.NewGuid();
        private bool IsInProgress;

        public ManualMedium() { ;
        }

        public bool IsStoped()
        {
            return !IsInProgress;
        }

        public void SendData(byte[] bytes) {
            // The bytes are passed on unchanged with a new Guid on each call, and the event is
            // raised through BeginInvoke so the caller does not wait for handlers.
            DataMessage data = new DataMessage(bytes, null, Guid.NewGuid());
            ReceivedBytes.BeginInvoke(this, data, null, null);
        }

        public void Send(byte[] bytes)
        {
            int sent = 0;
            int length = bytes.Length;
            bool toBigForBuffer = true;
            //check byte length of file
            byte deviceByteLength = GetDeviceLength();
            // Two bytes of each chunk are reserved: byte 0 stays zero and byte 1 carries the
            // payload count, which leaves 15 payload bytes per 17-byte chunk.
            byte maxStringLength = (byte)(deviceByteLength - 2);
            do
            {
                byte[] b = new byte[deviceByteLength];
                // With a 20-byte packet, the first chunk has count 15 and bytes 0-14, and the
                // second has count 5 and bytes 15-19 followed by zero padding. An empty packet
                // still produces one chunk with count 0.
                b[1] = (bytes.Length - sent > maxStringLength) ? maxStringLength : (byte)(bytes.Length - sent);
                for (int i = 2; i < b.Length; i++)
                {
                    // Chunk index i maps to source index sent + i - 2, and this check stops the
                    // copy at the end of the packet.
                    if (((sent - 2) + i) < length)
                    {
                        b[i] = bytes[sent + i - 2];
                    }
                }
                MideMex_Class.staticLogger.MessageToLog("  USB Sending: " + Helper.ByteArrayToString(b), Helper.LoggerLevels.USB);
                sent += maxStringLength;
                // Raised synchronously, so each chunk's handlers finish before the next chunk is
                // built.
                if (SentBytes != null) { SentBytes.Invoke(this, new DataMessage(b, null, Guid.NewGuid())); }
            } while (toBigForBuffer && (length > sent));
            // After all chunks are sent, the complete original packet is reported once more, this
            // time asynchronously.
            if (SentBytes != null) { SentBytes.BeginInvoke(this, new DataMessage(bytes, null, Guid.NewGuid()), null, null); }
        }

        public byte Read()
        {
            throw new NotImplementedException();
        }

        public byte[] Read(uint length)
        {
            throw new NotImplementedException();
        }

        public bool IsConnected()
        {
            return true;
        }

        public void Start()
        {
            IsInProgress = true;
        }

        public void Stop(bool force = false)
        {
            IsInProgress = false;
        }

        public byte GetDeviceLength()
        {
            return (byte)17;
        }

        public string GetDisplayName()
        {
            return "ManualMedium";
        }

        public void ResetDataHandler()
        {
        }

        public Guid GetMediumID()
        {
            return ID;
        }
    }
}
