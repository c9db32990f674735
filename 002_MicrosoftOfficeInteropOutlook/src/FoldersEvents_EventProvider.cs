/*
 * Lets .NET code subscribe to the three folder events of a COM object through the standard COM
 * connection-point protocol. The constructor stores the object as an IConnectionPointContainer,
 * and the first add_ call runs Init, which looks up the connection point and creates the helper
 * list. Each add_ creates a new sink helper, registers it with Advise, stores the returned cookie
 * and the one delegate in it, and lists it. Each remove_ finds the first helper holding an equal
 * delegate, unregisters it by cookie, and drops the connection point once the last helper is gone.
 * Dispose or the finalizer unregisters every remaining helper, and all of these steps lock on the
 * instance.
 */
using System;
namespace Microsoft.Office.Interop.Outlook {

    internal sealed class FoldersEvents_EventProvider : FoldersEvents_Event, IDisposable {

        /// <summary>
        /// Set once by the constructor and used only to look up the connection point in Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
             m_ConnectionPointContainer;

        /// <summary>
        /// Every sink helper currently advised, in subscription order; null until Init runs, and
        /// null again after the last helper is removed or the finalizer runs.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no live subscription: add_ methods test it to decide whether Init must run,
        /// and the finalizer tests it to decide whether anything needs unadvising.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only from the add_ methods, under the lock, whenever the connection point is
        /// null, so a provider torn down by removing its last handler is rebuilt on the next add;
        /// it also replaces the helper list with an empty one.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // Interface ID of the event interface, built from a fixed 16-byte array;
            // FindConnectionPoint takes it by reference.
            Guid IID_FoldersEvents = new Guid(new byte[] {118,48,6,0,0,0,0,0,192,0,0,0,0,0,0,70});

            m_ConnectionPointContainer.FindConnectionPoint(ref IID_FoldersEvents, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint as System.Runtime.InteropServices.ComTypes.IConnectionPoint;

            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        // Sink methods to manage the collection of event handlers

        public void add_FolderAdd(FoldersEvents_FolderAddEventHandler Handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                // One helper per subscription: every advised helper receives every folder event
                // from the source but invokes only the delegate stored in it, so its other two
                // delegate fields stay null.
                FoldersEvents_SinkHelper Helper = new FoldersEvents_SinkHelper();
                int Cookie = 0;
                // Advise runs before the helper is listed, so if it throws, nothing is added and
                // the list still matches what the source holds.
                m_ConnectionPoint.Advise(Helper, out Cookie);
                // The cookie is the only handle Unadvise accepts later.
                Helper.m_dwCookie = Cookie;
                Helper.m_FolderAddDelegate = Handler;
                 m_aEventSinkHelpers.Add(Helper);
            }
        }

        public void remove_FolderAdd(FoldersEvents_FolderAddEventHandler Handler)
        {
            lock (this)
            {
                // Null when nothing was added yet or every subscription was removed; removing then
                // does nothing.
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0;   index < count ; index++)   {
                        FoldersEvents_SinkHelper Helper = (FoldersEvents_SinkHelper) m_aEventSinkHelpers[index];
                        // Delegate Equals matches the same method on the same target; only the
                        // first match is removed, so a handler added twice must be removed twice,
                        // and a handler never added is ignored.
                        if (null != Helper.m_FolderAddDelegate && Helper.m_FolderAddDelegate.Equals(Handler)) {
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(Helper.m_dwCookie);
                                // count was read before RemoveAt: with 2 helpers, count is 2 and
                                // the connection stays; with 1 helper, count is 1, so the
                                // connection point is released and the list nulled, and the next
                                // add calls Init again.
                                if (count > 1) break ;
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            } break ;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_FolderAdd, storing the handler in the FolderChange field.
        /// </summary>
        public void add_FolderChange(FoldersEvents_FolderChangeEventHandler Handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                FoldersEvents_SinkHelper Helper = new FoldersEvents_SinkHelper();
                int Cookie = 0;
                m_ConnectionPoint.Advise(Helper, out Cookie);
                Helper.m_dwCookie = Cookie;
                Helper.m_FolderChangeDelegate = Handler;
                 m_aEventSinkHelpers.Add(Helper);
            }
        }

        /// <summary>
        /// Same steps as remove_FolderAdd, matching on the FolderChange delegate field.
        /// </summary>
        public void remove_FolderChange(FoldersEvents_FolderChangeEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0;   index < count ; index++)   {
                        FoldersEvents_SinkHelper Helper = (FoldersEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (null != Helper.m_FolderChangeDelegate && Helper.m_FolderChangeDelegate.Equals(Handler)) {
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(Helper.m_dwCookie);
                                if (count > 1) break ;
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            } break ;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_FolderAdd, storing the handler in the FolderRemove field.
        /// </summary>
        public void add_FolderRemove(FoldersEvents_FolderRemoveEventHandler Handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                FoldersEvents_SinkHelper Helper = new FoldersEvents_SinkHelper();
                int Cookie = 0;
                m_ConnectionPoint.Advise(Helper, out Cookie);
                Helper.m_dwCookie = Cookie;
                Helper.m_FolderRemoveDelegate = Handler;
                 m_aEventSinkHelpers.Add(Helper);
            }
        }

        /// <summary>
        /// Same steps as remove_FolderAdd, matching on the FolderRemove delegate field.
        /// </summary>
        public void remove_FolderRemove(FoldersEvents_FolderRemoveEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0;   index < count ; index++)   {
                        FoldersEvents_SinkHelper Helper = (FoldersEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (null != Helper.m_FolderRemoveDelegate && Helper.m_FolderRemoveDelegate.Equals(Handler)) {
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(Helper.m_dwCookie);
                                if (count > 1) break ;
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            } break ;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the object does not expose
        /// IConnectionPointContainer; no connection point is looked up until the first handler is
        /// added.
        /// </summary>
        public FoldersEvents_EventProvider(Object RCWObject)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) RCWObject;
         }

        public void Dispose()
        {
            // Invokes this instance's finalizer body directly through reflection, then
            // SuppressFinalize keeps the garbage collector from running it a second time.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }

        ~FoldersEvents_EventProvider()
        {
            lock (this)
            {
                try
                {
                    // Skips the work when no subscription is live, which also makes a later run
                    // after Dispose do nothing.
                    if (m_ConnectionPoint != null)
                    {
                        // Unadvises every listed helper by its own cookie, then releases the
                        // connection point once.
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++)
                        {
                            FoldersEvents_SinkHelper Helper = (FoldersEvents_SinkHelper) m_aEventSinkHelpers[index];
                            m_ConnectionPoint.Unadvise(Helper.m_dwCookie);
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
                catch (Exception)
                {
                    // No exception may leave a finalizer: on the finalizer thread it ends the process,
                    // and off Windows ReleaseComObject throws PlatformNotSupportedException.
                }
            }
        }

    }   // End of class FoldersEvents_EventProvider
}
