/*
 * Links .NET event subscriptions to a COM connection point. The first add_ runs Init to find the
 * connection point. Each add_ then advises a new MAPIFolderEvents_12_SinkHelper and stores it,
 * with its handler and cookie, in m_aEventSinkHelpers. A remove_ unadvises the first matching
 * helper, and removing the last one releases the connection point, so a later add_ begins again at
 * Init. Dispose and the finalizer unadvise all helpers that remain.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
using System.Threading;
namespace Microsoft.Office.Interop.Outlook
{
    internal sealed partial class MAPIFolderEvents_12_EventProvider : MAPIFolderEvents_12_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Helpers in subscription order; null before Init and again after the last one is removed
        /// or cleanup runs.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Asks the container for the connection point and starts an empty helper list; add_ calls
        /// it only while m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pConnectionPoint = null;
            Guid theGuid;
            // The sixteen bytes become the interface id given to FindConnectionPoint; the
            // Guid(byte[]) constructor throws ArgumentException unless the array holds exactly 16.
            var guidBytes = new byte[16];
            guidBytes[0] = 247;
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
            m_ConnectionPointContainer.FindConnectionPoint(ref theGuid, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }
        public void add_BeforeFolderMove(MAPIFolderEvents_12_BeforeFolderMoveEventHandler handler)
        {
            // Locking on this serializes add_, remove_ and the finalizer, which all read and
            // rewrite the same two fields.
            Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                // A new helper is made per call, even for a repeated handler, which then runs once
                // per subscription and needs as many remove_ calls.
                var sinkHelper = new MAPIFolderEvents_12_SinkHelper();
                var iCookie = 0;
                // Advise comes before all bookkeeping: if it throws, the helper gets no handler
                // and is not listed, leaving nothing to undo.
                m_ConnectionPoint.Advise(sinkHelper, out iCookie);
                sinkHelper.m_dwCookie = iCookie;
                // Only this delegate is set, so the helper ignores BeforeItemMove calls because
                // its other delegate stays null.
                sinkHelper.m_BeforeFolderMoveDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Drops at most one subscription, the first listed helper whose BeforeFolderMove delegate
        /// equals the handler; an unknown handler or a null list changes nothing.
        /// </summary>
        public void remove_BeforeFolderMove(MAPIFolderEvents_12_BeforeFolderMoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    // count is taken before RemoveAt and never refreshed, so the last-helper test
                    // below still sees the size before removal.
                    var count = m_aEventSinkHelpers.Count;
                    var i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var sinkHelper = (MAPIFolderEvents_12_SinkHelper) m_aEventSinkHelpers[i];
                            if (null != sinkHelper.m_BeforeFolderMoveDelegate && true == sinkHelper.m_BeforeFolderMoveDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Example: with two helpers count is 2, so removal breaks with the
                                // connection kept; removing the other one then sees count 1,
                                // releases the connection point and nulls both fields.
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
        public void add_BeforeItemMove(MAPIFolderEvents_12_BeforeItemMoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                var sinkHelper = new MAPIFolderEvents_12_SinkHelper();
                var iCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out iCookie);
                sinkHelper.m_dwCookie = iCookie;
                sinkHelper.m_BeforeItemMoveDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Mirrors remove_BeforeFolderMove but matches on the BeforeItemMove delegate, so helpers
        /// made for the other event are passed over.
        /// </summary>
        public void remove_BeforeItemMove(MAPIFolderEvents_12_BeforeItemMoveEventHandler handler)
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
                            var sinkHelper = (MAPIFolderEvents_12_SinkHelper) m_aEventSinkHelpers[i];
                            if (null != sinkHelper.m_BeforeItemMoveDelegate && true == sinkHelper.m_BeforeItemMoveDelegate.Equals(handler))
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
        /// The cast throws InvalidCastException if the object lacks IConnectionPointContainer; no
        /// connection is made until the first add_.
        /// </summary>
        public MAPIFolderEvents_12_EventProvider(object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }
        /// <summary>
        /// Invokes Finalize through reflection, which dispatches to this class's finalizer and runs
        /// its cleanup now, then suppresses the later finalizer run so cleanup does not happen
        /// twice.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unadvises each remaining helper by its cookie and releases the connection point; with no
        /// open connection it does nothing.
        /// </summary>
        ~MAPIFolderEvents_12_EventProvider()
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    for (var i = 0; i < count; i++)
                    {
                        var sinkHelper = (MAPIFolderEvents_12_SinkHelper) m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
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
                Monitor.Exit(this);
            }
        }
    }
}
