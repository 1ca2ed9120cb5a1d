using SyreLix.Utility;
using MideMex.Interfaces;
using MideMex.Interfaces.PacketTypes;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;

namespace MideMex
{
    public class Helper
    {
        
        /// <summary>
        /// Helper function to help convert arrays of bytes into hex digits within a string
        /// </summary>
        public static string ByteArrayToString(byte[] ba)
        {
            // Each byte becomes two lowercase hex digits and a space, so {0x0A, 0xFF} gives "0a ff
            // ", with a trailing space.
            StringBuilder hex = new StringBuilder(ba.Length * 2);
            foreach (byte b in ba)
                hex.AppendFormat("{0:x2} ", b);
            return hex.ToString();
        }

        /// <summary>
        /// The index is not range-checked. An out-of-range address throws IndexOutOfRangeException,
        /// which Packet.Read catches.
        /// </summary>
        public static byte GetFromData(byte[] dataRead, ICommunicationMedium medium, int byteAddress)
        {
            return dataRead[byteAddress];
        }

        public static byte[] Decompress(byte[] input)
        {
            // The first 9 bytes are a header. Bytes 7 and 8 go to ExpandFile as arguments, and the
            // rest is the compressed stream. Input shorter than 9 bytes throws when dataStream is
            // sized.
            int LZSS_FROZEN1 = 9;

            // Every call overwrites the same file in the program's folder (a host with no entry
            // assembly, such as a test runner, has that folder too).
            File.WriteAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "compressedFile"), input);

            byte[] expanded = new byte[0];
            byte[] dataStream = new byte[input.Length - LZSS_FROZEN1];
            Array.Copy(input, LZSS_FROZEN1, dataStream, 0, input.Length - LZSS_FROZEN1);

