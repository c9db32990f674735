/*
 * Turns .NET event subscriptions on a check-box control into COM connection-point registrations.
 * The constructor only stores the COM object as a connection-point container. The first add_ call
 * runs Init, which looks up the connection point and creates the list of sink helpers. Each add_
 * call then creates its own helper, registers it with Advise and keeps it with its cookie. The
 * matching remove_ call finds the first helper holding an equal delegate, unadvises it, and
 * releases the connection point when it was the last helper. Dispose and the finalizer unadvise
 * every remaining helper, and all of these methods lock the provider instance while they work.
 */
namespace Microsoft.Office.Interop.Outlook {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    
    internal sealed partial class OlkCheckBoxEvents_EventProvider : OlkCheckBoxEvents_Event, IDisposable {
        
        /// <summary>
        /// The COM object passed to the constructor. It is kept for the provider's whole lifetime,
        /// so Init can look the connection point up again after it has been released.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper per successful add_ call, each carrying one delegate and its
        /// cookie. Init sets it together with m_ConnectionPoint, and remove_ and the finalizer
        /// clear it together with m_ConnectionPoint.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Connection point found by Init; null means not connected, and each add_ tests it to
        /// decide whether Init must run first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called only with the lock held, from an add_ method that found m_ConnectionPoint null.
        /// It creates a fresh, empty list, which only happens when the list was also null or never
        /// created.
        /// </summary>
        private void Init() {
            IConnectionPoint pConnectionPoint = null;
            // These sixteen bytes build the interface ID that FindConnectionPoint is asked for;
            // changing any byte makes the lookup target a different interface.
            Guid g1 = new Guid(new byte[] {
                        226,
                        114,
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
            // If FindConnectionPoint throws, the two assignments below never run, so both fields
            // stay null and the next add_ call retries Init.
            m_ConnectionPointContainer.FindConnectionPoint(ref g1, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Each subscription gets its own sink and its own Advise call, so adding the same handler
        /// twice registers two sinks with two cookies, and two remove_Click calls are needed to
        /// drop both.
        /// </summary>
        public void add_Click(OlkCheckBoxEvents_ClickEventHandler handler) {
            // Locks the provider itself. Every add_ and remove_ method and the finalizer use the
            // same monitor, so within this class the list and the connection point are changed by
            // one thread at a time.
            System.Threading.Monitor.Enter(this);
            try {
                // This is a lazy connection: the COM side is not touched until the first
                // subscription, or until the first subscription after the last one was removed.
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                OlkCheckBoxEvents_SinkHelper sinkHelper = new OlkCheckBoxEvents_SinkHelper();
                int dwCookie = 0;
                // Advise runs before the delegate is stored, so the sink's m_ClickDelegate is not
                // yet set while the COM side registers it. If Advise throws, the finally below
                // releases the lock and the helper is never added to the list.
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_ClickDelegate = handler;
                // The helper is added only after Advise returned, so every list entry carries the
                // cookie that Unadvise needs.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Scans the list from the start and removes only the first helper whose Click delegate
        /// equals the handler. Delegate equality compares target and method, so a new delegate
        /// built from the same method on the same object matches. An unknown handler, or a call
        /// made before any add_, changes nothing and throws nothing.
        /// </summary>
        public void remove_Click(OlkCheckBoxEvents_ClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Null means no subscription is active, either because the provider never
                // connected or because it fully disconnected.
                if ((this.m_aEventSinkHelpers != null)) {
                    // count is read once. The loop leaves at the first match, so the removal
                    // inside never makes index run past the shrunken list.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            OlkCheckBoxEvents_SinkHelper sinkHelper = ((OlkCheckBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Helpers created by other add_ methods carry their delegate in
                            // another field, so the null test skips them; this is what lets every
                            // event share one list.
                            if (((sinkHelper.m_ClickDelegate != null) 
                                        && sinkHelper.m_ClickDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // The helper leaves the list before Unadvise is called. If
                                // Unadvise throws, the entry is already gone and the exception
                                // propagates after the finally releases the lock.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count is the size before the removal. With helpers [Click h1,
                                // MouseDown h2], count is 2, so removing h1 breaks here and keeps
                                // the connection point for h2. With only [Click h1], count is 1
                                // and the code below disconnects fully.
                                if ((count > 1)) {
                                    break;
                                }
                                // The last helper is gone, so the connection point is released and
                                // both fields are reset; the next add_ call will run Init and look
                                // it up again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_Click, but the handler goes into m_DoubleClickDelegate of a fresh
        /// helper, so a DoubleClick subscription never shares a sink or cookie with any other
        /// subscription.
        /// </summary>
        public void add_DoubleClick(OlkCheckBoxEvents_DoubleClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                OlkCheckBoxEvents_SinkHelper sinkHelper = new OlkCheckBoxEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_DoubleClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Looks only at m_DoubleClickDelegate, so helpers registered through other add_ methods
        /// are never removed here.
        /// </summary>
        public void remove_DoubleClick(OlkCheckBoxEvents_DoubleClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            OlkCheckBoxEvents_SinkHelper sinkHelper = ((OlkCheckBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_DoubleClickDelegate != null) 
                                        && sinkHelper.m_DoubleClickDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count is the size from before RemoveAt, so 1 means this was the
                                // last helper of any event, not merely the last DoubleClick one.
                                // While other events still have helpers, the connection stays
                                // open.
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers a MouseDown handler with its own sink and cookie; the lock, the lazy Init and
        /// the list order are the same as in add_Click.
        /// </summary>
        public void add_MouseDown(OlkCheckBoxEvents_MouseDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                OlkCheckBoxEvents_SinkHelper sinkHelper = new OlkCheckBoxEvents_SinkHelper();
                int dwCookie = 0;
                // Each Advise call yields the cookie for this one connection, and that cookie is
                // the only key that Unadvise takes later.
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_MouseDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes at most one helper per call: a handler added three times needs three calls, each
        /// taking the earliest remaining match.
        /// </summary>
        public void remove_MouseDown(OlkCheckBoxEvents_MouseDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            OlkCheckBoxEvents_SinkHelper sinkHelper = ((OlkCheckBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_MouseDownDelegate != null) 
                                        && sinkHelper.m_MouseDownDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                // This line is reached only when the list held this single helper;
                                // with count 2 or more, the break above keeps the connection
                                // point.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers a MouseMove handler. A provider emptied by earlier remove_ calls reconnects
        /// through Init here and gets a new, empty list.
        /// </summary>
        public void add_MouseMove(OlkCheckBoxEvents_MouseMoveEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // After a full disconnect both fields are null, so this test sends the call back
                // through Init instead of using a released connection point.
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                OlkCheckBoxEvents_SinkHelper sinkHelper = new OlkCheckBoxEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_MouseMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes the first equal MouseMove handler. If nothing matches, the loop runs up to
        /// count and the call returns without touching COM.
        /// </summary>
        public void remove_MouseMove(OlkCheckBoxEvents_MouseMoveEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            OlkCheckBoxEvents_SinkHelper sinkHelper = ((OlkCheckBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_MouseMoveDelegate != null) 
                                        && sinkHelper.m_MouseMoveDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                // ReleaseComObject decrements the runtime callable wrapper's
                                // reference count for the connection point, and the field is
                                // cleared right after so that no later call goes through the
                                // released wrapper.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers a MouseUp handler. The helper is appended to the end of the list, so removals
        /// search older subscriptions first.
        /// </summary>
        public void add_MouseUp(OlkCheckBoxEvents_MouseUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                OlkCheckBoxEvents_SinkHelper sinkHelper = new OlkCheckBoxEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_MouseUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes the first equal MouseUp handler, and disconnects entirely when it was the
        /// only helper left.
        /// </summary>
        public void remove_MouseUp(OlkCheckBoxEvents_MouseUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            OlkCheckBoxEvents_SinkHelper sinkHelper = ((OlkCheckBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_MouseUpDelegate != null) 
                                        && sinkHelper.m_MouseUpDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers an Enter handler through the same lock, lazy Init, Advise and list steps as
        /// add_Click.
        /// </summary>
        public void add_Enter(OlkCheckBoxEvents_EnterEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                OlkCheckBoxEvents_SinkHelper sinkHelper = new OlkCheckBoxEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_EnterDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes the first Enter helper whose delegate equals the handler; helpers for other
        /// events stay registered under their own cookies.
        /// </summary>
        public void remove_Enter(OlkCheckBoxEvents_EnterEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            OlkCheckBoxEvents_SinkHelper sinkHelper = ((OlkCheckBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_EnterDelegate != null) 
                                        && sinkHelper.m_EnterDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers an Exit handler. The cookie from Advise is stored on the helper because both
        /// remove_Exit and the finalizer pass it to Unadvise.
        /// </summary>
        public void add_Exit(OlkCheckBoxEvents_ExitEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                OlkCheckBoxEvents_SinkHelper sinkHelper = new OlkCheckBoxEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_ExitDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes the first matching Exit helper; a call made after the list was reset to
        /// null returns at once.
        /// </summary>
        public void remove_Exit(OlkCheckBoxEvents_ExitEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            OlkCheckBoxEvents_SinkHelper sinkHelper = ((OlkCheckBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_ExitDelegate != null) 
                                        && sinkHelper.m_ExitDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers a KeyDown handler in a helper of its own, which is kept in the shared list
        /// alongside the helpers of every other event.
        /// </summary>
        public void add_KeyDown(OlkCheckBoxEvents_KeyDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                OlkCheckBoxEvents_SinkHelper sinkHelper = new OlkCheckBoxEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_KeyDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes the first matching KeyDown helper. index is compared with the count from
        /// before the removal, which is enough because the loop ends at the first match.
        /// </summary>
        public void remove_KeyDown(OlkCheckBoxEvents_KeyDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            OlkCheckBoxEvents_SinkHelper sinkHelper = ((OlkCheckBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_KeyDownDelegate != null) 
                                        && sinkHelper.m_KeyDownDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers a KeyPress handler; the delegate is stored only after Advise has returned a
        /// cookie.
        /// </summary>
        public void add_KeyPress(OlkCheckBoxEvents_KeyPressEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                OlkCheckBoxEvents_SinkHelper sinkHelper = new OlkCheckBoxEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_KeyPressDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes the first matching KeyPress helper, removing it from the list before asking
        /// the connection point to unadvise its cookie.
        /// </summary>
        public void remove_KeyPress(OlkCheckBoxEvents_KeyPressEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            OlkCheckBoxEvents_SinkHelper sinkHelper = ((OlkCheckBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_KeyPressDelegate != null) 
                                        && sinkHelper.m_KeyPressDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers a KeyUp handler with the same steps as add_Click.
        /// </summary>
        public void add_KeyUp(OlkCheckBoxEvents_KeyUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                OlkCheckBoxEvents_SinkHelper sinkHelper = new OlkCheckBoxEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_KeyUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes the first matching KeyUp helper. A list that exists but is empty (count 0),
        /// for example after the first Advise threw, skips the loop entirely.
        /// </summary>
        public void remove_KeyUp(OlkCheckBoxEvents_KeyUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            OlkCheckBoxEvents_SinkHelper sinkHelper = ((OlkCheckBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_KeyUpDelegate != null) 
                                        && sinkHelper.m_KeyUpDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers a Change handler. If Init throws, the finally releases the lock and no helper
        /// is created.
        /// </summary>
        public void add_Change(OlkCheckBoxEvents_ChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                OlkCheckBoxEvents_SinkHelper sinkHelper = new OlkCheckBoxEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_ChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes the first matching Change helper; the helper is located by its
        /// m_ChangeDelegate alone.
        /// </summary>
        public void remove_Change(OlkCheckBoxEvents_ChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            OlkCheckBoxEvents_SinkHelper sinkHelper = ((OlkCheckBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_ChangeDelegate != null) 
                                        && sinkHelper.m_ChangeDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers an AfterUpdate handler under the same lock and lazy connection as the other
        /// add_ methods.
        /// </summary>
        public void add_AfterUpdate(OlkCheckBoxEvents_AfterUpdateEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                OlkCheckBoxEvents_SinkHelper sinkHelper = new OlkCheckBoxEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_AfterUpdateDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes the first matching AfterUpdate helper. When it is the only helper, the
        /// connection point is released and the next add_ call reconnects.
        /// </summary>
        public void remove_AfterUpdate(OlkCheckBoxEvents_AfterUpdateEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            OlkCheckBoxEvents_SinkHelper sinkHelper = ((OlkCheckBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_AfterUpdateDelegate != null) 
                                        && sinkHelper.m_AfterUpdateDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers a BeforeUpdate handler, the last of the thirteen add_ methods, with the same
        /// steps as add_Click.
        /// </summary>
        public void add_BeforeUpdate(OlkCheckBoxEvents_BeforeUpdateEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                OlkCheckBoxEvents_SinkHelper sinkHelper = new OlkCheckBoxEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_BeforeUpdateDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes the first matching BeforeUpdate helper, following the same count rule as
        /// remove_Click.
        /// </summary>
        public void remove_BeforeUpdate(OlkCheckBoxEvents_BeforeUpdateEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            OlkCheckBoxEvents_SinkHelper sinkHelper = ((OlkCheckBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_BeforeUpdateDelegate != null) 
                                        && sinkHelper.m_BeforeUpdateDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only casts and stores the container; no COM call is made until the first add_. A
        /// container that does not implement IConnectionPointContainer makes the cast throw
        /// InvalidCastException here.
        /// </summary>
        public OlkCheckBoxEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Runs the finalizer body directly. Object.Finalize is protected, so it is fetched by
        /// reflection, and invoking it dispatches to this class's override. SuppressFinalize then
        /// stops the garbage collector from running it a second time.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unadvises every helper still in the list, whatever its event, and then releases the
        /// connection point. A provider that never connected, or whose last helper was removed, has
        /// m_ConnectionPoint null and goes straight to the finally.
        /// </summary>
        ~OlkCheckBoxEvents_EventProvider() {
            System.Threading.Monitor.Enter(this);
            try {
                // m_aEventSinkHelpers is set together with m_ConnectionPoint in Init and cleared
                // together with it elsewhere, so it is non-null whenever this test passes.
                if (this.m_ConnectionPoint != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        OlkCheckBoxEvents_SinkHelper sinkHelper = ((OlkCheckBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // An exception here jumps to the catch below, so later helpers and the
                        // release step are skipped for that call.
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            catch (System.Exception) {
                // No exception may leave a finalizer: on the finalizer thread it ends the process,
                // and off Windows ReleaseComObject throws PlatformNotSupportedException.
            }
            finally {
                // The lock is taken inside the finalizer too, so a Dispose call cannot interleave
                // with an add_ or remove_ running on another thread.
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
