/*
 * Encodes and decodes a request packet of type code 3. Byte 1 holds the block count, byte 2 is
 * written as zero, and blocks start at byte 3, each made of a value count, a type and 16-bit
 * values. Parameters parses the blocks lazily from the buffer given to SetData and caches them.
 * GetData writes the cached list back into that same buffer, so SetData must come first and the
 * buffer must be long enough for every block.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace MideMex.Interfaces.PacketTypes
{
    class RequestPacketParameters
    {
        public int parameterCount;
        public int type;
        public List<short> parameters = new List<short>();

        public RequestPacketParameters()
        {
        }

        /// <summary>
        /// start is honoured for the count, the type and every value, which is read from offset
        /// start + 2 + i*2.
        /// </summary>
        public void Read(byte[] b, int start)
        {
            this.parameterCount = b[0 + start];
            this.type = b[1 + start];
            for (int i = 0; i < parameterCount; i++)
            {
                // BitConverter reads in machine byte order, which is low byte first on a
                // little-endian machine.
                parameters.Add(BitConverter.ToInt16(b, start + 2 + i * 2));
            }
        }

        public int Length
        {
            // Fixed stride of two header bytes plus two 2-byte values. Both Parameters and GetData
            // advance by this amount whatever parameterCount is.
            get { return 6; }
        }
    }

    class RequestPacket : IPacketData 
    {
        /// <summary>
        /// Null until SetData; NumberOfParameters and GetData index into it directly.
        /// </summary>
        byte[] data;
        private List<RequestPacketParameters> requestedParameters;

        public RequestPacket()
        {
        }

        public byte NumberOfParameters
        {
            get { return data[1]; }
            set { data[1] = value; }
        }

        public List<RequestPacketParameters> Parameters
        {
            get
            {
                // The blocks are parsed only on first access, and later buffers passed to SetData
                // are not re-read while the list is cached.
                if (requestedParameters == null)
                {
                    requestedParameters = new List<RequestPacketParameters>();
                    int readBlock = 0;
                    for (int i = 0; i < NumberOfParameters; i++)
                    {
                        RequestPacketParameters read = new RequestPacketParameters();
                        // Blocks start at byte 3 and sit 6 bytes apart, so with a count of 2 they
                        // are read from offsets 3 and 9.
                        read.Read(data, 3 + readBlock);
                        readBlock += read.Length;
                        requestedParameters.Add(read);
                    }
                }
                return requestedParameters;
            }
            set
            {
                // This replaces the cached list without touching the blocks in the buffer; they
                // are written only on the next GetData call.
                requestedParameters = value;

                //Calc Number of parameters   Default blocks 1 parameter but it can vary....
                NumberOfParameters = (byte)requestedParameters.Count;
                // An empty list gives 0; otherwise the count becomes the larger of the list size
                // and the first entry's value count.
                if (requestedParameters.Count > 0 && requestedParameters[0].parameterCount > NumberOfParameters)
                {
                    NumberOfParameters = (byte)requestedParameters[0].parameterCount;
                }
            }
        }

        public byte[] GetData()
        {
            // With no list set or parsed, the buffer goes out exactly as SetData left it.
            if (requestedParameters != null)
            {
                data[0] = GetPacketType();

                int i = 0;

                data[1] = NumberOfParameters;
                data[2] = 0;
                //default to 0
                foreach (RequestPacketParameters param in requestedParameters)
                {
                    // The block offset i grows by one block length per entry.
                    data[3 + i] = (byte)param.parameterCount;
                    data[4 + i] = (byte)param.type;
                    for (int j = 0; j < param.parameterCount; j++)
                    {
                        // Values are split into bytes in machine order. For one block with two
                        // values, bytes 3-8 are written, so the buffer needs at least 9 bytes.
                        data[5 + j * 2 + i] = BitConverter.GetBytes(param.parameters[j])[0];
                        data[6 + j * 2 + i] = BitConverter.GetBytes(param.parameters[j])[1];
                    }
                    i += param.Length;
                }
            }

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
            return 3;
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
            return (int)GetLength();
        }
    }
}
