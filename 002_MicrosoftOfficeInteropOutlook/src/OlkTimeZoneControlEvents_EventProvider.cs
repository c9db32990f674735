/*
 * Connects the event source's COM connection point to .NET delegates for a control's click, mouse,
 * key, enter and exit, change, drop-button and update events. The constructor only stores the
 * container object. The first add_ call runs Init, which asks that container for one connection
 * point and creates the helper list. Each add_ method advises a new sink helper that holds one
 * handler and its cookie; each remove_ method unadvises the first helper whose field for that
 * event equals the handler, and after removing the last helper it releases the connection point so
 * the next add_ starts over. Every add_ and remove_ method, and the finalizer that Dispose runs,
 * locks on the instance itself.
 */
namespace Microsoft.Office.Interop.Outlook {
    using System.Runtime.InteropServices;
    
    internal sealed partial class OlkTimeZoneControlEvents_EventProvider : OlkTimeZoneControlEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Set once, by a cast in the constructor. Init queries it each time the connection point
        /// is null, so it must stay usable for as long as handlers can be added.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Advised sink helpers in the order their add_ calls ran, mixing all event kinds. Each
        /// entry holds one cookie and the one delegate its add_ method stored. It is null before
        /// the first Init and again after the last helper is removed or the finalizer runs. Every
        /// access happens under the instance lock.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// One connection point shared by all helpers, whatever event they carry. Null means there
        /// is no live subscription: add_ methods take that as the cue to call Init, and remove_ and
        /// the finalizer set it back to null after releasing it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Reached only from add_ methods, under the lock, while the connection point is null. The
        /// other methods null the list whenever they null the connection point, so replacing the
        /// list here never drops a helper that still has a cookie.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // Interface ID of the outgoing event interface, built from 16 bytes in System.Guid
            // byte-array order. FindConnectionPoint takes it by ref, so it has to be a local
            // variable.
            System.Guid g1 = new System.Guid(new byte[] { 104, 115, 6, 0, 0, 0, 0, 0, 192, 0, 0, 0, 0, 0, 0, 70 });
            // If the container does not offer this interface, the COM failure is raised as an
            // exception. Both fields are then still null, so the add_ call fails without a partial
            // state and a later add_ tries the lookup again.
            m_ConnectionPointContainer.FindConnectionPoint(ref g1, out pCP);
            m_ConnectionPoint = pCP;
            // The list is created only after the lookup succeeds, so the connection point and the
            // list become non-null together.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes one Click handler through its own sink helper. Adding the same handler twice
        /// advises two helpers with two cookies, and each one needs its own remove_Click call.
        /// </summary>
        public void add_Click(Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_ClickEventHandler handler) {
            // The instance is the lock object for every add_ and remove_ method and for the
            // finalizer, so subscription changes and teardown never interleave. Monitor is
            // re-entrant, so the same thread can add or remove handlers while it already holds the
            // lock.
            System.Threading.Monitor.Enter(this);
            try {
                // Lazy setup: the lookup happens on the first subscription, and again after the
                // last helper was removed and the connection point released.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper helper = new Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper();
                int cookie = 0;
                // The sink is advised before its delegate is stored or the helper is listed. If
                // Advise throws, nothing is added and the list is unchanged.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                // Unadvise accepts only this cookie, so it is kept on the helper for remove_Click
                // and for the finalizer.
                helper.m_dwCookie = cookie;
                // Only the Click field is assigned here. The remove_ methods test their own event
                // field for null before comparing, which is how they pass over helpers that hold
                // other events.
                helper.m_ClickDelegate = handler;
                // The list keeps insertion order, and the remove_ methods scan it from index 0.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes at most one sink: the first helper, in add order, whose Click delegate
        /// Equals the handler. Delegate equality compares target and method, so a new delegate
        /// built from the same method on the same object still matches. Nothing happens if no
        /// helper matches or nothing was ever added.
        /// </summary>
        public void remove_Click(Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_ClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Null before the first add and after the last removal, when there is nothing to
                // unadvise.
                if ((this.m_aEventSinkHelpers != null)) {
                    // The count is taken before any removal, so cnt still includes the helper that
                    // may be about to be removed.
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    // The do-while body assumes at least one element, so an empty list skips it.
                    if ((0 < cnt)) {
                        do  {
                            Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper helper = ((Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Helpers for other events have no Click delegate and are passed over.
                            // A match needs a Click helper whose stored delegate equals the
                            // handler.
                            if ((((helper.m_ClickDelegate != null) 
                                        && helper.m_ClickDelegate.Equals(handler)) 
                                        == true)) {
                                // RemoveAt shifts the later helpers down one index, but the loop
                                // breaks right after, so no shifted entry is read with a stale
                                // index.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise with the stored cookie tells the source to stop calling
                                // this helper's sink.
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // When cnt is above 1, other helpers, possibly for other events,
                                // still use the shared connection point, so it is kept. Example:
                                // three helpers, one of them this Click helper; cnt is 3, the loop
                                // breaks, and two helpers stay advised.
                                if ((cnt > 1)) {
                                    break;
                                }
                                // Reached only when cnt was 1, so the list is now empty. The
                                // wrapper's reference to the connection point is released and both
                                // fields are nulled, which returns the provider to its state
                                // before Init for the next add_.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // No match at this index. The loop ends when index reaches cnt, so a
                            // handler that was never added leaves every field as it was.
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                // This Exit pairs with the Enter above on every path out of the try, including
                // exceptions from Unadvise or ReleaseComObject.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_Click, but the handler goes into the helper's DoubleClick field. Each
        /// call makes one Advise call to the source and adds one list entry.
        /// </summary>
        public void add_DoubleClick(Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_DoubleClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper helper = new Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper();
                int cookie = 0;
                // Every helper is advised on the single shared connection point, so the source
                // holds one cookie per added handler, not one per event kind.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DoubleClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches on the DoubleClick field only. A handler added to both Click and DoubleClick is
        /// removed from this event and stays subscribed to the other.
        /// </summary>
        public void remove_DoubleClick(Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_DoubleClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do  {
                            Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper helper = ((Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if ((((helper.m_DoubleClickDelegate != null) 
                                        && helper.m_DoubleClickDelegate.Equals(handler)) 
                                        == true)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: the list holds one Click helper and one DoubleClick
                                // helper. cnt is 2 when the DoubleClick helper is found, so the
                                // break keeps the connection point for the Click helper.
                                if ((cnt > 1)) {
                                    break;
                                }
                                // Only here, with this removal emptying the list, does the
                                // provider give up its connection point.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds a MouseDown handler. If an earlier removal released the shared connection point,
        /// Init looks it up again here before the Advise.
        /// </summary>
        public void add_MouseDown(Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_MouseDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper helper = new Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MouseDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// If the same MouseDown handler was added twice, one call removes only the earlier helper;
        /// a second call is needed for the other.
        /// </summary>
        public void remove_MouseDown(Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_MouseDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do  {
                            Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper helper = ((Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if ((((helper.m_MouseDownDelegate != null) 
                                        && helper.m_MouseDownDelegate.Equals(handler)) 
                                        == true)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: two MouseDown helpers for one handler. The first call
                                // sees cnt 2 and stops after one removal; the second sees cnt 1
                                // and also releases the connection point.
                                if ((cnt > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds a MouseMove handler. Because of the lock, two threads adding at once run Init at
        /// most once and produce two separate list entries.
        /// </summary>
        public void add_MouseMove(Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_MouseMoveEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper helper = new Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MouseMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Example: with helpers for Click, MouseMove and KeyUp, this finds the MouseMove helper at
        /// index 1, removes it, and leaves the other two advised.
        /// </summary>
        public void remove_MouseMove(Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_MouseMoveEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do  {
                            Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper helper = ((Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if ((((helper.m_MouseMoveDelegate != null) 
                                        && helper.m_MouseMoveDelegate.Equals(handler)) 
                                        == true)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds a MouseUp handler. A null handler is still advised and listed, but no remove_ call
        /// can match it later, because each match needs a non-null stored delegate.
        /// </summary>
        public void add_MouseUp(Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_MouseUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper helper = new Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MouseUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Passing null finds nothing, since the null check on the stored field comes before Equals
        /// is called.
        /// </summary>
        public void remove_MouseUp(Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_MouseUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do  {
                            Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper helper = ((Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if ((((helper.m_MouseUpDelegate != null) 
                                        && helper.m_MouseUpDelegate.Equals(handler)) 
                                        == true)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds an Enter handler. The helper is listed only after Advise has returned its cookie,
        /// so every listed helper has been advised.
        /// </summary>
        public void add_Enter(Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_EnterEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper helper = new Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EnterDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes an Enter handler. If this was the only helper, the connection point is released,
        /// and the container is queried again on the next add.
        /// </summary>
        public void remove_Enter(Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_EnterEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do  {
                            Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper helper = ((Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if ((((helper.m_EnterDelegate != null) 
                                        && helper.m_EnterDelegate.Equals(handler)) 
                                        == true)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Each add_ method, this one included, creates a new sink helper even when other helpers
        /// exist, so helpers are never shared between handlers.
        /// </summary>
        public void add_Exit(Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_ExitEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper helper = new Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ExitDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Looks for a match in the Exit field. The loop bound cnt is the count before removal,
        /// which stays correct because the loop exits as soon as a removal happens.
        /// </summary>
        public void remove_Exit(Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_ExitEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do  {
                            Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper helper = ((Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if ((((helper.m_ExitDelegate != null) 
                                        && helper.m_ExitDelegate.Equals(handler)) 
                                        == true)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds a KeyDown handler. With n handlers added across all events, the source holds n
        /// advisory connections through this one connection point.
        /// </summary>
        public void add_KeyDown(Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_KeyDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper helper = new Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_KeyDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Equals on the stored delegate decides the match. A multicast delegate matches only a
        /// stored delegate with an equal invocation list, not one that holds a single part of it.
        /// </summary>
        public void remove_KeyDown(Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_KeyDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do  {
                            Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper helper = ((Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if ((((helper.m_KeyDownDelegate != null) 
                                        && helper.m_KeyDownDelegate.Equals(handler)) 
                                        == true)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds a KeyPress handler. Its helper joins the list shared by all event kinds, so list
        /// order follows the order in which add_ calls ran, not the event type.
        /// </summary>
        public void add_KeyPress(Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_KeyPressEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper helper = new Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_KeyPressDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// First-match removal keyed on the KeyPress field. Helpers before the match that hold
        /// other events are skipped because their KeyPress field is null.
        /// </summary>
        public void remove_KeyPress(Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_KeyPressEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do  {
                            Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper helper = ((Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if ((((helper.m_KeyPressDelegate != null) 
                                        && helper.m_KeyPressDelegate.Equals(handler)) 
                                        == true)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds a KeyUp handler under the instance lock. Calling it from a handler that already
        /// holds the lock on the same thread re-enters the lock instead of blocking.
        /// </summary>
        public void add_KeyUp(Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_KeyUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper helper = new Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_KeyUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Example: the list holds only one KeyUp helper. cnt is 1, so after Unadvise the
        /// connection point is released and both fields become null; a later remove_ for any event
        /// then returns at the null-list check.
        /// </summary>
        public void remove_KeyUp(Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_KeyUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do  {
                            Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper helper = ((Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if ((((helper.m_KeyUpDelegate != null) 
                                        && helper.m_KeyUpDelegate.Equals(handler)) 
                                        == true)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds a Change handler. Its helper carries the Change delegate and the cookie returned by
        /// Advise.
        /// </summary>
        public void add_Change(Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_ChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper helper = new Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removing a Change handler that was never added checks all cnt helpers, finds no match,
        /// and changes nothing.
        /// </summary>
        public void remove_Change(Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_ChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do  {
                            Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper helper = ((Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if ((((helper.m_ChangeDelegate != null) 
                                        && helper.m_ChangeDelegate.Equals(handler)) 
                                        == true)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds a DropButtonClick handler, in the same order as the other add_ methods: lazy Init,
        /// Advise, then store the cookie and delegate.
        /// </summary>
        public void add_DropButtonClick(Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_DropButtonClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper helper = new Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DropButtonClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same matching and teardown as remove_Click, applied to the DropButtonClick field.
        /// </summary>
        public void remove_DropButtonClick(Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_DropButtonClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do  {
                            Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper helper = ((Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if ((((helper.m_DropButtonClickDelegate != null) 
                                        && helper.m_DropButtonClickDelegate.Equals(handler)) 
                                        == true)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds an AfterUpdate handler through a new helper advised on the shared connection point.
        /// </summary>
        public void add_AfterUpdate(Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_AfterUpdateEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper helper = new Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_AfterUpdateDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first helper whose AfterUpdate delegate equals the handler. The connection
        /// point is released only if that helper was the last one in the list.
        /// </summary>
        public void remove_AfterUpdate(Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_AfterUpdateEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do  {
                            Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper helper = ((Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if ((((helper.m_AfterUpdateDelegate != null) 
                                        && helper.m_AfterUpdateDelegate.Equals(handler)) 
                                        == true)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds a BeforeUpdate handler. Once Advise returns, the source can call the new helper's
        /// sink.
        /// </summary>
        public void add_BeforeUpdate(Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_BeforeUpdateEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper helper = new Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_BeforeUpdateDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one BeforeUpdate helper. Other helpers in the list, whatever their event, are
        /// not touched unless this removal empties the list.
        /// </summary>
        public void remove_BeforeUpdate(Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_BeforeUpdateEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do  {
                            Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper helper = ((Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if ((((helper.m_BeforeUpdateDelegate != null) 
                                        && helper.m_BeforeUpdateDelegate.Equals(handler)) 
                                        == true)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only stores the container. No COM call happens until the first add_, so a provider with
        /// no subscribers never holds a connection point. An object that is not an
        /// IConnectionPointContainer makes the cast throw here.
        /// </summary>
        public OlkTimeZoneControlEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Runs the finalizer body at once, then removes the instance from finalization. Calling
        /// Dispose again does nothing more, because the finalizer body checks for a null connection
        /// point first.
        /// </summary>
        public void Dispose() {
            // Invoking object's Finalize through reflection dispatches virtually, so the
            // destructor below runs on this thread.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Without this call the GC would queue the finalizer again; the null check would make
            // that run a no-op, but this avoids queuing it.
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unadvises every remaining helper by its cookie, releases the connection point, and nulls
        /// both fields. The check on the connection point makes it do nothing after Dispose or
        /// after the last remove_.
        /// </summary>
        ~OlkTimeZoneControlEvents_EventProvider() {
            System.Threading.Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    // A non-null connection point means Init created the list and nothing has
                    // nulled it since, so Count is read without a null check.
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++) {
                        Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper helper = ((Microsoft.Office.Interop.Outlook.OlkTimeZoneControlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Each cookie is unadvised in list order before the shared connection
                        // point is released.
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Released once, after all cookies are unadvised, because every helper shares
                    // this one connection point.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            catch (System.Exception) {
                // No exception may leave a finalizer: on the finalizer thread it ends the process,
                // and off Windows ReleaseComObject throws PlatformNotSupportedException.
            }
            finally {
                // Runs even when the catch swallowed an exception, so the lock taken above is
                // released.
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
