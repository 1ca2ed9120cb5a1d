/*
 * Supplies COM event-connection plumbing: a sink with a cookie field, and a provider that holds
 * its connection-point container only weakly. Once Init runs, the provider asks that container for
 * the connection point matching a fixed interface GUID and starts an empty sink-helper list. The
 * constructor only stores the container, so Init must run before m_ConnectionPoint or
 * m_aEventSinkHelpers are used.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace CyneNor;

[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FHidden)]
public sealed class _ISKCommunicationsEvents_SinkHelper : _ISKCommunicationsEvents
{
    public int m_dwCookie;

    internal _ISKCommunicationsEvents_SinkHelper()
    {
        m_dwCookie = 0;
    }
}

internal sealed partial class _ISKCommunicationsEvents_EventProvider : _ISKCommunicationsEvents_Event, IDisposable
{
    /// <summary>
    /// The weak reference lets the container be collected, and then Target is null and the cast in
    /// Init yields null.
    /// </summary>
    private WeakReference m_wkConnectionPointContainer;

    private ArrayList m_aEventSinkHelpers;

    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

    private void Init()
    {
        System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP = null;
        Guid guid = new Guid(new byte[16]
        {
            238,
            145,
            65,
            79,
            187,
            131,
            27,
            65,
            166,
            143,
            249,
            74,
            192,
            69,
            161,
            212
        });
        ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out ppCP);
        m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)ppCP;
        // A new list replaces any earlier one each time Init runs.
        m_aEventSinkHelpers = new ArrayList();
    }

    public _ISKCommunicationsEvents_EventProvider(object container)
    {
        // The cast throws InvalidCastException if container is not an IConnectionPointContainer;
        // false means resurrection is not tracked.
        m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container, false);
    }

    public void Dispose()
    {
        // Finalize runs first, then SuppressFinalize stops the runtime from calling the finalizer
        // again.
        Finalize();
        GC.SuppressFinalize(this);
    }
}
