/*
 * Common shape of a packet payload: its bytes, its length, its type code, whether it is
 * compressed, and its header size.
 */
using System;

namespace MideMex.Interfaces
{
    interface IPacketData
    {
        byte GetLength();
        int GetIntLength();
        void SetData(byte[] data);
        Byte[] GetData();
        byte GetPacketType();
        bool IsCompressed();
        int GetHeaderByteCount();
    }
}
