/*
 * Bridges .NET delegates to the COM connection point that raises reminder collection events. The
 * constructor keeps the connection point container, and the first add_ call looks up the
 * connection point through Init and creates the sink list. Each add_ advises a new sink helper
 * carrying one delegate and its cookie. Each remove_ finds the first sink whose delegate for that
 * event equals the given one and unadvises it; when that was the only sink, it releases the
 * connection point and drops the list so the next add_ starts over. Dispose and the finalizer
 * unadvise every remaining sink; every add_, remove_ and the finalizer lock on the provider
 * instance.
 */
namespace Microsoft.Office.Interop.Outlook {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    
    
    /// <summary>
    ///Event provider class Microsoft.Office.Interop.Outlook.ReminderCollectionEvents_EventProvider
    ///</summary>
    internal sealed partial class ReminderCollectionEvents_EventProvider : ReminderCollectionEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Set only by the constructor from the object passed in; Init queries it each time the
        /// connection point has to be found again after a full teardown.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One sink helper per advised handler, in the order they were added; null before the first
        /// add_ and after the last sink is removed or the finalizer runs. ArrayList is untyped, so
        /// every reader casts each item back to ReminderCollectionEvents_SinkHelper.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null before the first add_ and after teardown; the add_ methods test this field to
        /// decide whether to call Init, while the remove_ methods test the list instead.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        # region Helper methods
        