            LZSS.ExpandFile(dataStream, out expanded, input[7], input[8]);
            return expanded;
        }

        /// <summary>
        /// This is here so that we can stay consistent when doing things like 
        /// sending all of the info for UDACT, or if we need to resend the info
        /// in a block based system
        /// </summary>
        public static int SendBlockSize { get { return Packet.MAX_BLOCKS_PER_SEND * 255; } }

        /// <summary>
        /// This is here to calculates how many bytes will the total array take when SENT to the panel.
        /// </summary>
        public static int CalculateSendLength(byte[] sendData)
        {
            // For 2000 bytes with SendBlockSize 1785 (7 * 255), there are 2 blocks. The total is
            // (3 + S) + 2000 + (3 + S) * 6 * 2, where S is SynchBytes.Length. An empty array gives
            // 0 blocks, which is just 3 + S.
            int numberOfBlocks = (int)(Math.Ceiling((double)(sendData.Length) / (double)SendBlockSize));
            //Each block has a byte CMD, 2 Sequence control bits, a Message Length byte, 2 Data bits and finally the prefex bytes.
            int numberOfNonPacketData = 3 + SynchPacket.SynchBytes.Length;
            int bytesInEachBlockIntroduced = numberOfNonPacketData * (Packet.MAX_BLOCKS_PER_SEND - 1) * numberOfBlocks;

            int sendLength = numberOfNonPacketData + sendData.Length + bytesInEachBlockIntroduced;

            return sendLength;
        }

        /// <summary>
        /// It is time to packetize the data that will be sent to the panel.
        /// What this function does is take the raw data that is given to it and basically 
        /// chops it up creating chunks of information in order of how the LorriTo will need it.
        /// </summary>
        internal static List<IPacketData> PacketizeData(byte[] sendData, byte PacketType)
        {
            int dataPosition = 0;
            List<IPacketData> packets = new List<IPacketData>();

            byte[] header = new byte[6];            
            IPacketData headerData = new NetworkDefinition();

            // sendData must hold at least 2 bytes, or this copy throws.
            Array.Copy(sendData, 0, header, 4, header.Length - 4);
            int definitionLength = 0;
            if (PacketType == new SpecificPanel().GetPacketType())
            {
                definitionLength = sendData.Length + 1;
                headerData = new SpecificPanel();

                header[0] = PacketType;
                // The length bytes follow BitConverter order, which is little-endian on x86/x64. A
                // length of 1001 is written as E9 03 00 00.
                header[1] = BitConverter.GetBytes(definitionLength)[0];
                header[2] = BitConverter.GetBytes(definitionLength)[1];
                header[3] = BitConverter.GetBytes(definitionLength)[2];
                header[4] = BitConverter.GetBytes(definitionLength)[3];
                header[5] = 0x00;
                headerData.SetData(header);
                packets.Add(headerData);
            }
            else if (PacketType == new VoiceMessage().GetPacketType())
            {
                // The voice header is 7 bytes long with two trailing zeros, and its length counts
                // 2 extra bytes.
                Array.Resize<byte>(ref header, 7);
                definitionLength = sendData.Length + 2;
                headerData = new VoiceMessage();

                header[0] = PacketType;
                header[1] = BitConverter.GetBytes(definitionLength)[0];
                header[2] = BitConverter.GetBytes(definitionLength)[1];
                header[3] = BitConverter.GetBytes(definitionLength)[2];
                header[4] = BitConverter.GetBytes(definitionLength)[3];
                header[5] = 0x00;
                header[6] = 0x00;
                headerData.SetData(header);
                packets.Add(headerData);
            }
            else if(PacketType == new NetworkDefinition().GetPacketType())
            {
                definitionLength = sendData.Length + 1;
                headerData = new NetworkDefinition();

                header[0] = PacketType;
                header[1] = BitConverter.GetBytes(definitionLength)[0];
                header[2] = BitConverter.GetBytes(definitionLength)[1];
                header[3] = BitConverter.GetBytes(definitionLength)[2];
                header[4] = BitConverter.GetBytes(definitionLength)[3];
                header[5] = 0x00;
                headerData.SetData(header);
                packets.Add(headerData);
            }
            else if (PacketType == new PanelTime().GetPacketType())
            {
                // The first 7 bytes of sendData are copied into the header as they are.
                // dataPosition is set past the end, so no data blocks follow.
                Array.Resize<byte>(ref header, 8);
                definitionLength = sendData.Length + 1;
                headerData = new PanelTime();

                header[0] = PacketType;
                header[1] = sendData[0];
                header[2] = sendData[1];
                header[3] = sendData[2];
                header[4] = sendData[3];
                header[5] = sendData[4];
                header[6] = sendData[5];
                header[7] = sendData[6];
                headerData.SetData(header);
                dataPosition = definitionLength;
                packets.Add(headerData);
            }
            else
            {
                // An unknown type throws before any packet is built.
                throw new Exception("PacketizeData - PacketType unknown");
            }


            // For the other types, dataPosition starts at 0, so the whole of sendData is also sent
            // after the header. 4000 bytes go out as blocks of 1785, 1785 and 430.
            while (dataPosition < sendData.Length)
            {
                PacketResolver data = new PacketResolver();
                int byteLength = (SendBlockSize > sendData.Length - dataPosition) ? (sendData.Length - dataPosition) : SendBlockSize;
                byte[] block = new byte[byteLength];
                Array.Copy(sendData, dataPosition, block, 0, byteLength);
                data.SetData(block);
                packets.Add(data);
                dataPosition += MideMex.Helper.SendBlockSize;
            }

            return packets;
        }

        /// <summary>
        /// Reading starts at offset 1, matching the PanelTime header, where byte 0 is the packet
        /// type. The month byte is 0-based and the year byte is added to 1900. Values out of range
        /// make DateTime throw.
        /// </summary>
        public static DateTime ConvertByteArrayToDateTime(byte[] data)
        {
            int alarmSeconds = data[1];
            int alarmMinutes = data[2];
            int alarmHours = data[3];
            int alarmDay = data[4];
            int alarmMonth = (data[5]) + 1;
            int alarmYear = (data[6]) + 1900;
            return new DateTime(alarmYear, alarmMonth, alarmDay, alarmHours, alarmMinutes, alarmSeconds);
        }

        /// <summary>
        /// Produces 7 bytes: second, minute, hour, day, month - 1, year - 1900, and day of week
        /// with Sunday as 0. The year byte wraps past 2155.
        /// </summary>
        public static byte[] ConvertToByteArray(DateTime dt)
        {
            return new byte[]{(byte)dt.Second, (byte)dt.Minute, (byte)dt.Hour,(byte)dt.Day,
                              (byte)((int)(dt.Month - 1)), (byte)(dt.Year - 1900),(byte)((int)dt.DayOfWeek)};
        }


        /// <summary>
        /// Logs the count, then 20 bytes per line. 45 bytes give lines of 20, 20 and 5. An empty
        /// list logs only the count.
        /// </summary>
        public static void WriteStreamData(List<byte> strm, string fileName)
        {
            int dataTotalCount = strm.Count;
            int arrayCount = 20;


            int lineTotalCount = dataTotalCount / arrayCount;
            int offset = 0;
            

            if (dataTotalCount % arrayCount != 0)
            {
                ++lineTotalCount;
            }
            clsLogger.LogMessageToFile("DATA Count =" + dataTotalCount.ToString() + "  Line Count =" + lineTotalCount.ToString(), fileName);

            for (int lineCount = 0; lineCount < lineTotalCount; ++lineCount)
            {
                offset = lineCount * arrayCount;
                // offset is computed from the full 20 before arrayCount shrinks, and the shrink
                // only happens on the last line.
                if (offset + arrayCount >= dataTotalCount)
                {
                    arrayCount = dataTotalCount - offset;
                }
                List<byte> pktToWrite = new List<byte>();
                for (int arrayTotalCount = 0; arrayTotalCount < arrayCount; ++arrayTotalCount)
                {
                    pktToWrite.Add(strm[offset]);
                    offset++;
                }
                clsLogger.LogMessageToFile(ByteArrayToString(pktToWrite.ToArray()), fileName);
            }

        }

        public enum LoggerLevels { USB, Application, ConnectionIssues, DeviceErrors, Verbose, FromUSBLibrary, Blocks, Customer_Trace, Modem_Error, Modem_Trace, SW_Error, SW_Trace, Info, Result };

        /// <summary>
        /// Parameters a Fetch request names; PANEL_INFORMATION asks for the network definition.
        /// </summary>
        public enum SKAParameter : short { PANEL_INFORMATION = 1 };

        /// <summary>
        /// Request kinds; a Fetch is answered with a NetworkDefinition packet, so it carries that
        /// type byte.
        /// </summary>
        public static class RequestPacketType
        {
            public const int Fetch = 132;
        }
    }
}
