using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices.ComTypes;

/// <summary>
/// This class provides a simple Stream wrapper around an IStream COM interface object.
/// All read/write ops are simply passed through to the underlying object, so locking
/// support should be the same as for the COM component.  In addition, for diagnostic
/// purposes, we check that the object has not been disposed before accessing it.
/// </summary>
/// <exception cref="System.ArgumentNullException">This is thrown if 
/// a null argument value is given for the constructor's theOrigStream parameter.
/// </exception>
public partial class CComStream : System.IO.Stream
{
    #region Fields

    /// <summary>
    /// The original COM object we are wrapping.
    /// </summary>
    private IStream m_pOrigStream = null;

    #endregion

    /// <summary>
    /// Releasing goes through Close so that Dispose and Close share one path that commits and frees
    /// the COM object.
    /// </summary>
    private void ReleaseStream() {
        Close();
    }

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the CComStream class.
    /// </summary>
    /// <param name="theOrigStream">The native IStream object.</param>
    public CComStream( IStream theOrigStream )
    {
        // Every member assumes a non-null stream until Close clears it, so a null wrapper is
        // refused at construction.
        if ( theOrigStream == null ) {
            throw new ArgumentNullException( "theOrigStream" );
        }
        this.m_pOrigStream = theOrigStream;
    }
    #endregion

    #region Stream Members

    //=============================================================================

    #region Read / Write Funcs

    /// <summary>
    /// Writes a sequence of bytes to the underlying COM IStream object.
    /// </summary>
    /// <remarks>
    /// Unfortunately, the COM interface explicitly disallows offset. So, if it is 
    /// non-zero, we fake it by copying the passed in array to a new array of the right
    /// size.
    /// </remarks>
    public override void Write(byte[] buffer, int offset, int count)
    {
        if ( m_pOrigStream == null )
        {
            throw new ObjectDisposedException( "m_pOrigStream" );
        }

        // If the offset is non-zero, fake it out
        if ( offset != 0 )
        {
            // Clamp the count so a count running past the end of the buffer copies only what is
            // there, and an offset beyond the end copies nothing instead of failing on a negative
            // size.
            int iNumToCopy = Math.Max( 0, Math.Min( count, buffer.Length - offset ) );
            byte[] tmpbuff = new byte[iNumToCopy];
            System.Array.Copy( buffer, offset, tmpbuff, 0, iNumToCopy );

            // A null pcb tells the COM stream not to report how many bytes were written, so a
            // short write is not detected here.
            IntPtr pcb = (IntPtr)0;
            m_pOrigStream.Write( tmpbuff, iNumToCopy, pcb );
        }
        else
        {
            IntPtr pcb = (IntPtr)0;
            m_pOrigStream.Write( buffer, count, pcb );
        }
    } // Write

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing) {
        // Only on an explicit dispose is the COM object touched; from the finalizer thread the RCW
        // may already be unusable, so only the base runs.
        if (disposing) {
			try {
				ReleaseStream();
			}
			finally {
				// The base Dispose still runs if committing or releasing the COM stream throws.
				base.Dispose(true);
			}
		}
		else {
			base.Dispose(false);
		}
    }

    #endregion

    #region Random Acccess

    /// <summary>
    /// Sets the length of the IStream underlying the current CComStream.
    /// </summary>
    public override void SetLength(long value) {
        // Copied to a local so the null check and the call see the same reference even if Close
        // clears the field in between.
        IStream iStream = m_pOrigStream;
        if (iStream == null) {
            throw new ObjectDisposedException("m_pOrigStream");
        }
        iStream.SetSize(value);
    }

    /// <summary>
    /// Flushes the underlying IStream object to persistent storage
    /// </summary>
    public override void Flush() {
        IStream iStream = m_pOrigStream;
        if (iStream == null) {
            throw new ObjectDisposedException("m_pOrigStream");
        }
        // A zero flag asks for the default commit behaviour.
        iStream.Commit(0);
    }

    /// <summary>
    /// Closes the current stream and releases any resources
    /// associated with the current stream.
    /// </summary>
    /// <remarks>
    /// I'm fairly certain this is the proper implementation, but no
    /// samples really show out how to do this.  
    /// In addition, this doesn't call Close() in the BCL's strictest 
    /// sense, since calling close ends up calling Dispose( true ), which unsets
    /// m_pOrigStream.  Disposing the base Stream class should be enough.
    /// </remarks>
    public override void Close() {
        IStream iStream = m_pOrigStream;
        if (iStream != null) {
            // Pending data is committed before the reference is released, since after
            // ReleaseComObject the object cannot be reached.
            iStream.Commit(0);
            Marshal.ReleaseComObject(m_pOrigStream);
            m_pOrigStream = null;
            // After a successful close there is nothing left for a finalizer to do; a second Close
            // finds the field null and does nothing.
            GC.SuppressFinalize(this);
        }
    }
    #endregion

    #region Properties
    /// <summary>
    /// Gets a value indicating whether the current stream supports reading.
    /// </summary>
    public override bool CanRead {
        get {
            // Stream based on IStream for Read method
            return true;
        }
    }

    /// <summary>
    /// Gets a value indicating whether the current stream supports writing.
    /// </summary>
    public override bool CanWrite {
        get {
            // Stream based on IStream for Write method
            return true;
        }
    }

    /// <summary>
    /// Gets a value indicating whether the current stream supports seeking.
    /// </summary>
    public override bool CanSeek {
        get {
            // Stream based on IStream for Seek method
            return true;
        }
    }

    /// <summary>
    /// Gets the length in bytes of the stream.
    /// </summary>
    public override long Length {
        get {
            IStream iStream = m_pOrigStream;
            if (iStream == null) {
                throw new ObjectDisposedException("m_pOrigStream");
            }

            System.Runtime.InteropServices.ComTypes.STATSTG stat = new System.Runtime.InteropServices.ComTypes.STATSTG();
            // Flag 1 asks Stat to leave out the element name, so no string is allocated and
            // nothing needs freeing; only the size is read.
            iStream.Stat(out stat, 1);

            return stat.cbSize;
        }
    }

    /// <summary>
    /// Gets or sets the current position within the current stream.
    /// </summary>
    public override long Position {
        get {
            // Seeking by zero from the current point reads the position without moving it.
            return Seek(0, SeekOrigin.Current);
        }
        set {
            Seek(value, SeekOrigin.Begin);
        }
    }
    #endregion

    #endregion
}
