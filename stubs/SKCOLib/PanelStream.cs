// Stand-in for the panel-communication COM server (SKCOLib, a driver) and the panel behind it
// (a device): the memory stream the server hands out (GetEmptyIStream) and returns uploads in.
// There is no COM on this machine; this file is compiled into CyneNor (see 006_CyneNor/CyneNor.csproj).
using System;
using System.IO;
using System.Runtime.InteropServices;
using ComTypes = System.Runtime.InteropServices.ComTypes;

namespace SKCOLib
{
    /// <summary>
    /// A stream in memory, seen as the interop's own IStream and as the framework's, as a COM
    /// stream object is seen through either declaration.
    /// </summary>
    public class PanelStream : CyneNor.IStream, ComTypes.IStream
    {
        private readonly MemoryStream data;

        public PanelStream() : this(new byte[0]) { }

        public PanelStream(byte[] bytes)
        {
            data = new MemoryStream();
            data.Write(bytes, 0, bytes.Length);
            data.Position = 0;
        }

        /// <summary>All the bytes, whatever the position.</summary>
        public byte[] ToArray()
        {
            lock (data) return data.ToArray();
        }

        /// <summary>Reads the whole content of a stream handed in by a client.</summary>
        internal static byte[] ReadAll(object stream)
        {
            if (stream is PanelStream own)
                return own.ToArray();
            var com = stream as ComTypes.IStream;
            if (com == null)
                return null;
            com.Stat(out ComTypes.STATSTG stat, 1);
            var bytes = new byte[stat.cbSize];
            com.Seek(0, 0, IntPtr.Zero);
            IntPtr read = Marshal.AllocCoTaskMem(4);
            try
            {
                com.Read(bytes, bytes.Length, read);
                Array.Resize(ref bytes, Marshal.ReadInt32(read));
            }
            finally
            {
                Marshal.FreeCoTaskMem(read);
            }
            return bytes;
        }

        private static void Report(IntPtr p, long value, bool wide)
        {
            if (p == IntPtr.Zero) return;
            if (wide) Marshal.WriteInt64(p, value); else Marshal.WriteInt32(p, (int)value);
        }

        // System.Runtime.InteropServices.ComTypes.IStream

        public void Read(byte[] pv, int cb, IntPtr pcbRead)
        {
            lock (data) Report(pcbRead, data.Read(pv, 0, cb), false);
        }

        public void Write(byte[] pv, int cb, IntPtr pcbWritten)
        {
            lock (data) data.Write(pv, 0, cb);
            Report(pcbWritten, cb, false);
        }

        public void Seek(long dlibMove, int dwOrigin, IntPtr plibNewPosition)
        {
            lock (data) Report(plibNewPosition, data.Seek(dlibMove, (SeekOrigin)dwOrigin), true);
        }

        public void SetSize(long libNewSize)
        {
            lock (data) data.SetLength(libNewSize);
        }

        public void CopyTo(ComTypes.IStream pstm, long cb, IntPtr pcbRead, IntPtr pcbWritten)
        {
            byte[] buffer;
            lock (data)
            {
                buffer = new byte[Math.Max(0, Math.Min(cb, data.Length - data.Position))];
                data.Read(buffer, 0, buffer.Length);
            }
            pstm.Write(buffer, buffer.Length, IntPtr.Zero);
            Report(pcbRead, buffer.Length, true);
            Report(pcbWritten, buffer.Length, true);
        }

        public void Commit(int grfCommitFlags) { }

        public void Revert() { }

        public void LockRegion(long libOffset, long cb, int dwLockType) { }

        public void UnlockRegion(long libOffset, long cb, int dwLockType) { }

        public void Stat(out ComTypes.STATSTG pstatstg, int grfStatFlag)
        {
            pstatstg = new ComTypes.STATSTG { type = 2, cbSize = data.Length };
        }

        public void Clone(out ComTypes.IStream ppstm)
        {
            ppstm = CloneStream();
        }

        /// <summary>
        /// The copy gets its own bytes, so later writes to either stream don't show in the other; a
        /// COM IStream clone shares the bytes and keeps only its own seek position.
        /// </summary>
        private PanelStream CloneStream()
        {
            lock (data)
            {
                var copy = new PanelStream(data.ToArray());
                copy.data.Position = data.Position;
                return copy;
            }
        }

        // CyneNor.IStream (the interop's own declaration; its Read and Write carry one byte)

        public void RemoteRead(out byte pv, uint cb, out uint pcbRead)
        {
            // Moves at most one byte whatever cb asks for, where an IStream read fills up to cb
            // bytes; pcbRead is 0 only at the end of the data or when cb is 0.
            int b = -1;
            if (cb > 0)
                lock (data) b = data.ReadByte();
            pv = b < 0 ? (byte)0 : (byte)b;
            pcbRead = b < 0 ? 0u : 1u;
        }

        public void RemoteWrite(ref byte pv, uint cb, out uint pcbWritten)
        {
            // Likewise stores only the one byte pv refers to and reports 1 written for any cb
            // above 0, where an IStream write stores and reports cb bytes.
            if (cb > 0)
                lock (data) data.WriteByte(pv);
            pcbWritten = cb > 0 ? 1u : 0u;
        }

        void CyneNor.IStream.RemoteSeek(CyneNor._LARGE_INTEGER dlibMove, uint dwOrigin, out CyneNor._ULARGE_INTEGER plibNewPosition)
        {
            lock (data) plibNewPosition.QuadPart = (ulong)data.Seek(dlibMove.QuadPart, (SeekOrigin)dwOrigin);
        }

        void CyneNor.IStream.SetSize(CyneNor._ULARGE_INTEGER libNewSize)
        {
            SetSize((long)libNewSize.QuadPart);
        }

        void CyneNor.IStream.RemoteCopyTo(CyneNor.IStream pstm, CyneNor._ULARGE_INTEGER cb, out CyneNor._ULARGE_INTEGER pcbRead, out CyneNor._ULARGE_INTEGER pcbWritten)
        {
            uint count = 0;
            byte b;
            while (count < cb.QuadPart)
            {
                RemoteRead(out b, 1, out uint got);
                if (got == 0) break;
                pstm.RemoteWrite(ref b, 1, out _);
                count++;
            }
            pcbRead.QuadPart = pcbWritten.QuadPart = count;
        }

        void CyneNor.IStream.Commit(uint grfCommitFlags) { }

        void CyneNor.IStream.LockRegion(CyneNor._ULARGE_INTEGER libOffset, CyneNor._ULARGE_INTEGER cb, uint dwLockType) { }

        void CyneNor.IStream.UnlockRegion(CyneNor._ULARGE_INTEGER libOffset, CyneNor._ULARGE_INTEGER cb, uint dwLockType) { }

        void CyneNor.IStream.Stat(out CyneNor.tagSTATSTG pstatstg, uint grfStatFlag)
        {
            pstatstg = new CyneNor.tagSTATSTG { type = 2 };
            pstatstg.cbSize.QuadPart = (ulong)data.Length;
        }

        void CyneNor.IStream.Clone(out CyneNor.IStream ppstm)
        {
            ppstm = CloneStream();
        }
    }
}
