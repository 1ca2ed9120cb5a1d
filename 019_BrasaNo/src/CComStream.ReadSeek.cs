using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

/// <summary>
/// Read and Seek of the Stream wrapper, passed through to the COM IStream like Write.
/// </summary>
public partial class CComStream
{
    /// <summary>
    /// Reads up to count bytes into buffer at offset and returns how many were read (0 at the end).
    /// The COM interface has no offset, so a non-zero one reads into a temporary array first.
    /// </summary>
    public override int Read(byte[] buffer, int offset, int count)
    {
        IStream iStream = m_pOrigStream;
        if (iStream == null)
        {
            throw new ObjectDisposedException("m_pOrigStream");
        }

        int iNumToRead = Math.Max(0, Math.Min(count, buffer.Length - offset));
        byte[] target = offset == 0 ? buffer : new byte[iNumToRead];
        IntPtr pcbRead = Marshal.AllocCoTaskMem(sizeof(int));
        try
        {
            Marshal.WriteInt32(pcbRead, 0);
            iStream.Read(target, iNumToRead, pcbRead);
            int iRead = Marshal.ReadInt32(pcbRead);
            if (offset != 0)
            {
                System.Array.Copy(target, 0, buffer, offset, iRead);
            }
            return iRead;
        }
        finally
        {
            Marshal.FreeCoTaskMem(pcbRead);
        }
    }

    /// <summary>
    /// Moves the position of the COM stream and returns the new position. SeekOrigin's values
    /// (Begin 0, Current 1, End 2) are the STREAM_SEEK values the interface takes.
    /// </summary>
    public override long Seek(long offset, SeekOrigin origin)
    {
        IStream iStream = m_pOrigStream;
        if (iStream == null)
        {
            throw new ObjectDisposedException("m_pOrigStream");
        }

        IntPtr plibNewPosition = Marshal.AllocCoTaskMem(sizeof(long));
        try
        {
            Marshal.WriteInt64(plibNewPosition, 0);
            iStream.Seek(offset, (int)origin, plibNewPosition);
            return Marshal.ReadInt64(plibNewPosition);
        }
        finally
        {
            Marshal.FreeCoTaskMem(plibNewPosition);
        }
    }
}
