/*
 * Implements subscription to the Explorer events through COM connection points. The constructor
 * only stores the container, and the first add_ call finds the connection point and creates the
 * sink list. Each add_ call advises a new ExplorerEvents_SinkHelper that carries one handler and
 * its cookie. Each remove_ call unadvises the first matching helper, and the connection point is
 * released once the last helper goes. All of this, and the finalizer, runs under a lock on the
 * instance. Dispose and the finalizer unadvise every remaining helper and return the provider to
 * its unconnected state.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
using System.Threading;
namespace Microsoft.Office.Interop.Outlook
{
    internal sealed partial class ExplorerEvents_EventProvider : ExplorerEvents_Event, IDisposable
    {
        /// <summary>
        /// Source of the connection point; set once by the constructor and read only by Init.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per add_ call still registered, across all eight events; it is
        /// null before the first add_ and after the last helper is removed or cleanup runs.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected; Init sets it, and it is nulled together with
        /// m_aEventSinkHelpers, so add_ uses it to test whether Init is needed.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Connects on demand: asks the container for the connection point whose interface ID is
        /// built from the bytes below, then starts an empty helper list. Calling it again would
        /// replace both fields, so callers run it only while m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pConnectionPoint = null;
            Guid theGuid;
            var guidBytes = new byte[16];
            guidBytes[0] = 79;
            guidBytes[1] = 48;
            guidBytes[2] = 6;
            guidBytes[3] = 0;
            guidBytes[4] = 0;
            guidBytes[5] = 0;
            guidBytes[6] = 0;
            guidBytes[7] = 0;
            guidBytes[8] = 192;
            guidBytes[9] = 0;
            guidBytes[10] = 0;
            guidBytes[11] = 0;
            guidBytes[12] = 0;
            guidBytes[13] = 0;
            guidBytes[14] = 0;
            guidBytes[15] = 70;
            theGuid = new Guid(guidBytes);
            // If the container has no such connection point, this call throws and the exception
            // leaves the calling add_ before any helper is created; neither field is assigned.
            m_ConnectionPointContainer.FindConnectionPoint(ref theGuid, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            // A fresh list on each connect; remove_ and cleanup null it along with
            // m_ConnectionPoint.
            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// Subscribes one Activate handler. Every call advises a separate sink helper, so adding
        /// the same handler twice stores two helpers, and each needs its own remove_Activate.
        /// </summary>
        public void add_Activate(ExplorerEvents_ActivateEventHandler handler)
        {
            // Locks on the provider instance so that add, remove and the finalizer never change
            // the list or the connection point at the same time.
            Monitor.Enter(this);
            try
            {
                // This is the first subscription, or the first after all were removed, so connect
                // now.
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                var sinkHelper = new ExplorerEvents_SinkHelper();
                var iCookie = 0;
                // Advise hands the helper to the event source and returns the cookie that Unadvise
                // later needs; if it throws, the helper is never stored and finally still releases
                // the lock.
                m_ConnectionPoint.Advise(sinkHelper, out iCookie);
                sinkHelper.m_dwCookie = iCookie;
                // Only this event's delegate field is set, which is how the remove_ methods tell
                // helpers of different events apart.
                sinkHelper.m_ActivateDelegate = handler;
                // Stored only after Advise succeeded, so every helper in the list holds a cookie
                // from a completed Advise.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes the first helper, in list order, whose Activate delegate equals handler; a
        /// handler never added, or a call before any add_, changes nothing.
        /// </summary>
        public void remove_Activate(ExplorerEvents_ActivateEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // A null list means nothing is connected, so there is nothing to remove.
                if (null != m_aEventSinkHelpers)
                {
                    // count is taken before any removal and stays the loop bound; the loop breaks
                    // right after its one RemoveAt, so the shifted indexes are never read.
                    var count = m_aEventSinkHelpers.Count;
                    var i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var sinkHelper = (ExplorerEvents_SinkHelper) m_aEventSinkHelpers[i];
                            // add_Activate is the only method here that sets this field, so
                            // helpers for other events are skipped; Equals compares delegates by
                            // target and method, so a new delegate for the same method and object
                            // matches.
                            if (null != sinkHelper.m_ActivateDelegate && true == sinkHelper.m_ActivateDelegate.Equals(handler))
                            {
                                // The helper leaves the list before Unadvise runs, so if Unadvise
                                // throws, the helper stays out of the list.
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Example: with three helpers, count is 3, so after one is removed
                                // the connection point stays for the two left; with one helper,
                                // count is 1 and the code below disconnects.
                                if (1 < count)
                                {
                                    break;
                                }
                                // The last helper is gone: release the connection point and null
                                // both fields so the next add_ calls Init again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        } while (i < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same steps as add_Activate, storing handler in the FolderSwitch slot of its own helper.
        /// </summary>
        public void add_FolderSwitch(ExplorerEvents_FolderSwitchEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                var sinkHelper = new ExplorerEvents_SinkHelper();
                var iCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out iCookie);
                sinkHelper.m_dwCookie = iCookie;
                sinkHelper.m_FolderSwitchDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same search as remove_Activate, matching only helpers whose FolderSwitch delegate equals
        /// handler; count covers helpers of all events, so it disconnects only when this removal
        /// empties the whole list.
        /// </summary>
        public void remove_FolderSwitch(ExplorerEvents_FolderSwitchEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var sinkHelper = (ExplorerEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (null != sinkHelper.m_FolderSwitchDelegate && true == sinkHelper.m_FolderSwitchDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (1 < count)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        } while (i < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same as add_Activate; the handler has the BeforeFolderSwitch delegate type, which takes
        /// a by-reference Cancel flag.
        /// </summary>
        public void add_BeforeFolderSwitch(ExplorerEvents_BeforeFolderSwitchEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                var sinkHelper = new ExplorerEvents_SinkHelper();
                var iCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out iCookie);
                sinkHelper.m_dwCookie = iCookie;
                sinkHelper.m_BeforeFolderSwitchDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Matches on the BeforeFolderSwitch slot only; a handler added for another event is not
        /// found here even if it wraps the same method.
        /// </summary>
        public void remove_BeforeFolderSwitch(ExplorerEvents_BeforeFolderSwitchEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var sinkHelper = (ExplorerEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (null != sinkHelper.m_BeforeFolderSwitchDelegate && true == sinkHelper.m_BeforeFolderSwitchDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (1 < count)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        } while (i < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same as add_Activate, with the handler kept in the helper's ViewSwitch slot.
        /// </summary>
        public void add_ViewSwitch(ExplorerEvents_ViewSwitchEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                var sinkHelper = new ExplorerEvents_SinkHelper();
                var iCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out iCookie);
                sinkHelper.m_dwCookie = iCookie;
                sinkHelper.m_ViewSwitchDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same as remove_Activate for ViewSwitch handlers; with two helpers of any events,
        /// removing one leaves the other advised and the connection point open.
        /// </summary>
        public void remove_ViewSwitch(ExplorerEvents_ViewSwitchEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var sinkHelper = (ExplorerEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (null != sinkHelper.m_ViewSwitchDelegate && true == sinkHelper.m_ViewSwitchDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (1 < count)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        } while (i < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same as add_Activate; the BeforeViewSwitch delegate type also carries a by-reference
        /// Cancel flag.
        /// </summary>
        public void add_BeforeViewSwitch(ExplorerEvents_BeforeViewSwitchEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                var sinkHelper = new ExplorerEvents_SinkHelper();
                var iCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out iCookie);
                sinkHelper.m_dwCookie = iCookie;
                sinkHelper.m_BeforeViewSwitchDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same as remove_Activate, matching the BeforeViewSwitch slot.
        /// </summary>
        public void remove_BeforeViewSwitch(ExplorerEvents_BeforeViewSwitchEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var sinkHelper = (ExplorerEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (null != sinkHelper.m_BeforeViewSwitchDelegate && true == sinkHelper.m_BeforeViewSwitchDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (1 < count)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        } while (i < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same as add_Activate for Deactivate handlers.
        /// </summary>
        public void add_Deactivate(ExplorerEvents_DeactivateEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                var sinkHelper = new ExplorerEvents_SinkHelper();
                var iCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out iCookie);
                sinkHelper.m_dwCookie = iCookie;
                sinkHelper.m_DeactivateDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same as remove_Activate for Deactivate handlers; if m_aEventSinkHelpers is null because
        /// cleanup already ran, the call does nothing.
        /// </summary>
        public void remove_Deactivate(ExplorerEvents_DeactivateEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var sinkHelper = (ExplorerEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (null != sinkHelper.m_DeactivateDelegate && true == sinkHelper.m_DeactivateDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (1 < count)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        } while (i < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same as add_Activate for SelectionChange handlers; after Dispose this reconnects,
        /// because Init runs again while m_ConnectionPoint is null.
        /// </summary>
        public void add_SelectionChange(ExplorerEvents_SelectionChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                var sinkHelper = new ExplorerEvents_SinkHelper();
                var iCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out iCookie);
                sinkHelper.m_dwCookie = iCookie;
                sinkHelper.m_SelectionChangeDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same as remove_Activate for SelectionChange handlers.
        /// </summary>
        public void remove_SelectionChange(ExplorerEvents_SelectionChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var sinkHelper = (ExplorerEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (null != sinkHelper.m_SelectionChangeDelegate && true == sinkHelper.m_SelectionChangeDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (1 < count)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        } while (i < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same as add_Activate for Close handlers.
        /// </summary>
        public void add_Close(ExplorerEvents_CloseEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                var sinkHelper = new ExplorerEvents_SinkHelper();
                var iCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out iCookie);
                sinkHelper.m_dwCookie = iCookie;
                sinkHelper.m_CloseDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same as remove_Activate for Close handlers.
        /// </summary>
        public void remove_Close(ExplorerEvents_CloseEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var sinkHelper = (ExplorerEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (null != sinkHelper.m_CloseDelegate && true == sinkHelper.m_CloseDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (1 < count)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        } while (i < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Stores the container only; no COM call is made until the first add_. The cast throws
        /// InvalidCastException if container does not implement IConnectionPointContainer, while a
        /// null container passes the cast and fails later, when Init calls FindConnectionPoint.
        /// </summary>
        public ExplorerEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }
        /// <summary>
        /// Runs the finalizer body now: Invoke on the reflected Object.Finalize dispatches
        /// virtually to the destructor below, which unadvises every helper and releases the
        /// connection point.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // The cleanup has already run, so the garbage collector is told not to run the
            // finalizer again.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unadvises every remaining helper by its cookie and releases the connection point,
        /// leaving both fields null; when nothing is connected it does nothing, so a second run
        /// changes nothing.
        /// </summary>
        ~ExplorerEvents_EventProvider()
        {
            // Takes the same instance lock as add_ and remove_, so cleanup cannot interleave with
            // a subscription change.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    // Unlike the remove_ methods, this walks the whole list, since every helper
                    // holds its own Advise cookie.
                    for (var i = 0; i < count; i++)
                    {
                        var sinkHelper = (ExplorerEvents_SinkHelper) m_aEventSinkHelpers[i];
                        // If one Unadvise throws, the loop stops, the catch below swallows the
                        // error, and the connection point is neither released nor nulled.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // Releasing only after all Unadvise calls keeps the connection point usable
                    // for them.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            catch (Exception)
            {
                // No exception may leave a finalizer: on the finalizer thread it ends the process,
                // and off Windows ReleaseComObject throws PlatformNotSupportedException.
            }
            finally
            {
                // Released in finally, so even a swallowed failure leaves the lock free.
                Monitor.Exit(this);
            }
        }
    }
}
