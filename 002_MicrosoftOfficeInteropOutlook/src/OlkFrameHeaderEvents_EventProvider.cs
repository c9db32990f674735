/*
 * Declares a hidden COM sink class for frame header events that carries only an advise cookie, and
 * a provider that holds a connection point container, finds the event connection point on demand,
 * and runs its finalizer early when disposed.
 */
namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using Microsoft.Win32;

    /// <summary>
    /// FHidden hides the type in the type library, and ClassInterfaceType.None exposes to COM only
    /// the interfaces the class implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class OlkFrameHeaderEvents_SinkHelper : OlkFrameHeaderEvents
    {
        // Methods
        internal OlkFrameHeaderEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }

        // Fields
        public int m_dwCookie;
    }

    internal sealed partial class OlkFrameHeaderEvents_EventProvider : OlkFrameHeaderEvents_Event, IDisposable
    {
        // Methods
        public void Dispose()
        {
            // Invokes Finalize through reflection, then suppresses finalization so the runtime
            // does not call it again.
            typeof(OlkFrameHeaderEvents_EventProvider).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

        private void Init()
        {
            IConnectionPoint ppcp = null;
            // Interface identifier passed to FindConnectionPoint; the point found and a new, empty
            // helper list are stored together.
            Guid riid = new Guid(new byte[] { 0x53, 0x73, 6, 0, 0, 0, 0, 0, 0xc0, 0, 0, 0, 0, 0, 0, 70 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppcp);
            this.m_ConnectionPoint = ppcp;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public OlkFrameHeaderEvents_EventProvider(object pConnectionPointContainer)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) pConnectionPointContainer;
        }

        // Fields
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
    }
}
