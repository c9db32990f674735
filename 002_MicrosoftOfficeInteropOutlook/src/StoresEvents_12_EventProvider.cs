/*
 * Turns handler additions and removals into COM connection-point registrations on the object
 * passed to the constructor. Each add call connects lazily, wraps the handler in a new
 * StoresEvents_12_SinkHelper, advises it and keeps it with its cookie; each remove call finds the
 * first sink holding an equal handler, unadvises it and drops it. Sinks for both events share one
 * connection point and one list, which are released when the last sink goes or when the provider
 * is disposed or finalized. Every public add and remove method and the finalizer lock on the
 * instance, so the shared fields change under one monitor.
 */
namespace Microsoft.Office.Interop.Outlook {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    
    
    /// <summary>
    ///Event provider class Microsoft.Office.Interop.Outlook.StoresEvents_12_EventProvider
    ///</summary>
    internal sealed partial class StoresEvents_12_EventProvider : StoresEvents_12_Event, System.IDisposable {
        
        /// <summary>
        /// Cast from the constructor argument and read only by Init to look up the connection
        /// point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink per successful add call, for either event; Init sets it right after
        /// m_ConnectionPoint and the removal and cleanup paths null both together, so the two are
        /// either both set or both null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null until the first add and again after the last sink is removed; null makes the next
        /// add call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        # region Helper methods
        
        /// <summary>
        /// Microsoft.Office.Interop.Outlook.StoresEvents_12_EventProvider.Init
        ///</summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // Identifier of the outgoing interface to look up, given as raw bytes;
            // FindConnectionPoint fails if the container offers no such connection point.
            System.Guid tempGuid = new System.Guid(new byte[] {
                        248,
                        48,
                        6,
                        0,
                        0,
                        0,
                        0,
                        0,
                        192,
                        0,
                        0,
                        0,
                        0,
                        0,
                        0,
                        70});
            // Get a connection point for the specified interface
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            // A new list on each connect, so only sinks advised on this connection are tracked.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        # endregion
        
        public void add_BeforeStoreRemove(StoresEvents_12_BeforeStoreRemoveEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Connects on first use and again after the last sink was removed.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                // Each call gets its own sink, even for a handler already added, so adding the
                // same handler twice makes it run twice per event and needs two removes.
                StoresEvents_12_SinkHelper eventSinkHelper = new StoresEvents_12_SinkHelper();
                int cookie = 0;
                // Advise registers the sink with the COM source and returns the cookie Unadvise
                // needs later; if it throws, the sink is never stored in the list.
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only this delegate is set, so this sink ignores StoreAdd calls.
                eventSinkHelper.m_BeforeStoreRemoveDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_BeforeStoreRemove(StoresEvents_12_BeforeStoreRemoveEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    // count is taken before any removal, and the loop exits right after removing
                    // one match, so the shifted indices are never read.
                    for (int i = 0; i < count; i++) {
                        StoresEvents_12_SinkHelper sinkHelper = ((StoresEvents_12_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((sinkHelper.m_BeforeStoreRemoveDelegate != null)) {
                            // Delegate equality compares target and method, so a separately
                            // created delegate for the same method and object still matches; only
                            // the first match is removed.
                            if ((sinkHelper.m_BeforeStoreRemoveDelegate.Equals(eventHandler) == true)) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise from events
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Other sinks, for either event, still need the shared connection:
                                // with count 2, one sink remains after this removal and the
                                // connection stays open.
                                if ((count > 1)) {
                                    break;
                                }
                                // Release the connection point
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // The removed sink was the last one, so the connection point has
                                // just been released; nulling both fields sends the next add back
                                // through Init.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void add_StoreAdd(StoresEvents_12_StoreAddEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                StoresEvents_12_SinkHelper eventSinkHelper = new StoresEvents_12_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Same steps as add_BeforeStoreRemove, but the handler goes into the StoreAdd
                // slot, so this sink ignores BeforeStoreRemove calls.
                eventSinkHelper.m_StoreAddDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Mirrors remove_BeforeStoreRemove but matches on the StoreAdd delegate; sinks created for
        /// BeforeStoreRemove are skipped because their StoreAdd field is null.
        /// </summary>
        public void remove_StoreAdd(StoresEvents_12_StoreAddEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        StoresEvents_12_SinkHelper sinkHelper = ((StoresEvents_12_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((sinkHelper.m_StoreAddDelegate != null)) {
                            if ((sinkHelper.m_StoreAddDelegate.Equals(eventHandler) == true)) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise from events
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count covers sinks for both events, so a remaining
                                // BeforeStoreRemove sink keeps the connection open.
                                if ((count > 1)) {
                                    break;
                                }
                                // Release the connection point
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        # region ctor
        
        /// <summary>
        /// Microsoft.Office.Interop.Outlook.StoresEvents_12_EventProvider.StoresEvents_12_EventProvider
        ///</summary>
        public StoresEvents_12_EventProvider(object container) {
            // The cast throws InvalidCastException if the object does not implement
            // IConnectionPointContainer; no connection is made until the first add.
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        # endregion
        
        # region Destructor
        
        /// <summary>
        /// Runs the finalizer body now through reflection, then suppresses finalization so the
        /// runtime does not repeat the cleanup later.
        /// </summary>
        public void Dispose() {
            // destructor
            GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unadvises every remaining sink by its cookie and releases the connection point; does
        /// nothing when nothing is connected.
        /// </summary>
        ~StoresEvents_12_EventProvider() {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint != null) {
                    // The list is non-null here because it is set and cleared together with
                    // m_ConnectionPoint.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        StoresEvents_12_SinkHelper sinkHelper = ((StoresEvents_12_SinkHelper)(m_aEventSinkHelpers[i]));
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            catch (System.Exception) {
                // No exception may leave a finalizer: on the finalizer thread it ends the process,
                // and off Windows ReleaseComObject throws PlatformNotSupportedException.
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        # endregion
    }
}