        /// <summary>
        /// Microsoft.Office.Interop.Outlook.ReminderCollectionEvents_EventProvider.Init
        ///</summary>
        private void Init() {
            // Only the add_ methods call Init, under the lock and only while m_ConnectionPoint is
            // null; at that point the list is null as well, so creating a fresh list here discards
            // nothing.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // The sixteen bytes form the interface identifier handed to FindConnectionPoint; the
            // Guid constructor taking a byte array requires exactly 16 bytes.
            System.Guid tempGuid = new System.Guid(new byte[] {
                        178,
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
            // If FindConnectionPoint throws, this assignment and the list creation are skipped,
            // the field stays null, and the next add_ tries Init again.
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        # endregion
        
        /// <summary>
        /// Registers one handler for the before-show event by advising a new sink; the other five
        /// add_ methods follow the same steps and differ only in the delegate field they set.
        /// </summary>
        public void add_BeforeReminderShow(ReminderCollectionEvents_BeforeReminderShowEventHandler eventHandler) {
            // Locking on this serializes every add_, remove_ and the finalizer on this provider;
            // the finally block releases the lock even when Init or Advise throws.
            System.Threading.Monitor.Enter(this);
            try {
                // The connection point is found lazily, so a provider whose events are never
                // hooked makes no COM lookup at all.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                // Each handler gets its own sink and its own Advise, so adding the same delegate
                // twice yields two sinks, two cookies and two entries in the list.
                ReminderCollectionEvents_SinkHelper eventSinkHelper = new ReminderCollectionEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the sink with the COM source and returns the cookie that
                // Unadvise needs later; if it throws, the sink gets no delegate and is never added
                // to the list.
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only this one delegate field is set on the sink, and remove_BeforeReminderShow
                // finds the sink again by this same field.
                eventSinkHelper.m_BeforeReminderShowDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Undoes one add_BeforeReminderShow; the other five remove_ methods follow the same steps,
        /// each matching on its own delegate field.
        /// </summary>
        public void remove_BeforeReminderShow(ReminderCollectionEvents_BeforeReminderShowEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list means nothing is registered, either because no add_ has run yet or
                // because the last sink was already removed, so the call does nothing.
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    // count is read once before the loop; that stays valid because every path that
                    // removes an item breaks right after the removal.
                    for (int i = 0; i < count; i++) {
                        ReminderCollectionEvents_SinkHelper sinkHelper = ((ReminderCollectionEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((sinkHelper.m_BeforeReminderShowDelegate != null)) {
                            // Delegate Equals compares target, method and invocation list, so a
                            // separate delegate instance built from the same method and target
                            // still matches; only the first match in the list is removed.
                            if ((sinkHelper.m_BeforeReminderShowDelegate.Equals(eventHandler) == true)) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise from events
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count is the size before the removal, so above 1 other sinks
                                // remain and the connection point is kept. Example: with two
                                // handlers added, removing one sees count 2 and breaks; removing
                                // the other then sees count 1 and goes on to release.
                                if ((count > 1)) {
                                    break;
                                }
                                // Release the connection point
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Nulling both fields returns the provider to its starting state,
                                // so a later add_ calls Init again and gets a fresh connection
                                // point and an empty list.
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
        
        /// <summary>
        /// Same steps as add_BeforeReminderShow, storing the handler in the sink's ReminderAdd
        /// field.
        /// </summary>
        public void add_ReminderAdd(ReminderCollectionEvents_ReminderAddEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                ReminderCollectionEvents_SinkHelper eventSinkHelper = new ReminderCollectionEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_ReminderAddDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_ReminderAdd(ReminderCollectionEvents_ReminderAddEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        ReminderCollectionEvents_SinkHelper sinkHelper = ((ReminderCollectionEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Sinks created for other events leave this field null and are skipped, so
                        // a remove_ for one event never matches a sink made by another event's
                        // add_.
                        if ((sinkHelper.m_ReminderAddDelegate != null)) {
                            if ((sinkHelper.m_ReminderAddDelegate.Equals(eventHandler) == true)) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise from events
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // The teardown decision counts sinks for all six events together,
                                // so the connection point stays while any handler for any reminder
                                // event remains.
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
        
        /// <summary>
        /// Same steps as add_BeforeReminderShow, storing the handler in the sink's ReminderChange
        /// field.
        /// </summary>
        public void add_ReminderChange(ReminderCollectionEvents_ReminderChangeEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                ReminderCollectionEvents_SinkHelper eventSinkHelper = new ReminderCollectionEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_ReminderChangeDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one ReminderChange sink; a handler that matches no sink leaves the list and the
        /// connection point untouched.
        /// </summary>
        public void remove_ReminderChange(ReminderCollectionEvents_ReminderChangeEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        ReminderCollectionEvents_SinkHelper sinkHelper = ((ReminderCollectionEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((sinkHelper.m_ReminderChangeDelegate != null)) {
                            if ((sinkHelper.m_ReminderChangeDelegate.Equals(eventHandler) == true)) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise from events
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
        
        /// <summary>
        /// Same steps as add_BeforeReminderShow, storing the handler in the sink's ReminderFire
        /// field.
        /// </summary>
        public void add_ReminderFire(ReminderCollectionEvents_ReminderFireEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                ReminderCollectionEvents_SinkHelper eventSinkHelper = new ReminderCollectionEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_ReminderFireDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one ReminderFire sink; if the same delegate was added twice, two calls are
        /// needed to remove both sinks.
        /// </summary>
        public void remove_ReminderFire(ReminderCollectionEvents_ReminderFireEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        ReminderCollectionEvents_SinkHelper sinkHelper = ((ReminderCollectionEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((sinkHelper.m_ReminderFireDelegate != null)) {
                            if ((sinkHelper.m_ReminderFireDelegate.Equals(eventHandler) == true)) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise from events
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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

        /// <summary>
        /// Same steps as add_BeforeReminderShow, storing the handler in the sink's ReminderRemove
        /// field.
        /// </summary>
        public void add_ReminderRemove(ReminderCollectionEvents_ReminderRemoveEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                ReminderCollectionEvents_SinkHelper eventSinkHelper = new ReminderCollectionEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_ReminderRemoveDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one ReminderRemove sink, releasing the connection point only when it was the
        /// last sink of any kind.
        /// </summary>
        public void remove_ReminderRemove(ReminderCollectionEvents_ReminderRemoveEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        ReminderCollectionEvents_SinkHelper sinkHelper = ((ReminderCollectionEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((sinkHelper.m_ReminderRemoveDelegate != null)) {
                            if ((sinkHelper.m_ReminderRemoveDelegate.Equals(eventHandler) == true)) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise from events
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
        
        /// <summary>
        /// Same steps as add_BeforeReminderShow, storing the handler in the sink's Snooze field.
        /// </summary>
        public void add_Snooze(ReminderCollectionEvents_SnoozeEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                ReminderCollectionEvents_SinkHelper eventSinkHelper = new ReminderCollectionEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_SnoozeDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one Snooze sink; after the final sink is removed, both fields are null again
        /// until the next add_.
        /// </summary>
        public void remove_Snooze(ReminderCollectionEvents_SnoozeEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        ReminderCollectionEvents_SinkHelper sinkHelper = ((ReminderCollectionEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((sinkHelper.m_SnoozeDelegate != null)) {
                            if ((sinkHelper.m_SnoozeDelegate.Equals(eventHandler) == true)) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise from events
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
        /// Microsoft.Office.Interop.Outlook.ReminderCollectionEvents_EventProvider.ReminderCollectionEvents_EventProvider
        ///</summary>
        public ReminderCollectionEvents_EventProvider(object container) {
            // The cast throws InvalidCastException when container does not implement
            // IConnectionPointContainer; no connection point is looked up here, only on the first
            // add_.
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        # endregion
        
        # region Destructor
        
        /// <summary>
        /// Runs the finalizer body through reflection, and GC.SuppressFinalize then keeps the
        /// garbage collector from running it again; a second Dispose finds m_ConnectionPoint null
        /// and does nothing.
        /// </summary>
        public void Dispose() {
            // destructor
            GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unadvises every remaining sink by its cookie and then releases the connection point
        /// once; if no add_ ever ran, or all sinks were already removed, m_ConnectionPoint is null
        /// and nothing happens. If any call throws, the catch swallows it and the remaining
        /// teardown steps are skipped.
        /// </summary>
        ~ReminderCollectionEvents_EventProvider() {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint != null) {
                    // The list is non-null whenever m_ConnectionPoint is, since Init sets both and
                    // every teardown nulls both.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        ReminderCollectionEvents_SinkHelper sinkHelper = ((ReminderCollectionEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // Released only after all cookies are unadvised, because Unadvise is called on
                    // this same connection point.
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
                // The lock is released here whether the teardown finished or an exception was
                // swallowed.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        # endregion
    }
}
