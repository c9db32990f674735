/*
 * Bridges .NET delegates to the COM connection-point events of a contact-photo control. Each add_
 * call creates a sink helper, advises it on the connection point, and keeps it in a list together
 * with its cookie. Each remove_ call finds the first helper holding an equal delegate of that
 * event kind, unadvises it and drops it. Init looks the connection point up lazily on the first
 * add, and it is released again when the last helper is removed, or by Dispose or the finalizer.
 * m_ConnectionPoint and m_aEventSinkHelpers are set and cleared together, and every method touches
 * them only while holding a lock on the instance.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook {
    
    
    internal sealed partial class OlkContactPhotoEvents_EventProvider : Microsoft.Office.Interop.Outlook.OlkContactPhotoEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Set once by the constructor and kept for the provider's lifetime, so Init can find the
        /// connection point again after an earlier full release.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one helper per added handler, in add order, whatever the event kind. It is null
        /// before the first add and again after the last removal or after cleanup.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means not connected; every add_ method tests it to decide whether Init must run
        /// first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the connection point and starts an empty helper list, replacing both fields.
        /// Callers reach it only while m_ConnectionPoint is null, so no live list is ever
        /// discarded.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // This interface ID is passed by ref to FindConnectionPoint and selects which outgoing
            // interface of the container the sinks are advised on.
            System.Guid tmpIID = new System.Guid(422636, 0, 0, 192, 0, 0, 0, 0, 0, 0, 70);
            // FindConnectionPoint returns the point through its out parameter; it is stored only
            // after the call returns.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            this.m_ConnectionPoint = tmpConnectionPoint;
            // A fresh list each time means that after a release-and-reconnect cycle no stale
            // helpers or cookies carry over.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Every call creates a new helper and a new connection, even for a handler that was
        /// already added. Adding the same delegate twice gives two helpers with two cookies, and it
        /// takes two remove_Click calls to drop both.
        /// </summary>
        public void add_Click(Microsoft.Office.Interop.Outlook.OlkContactPhotoEvents_ClickEventHandler handler) {
            lock (this) {
                // This runs on the first add after construction and on the first add after the
                // last handler was removed.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                OlkContactPhotoEvents_SinkHelper tmpSink = new OlkContactPhotoEvents_SinkHelper();
                int tmpCookie;
                // Advise hands back the cookie that names this single connection; it is stored on
                // the helper because Unadvise needs exactly that value later.
                this.m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                tmpSink.m_dwCookie = tmpCookie;
                // Only the Click slot of this helper is filled. The other slots stay null, which
                // is why the remove_ methods check for null before calling Equals.
                tmpSink.m_ClickDelegate = handler;
                // The helper is listed only after Advise has returned, so an exception from Advise
                // leaves the list as it was.
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
        }

        /// <summary>
        /// Scans from index 0 and removes only the first helper whose Click delegate equals
        /// handler. If handler was never added, or nothing has been added yet, the call changes
        /// nothing.
        /// </summary>
        public void remove_Click(Microsoft.Office.Interop.Outlook.OlkContactPhotoEvents_ClickEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    // cnt is the count before removal. It bounds the loop and decides, after
                    // RemoveAt, whether the list has just become empty.
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (; i < cnt; i = (i + 1)) {
                        OlkContactPhotoEvents_SinkHelper helper = ((OlkContactPhotoEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Delegate equality compares target and method, so a new delegate built
                        // from the same method on the same object still matches the one stored by
                        // add_Click.
                        if (((helper.m_ClickDelegate != null) 
                                    && helper.m_ClickDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Closes only this helper's connection, using the cookie saved when it
                            // was added.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // cnt == 1 means the list is now empty, whatever kind of handler the
                            // other helpers served. For example, with one Click and one Change
                            // handler, removing Click sees cnt 2 and stays connected; removing
                            // Change then sees cnt 1 and releases.
                            if ((cnt == 1)) {
                                // Drops the runtime's reference to the connection point. The next
                                // add_ finds m_ConnectionPoint null and calls Init again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stopping right after RemoveAt means the shifted indexes and the
                            // stale cnt are never used.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Follows the add_Click steps but fills the DoubleClick slot, so it also opens a new
        /// connection per call.
        /// </summary>
        public void add_DoubleClick(Microsoft.Office.Interop.Outlook.OlkContactPhotoEvents_DoubleClickEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                OlkContactPhotoEvents_SinkHelper tmpSink = new OlkContactPhotoEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                tmpSink.m_dwCookie = tmpCookie;
                tmpSink.m_DoubleClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
        }

        /// <summary>
        /// Matches only helpers created by add_DoubleClick, since only they have this slot set; the
        /// first equal one is removed.
        /// </summary>
        public void remove_DoubleClick(Microsoft.Office.Interop.Outlook.OlkContactPhotoEvents_DoubleClickEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (; i < cnt; i = (i + 1)) {
                        OlkContactPhotoEvents_SinkHelper helper = ((OlkContactPhotoEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((helper.m_DoubleClickDelegate != null) 
                                    && helper.m_DoubleClickDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The last-helper check counts all kinds of event, so a DoubleClick
                            // removal can be the one that releases the connection point.
                            if ((cnt == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a MouseDown handler on its own connection; the helper keeps the delegate for the
        /// Button, Shift, X and Y arguments.
        /// </summary>
        public void add_MouseDown(Microsoft.Office.Interop.Outlook.OlkContactPhotoEvents_MouseDownEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                OlkContactPhotoEvents_SinkHelper tmpSink = new OlkContactPhotoEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                tmpSink.m_dwCookie = tmpCookie;
                tmpSink.m_MouseDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
        }

        /// <summary>
        /// Removes one MouseDown handler equal to the argument; any duplicate added earlier stays
        /// connected.
        /// </summary>
        public void remove_MouseDown(Microsoft.Office.Interop.Outlook.OlkContactPhotoEvents_MouseDownEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (; i < cnt; i = (i + 1)) {
                        OlkContactPhotoEvents_SinkHelper helper = ((OlkContactPhotoEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((helper.m_MouseDownDelegate != null) 
                                    && helper.m_MouseDownDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((cnt == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a MouseMove handler, connecting first if no connection point is held.
        /// </summary>
        public void add_MouseMove(Microsoft.Office.Interop.Outlook.OlkContactPhotoEvents_MouseMoveEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                OlkContactPhotoEvents_SinkHelper tmpSink = new OlkContactPhotoEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                tmpSink.m_dwCookie = tmpCookie;
                tmpSink.m_MouseMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
        }

        /// <summary>
        /// Removes the first matching MouseMove helper and unadvises its cookie before any release.
        /// </summary>
        public void remove_MouseMove(Microsoft.Office.Interop.Outlook.OlkContactPhotoEvents_MouseMoveEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (; i < cnt; i = (i + 1)) {
                        OlkContactPhotoEvents_SinkHelper helper = ((OlkContactPhotoEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((helper.m_MouseMoveDelegate != null) 
                                    && helper.m_MouseMoveDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((cnt == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a MouseUp handler on a new connection with its own cookie.
        /// </summary>
        public void add_MouseUp(Microsoft.Office.Interop.Outlook.OlkContactPhotoEvents_MouseUpEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                OlkContactPhotoEvents_SinkHelper tmpSink = new OlkContactPhotoEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                tmpSink.m_dwCookie = tmpCookie;
                tmpSink.m_MouseUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
        }

        /// <summary>
        /// Removes the first MouseUp helper whose delegate is equal to handler.
        /// </summary>
        public void remove_MouseUp(Microsoft.Office.Interop.Outlook.OlkContactPhotoEvents_MouseUpEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (; i < cnt; i = (i + 1)) {
                        OlkContactPhotoEvents_SinkHelper helper = ((OlkContactPhotoEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((helper.m_MouseUpDelegate != null) 
                                    && helper.m_MouseUpDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((cnt == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds an Enter handler, a parameterless event, on its own connection.
        /// </summary>
        public void add_Enter(Microsoft.Office.Interop.Outlook.OlkContactPhotoEvents_EnterEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                OlkContactPhotoEvents_SinkHelper tmpSink = new OlkContactPhotoEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                tmpSink.m_dwCookie = tmpCookie;
                tmpSink.m_EnterDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
        }

        /// <summary>
        /// Removes the first equal Enter handler. A call made before any add, or after all handlers
        /// are gone, finds the list null and does nothing.
        /// </summary>
        public void remove_Enter(Microsoft.Office.Interop.Outlook.OlkContactPhotoEvents_EnterEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (; i < cnt; i = (i + 1)) {
                        OlkContactPhotoEvents_SinkHelper helper = ((OlkContactPhotoEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((helper.m_EnterDelegate != null) 
                                    && helper.m_EnterDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((cnt == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds an Exit handler; its delegate receives Cancel by ref from the source method.
        /// </summary>
        public void add_Exit(Microsoft.Office.Interop.Outlook.OlkContactPhotoEvents_ExitEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                OlkContactPhotoEvents_SinkHelper tmpSink = new OlkContactPhotoEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                tmpSink.m_dwCookie = tmpCookie;
                tmpSink.m_ExitDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
        }

        /// <summary>
        /// Removes the first helper whose Exit delegate equals handler, then releases the
        /// connection point if that helper was the last of any kind.
        /// </summary>
        public void remove_Exit(Microsoft.Office.Interop.Outlook.OlkContactPhotoEvents_ExitEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (; i < cnt; i = (i + 1)) {
                        OlkContactPhotoEvents_SinkHelper helper = ((OlkContactPhotoEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((helper.m_ExitDelegate != null) 
                                    && helper.m_ExitDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((cnt == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a KeyDown handler whose delegate takes KeyCode by ref and Shift by value.
        /// </summary>
        public void add_KeyDown(Microsoft.Office.Interop.Outlook.OlkContactPhotoEvents_KeyDownEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                OlkContactPhotoEvents_SinkHelper tmpSink = new OlkContactPhotoEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                tmpSink.m_dwCookie = tmpCookie;
                tmpSink.m_KeyDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
        }

        /// <summary>
        /// Removes the first equal KeyDown handler; handlers of other event kinds in the list are
        /// skipped by the null check on this slot.
        /// </summary>
        public void remove_KeyDown(Microsoft.Office.Interop.Outlook.OlkContactPhotoEvents_KeyDownEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (; i < cnt; i = (i + 1)) {
                        OlkContactPhotoEvents_SinkHelper helper = ((OlkContactPhotoEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((helper.m_KeyDownDelegate != null) 
                                    && helper.m_KeyDownDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((cnt == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a KeyPress handler with its own helper and cookie.
        /// </summary>
        public void add_KeyPress(Microsoft.Office.Interop.Outlook.OlkContactPhotoEvents_KeyPressEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                OlkContactPhotoEvents_SinkHelper tmpSink = new OlkContactPhotoEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                tmpSink.m_dwCookie = tmpCookie;
                tmpSink.m_KeyPressDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
        }

        /// <summary>
        /// Removes the first matching KeyPress helper from the list and unadvises it.
        /// </summary>
        public void remove_KeyPress(Microsoft.Office.Interop.Outlook.OlkContactPhotoEvents_KeyPressEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (; i < cnt; i = (i + 1)) {
                        OlkContactPhotoEvents_SinkHelper helper = ((OlkContactPhotoEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((helper.m_KeyPressDelegate != null) 
                                    && helper.m_KeyPressDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((cnt == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a KeyUp handler, with the same lazy Init as every other add_.
        /// </summary>
        public void add_KeyUp(Microsoft.Office.Interop.Outlook.OlkContactPhotoEvents_KeyUpEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                OlkContactPhotoEvents_SinkHelper tmpSink = new OlkContactPhotoEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                tmpSink.m_dwCookie = tmpCookie;
                tmpSink.m_KeyUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
        }

        /// <summary>
        /// Removes the first equal KeyUp handler and releases everything when it was the only
        /// helper left.
        /// </summary>
        public void remove_KeyUp(Microsoft.Office.Interop.Outlook.OlkContactPhotoEvents_KeyUpEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (; i < cnt; i = (i + 1)) {
                        OlkContactPhotoEvents_SinkHelper helper = ((OlkContactPhotoEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((helper.m_KeyUpDelegate != null) 
                                    && helper.m_KeyUpDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((cnt == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a Change handler, the event that only the contact-photo interface has among those
        /// shown.
        /// </summary>
        public void add_Change(Microsoft.Office.Interop.Outlook.OlkContactPhotoEvents_ChangeEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                OlkContactPhotoEvents_SinkHelper tmpSink = new OlkContactPhotoEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                tmpSink.m_dwCookie = tmpCookie;
                tmpSink.m_ChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
        }

        /// <summary>
        /// Removes the first helper whose Change delegate equals handler; a delegate that was never
        /// added changes nothing.
        /// </summary>
        public void remove_Change(Microsoft.Office.Interop.Outlook.OlkContactPhotoEvents_ChangeEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (; i < cnt; i = (i + 1)) {
                        OlkContactPhotoEvents_SinkHelper helper = ((OlkContactPhotoEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((helper.m_ChangeDelegate != null) 
                                    && helper.m_ChangeDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((cnt == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Casting here means an object that does not implement IConnectionPointContainer fails at
        /// construction, not at the first add. No connection is opened yet.
        /// </summary>
        public OlkContactPhotoEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Invoking Object.Finalize through reflection dispatches virtually to this class's
        /// finalizer, so Dispose runs exactly the cleanup that garbage collection would. A second
        /// Dispose finds m_ConnectionPoint null and does nothing more.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // The cleanup has already run, so the collector is told not to run the finalizer
            // again.
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unadvises every remaining cookie in list order, then releases the connection point and
        /// clears both fields. If the provider never connected, or was already released, it does
        /// nothing.
        /// </summary>
        ~OlkContactPhotoEvents_EventProvider() {
            lock (this) {
                try {
                    // Both fields are always cleared together, so a non-null connection point here
                    // implies the list is non-null as well.
                    if (this.m_ConnectionPoint != null) {
                        int cnt = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cnt; i++) {
                            OlkContactPhotoEvents_SinkHelper helper = ((OlkContactPhotoEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Helpers are not removed one by one here; the whole list is dropped
                            // at once after the loop.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                    }
                }
                catch (System.Exception) {
                    // No exception may leave a finalizer: on the finalizer thread it ends the process,
                    // and off Windows ReleaseComObject throws PlatformNotSupportedException.
                }
            }
        }
    }
}
