/*
 * Connects .NET event subscriptions to a COM connection point for option-button events. Each add_
 * accessor finds the connection point through Init only when none is held. It then creates a new
 * OlkOptionButtonEvents_SinkHelper carrying just that one handler, advises it, and stores it with
 * its cookie in a list shared by every event type. Each remove_ accessor unadvises the first
 * helper whose delegate for its event equals the handler. When the list held at most one helper,
 * it also releases the connection point and drops the list, so a later add starts again through
 * Init. The finalizer, which Dispose runs through reflection, unadvises every helper still held.
 * All accessors and the finalizer lock on the provider instance itself.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace Microsoft.Office.Interop.Outlook
{
    internal sealed partial class OlkOptionButtonEvents_EventProvider : 
        OlkOptionButtonEvents_Event, 
        System.IDisposable
    {
        
        /// <summary>
        /// This is the COM object passed to the constructor. Only Init queries it, so it is kept
        /// for the provider's whole life, even after the connection point has been released.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds the helpers currently advised, one per added handler of any event type. It is null
        /// before the first add and after the removal that empties it, and the remove accessors
        /// test for that null before searching.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Set by Init. Null means the connection point was never found or has already been
        /// released, and the add accessors treat that null as the signal to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for the event interface given by the GUID below and starts
        /// an empty helper list. Callers hold the lock and call it only when m_ConnectionPoint is
        /// null. If the lookup throws, neither field is assigned, so the next add tries again.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // Builds the interface identifier from its 16 bytes in Guid byte-array order. The sink
            // helpers advised later must implement that interface, or Advise fails.
            System.Guid guid = new System.Guid(new byte[] {225, 114, 6, 0, 0, 0, 0, 0, 192, 0, 0, 0, 0, 0, 0, 70});
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pCP);
            m_ConnectionPoint = pCP;
            // The list is created together with the connection point, so Init sets the two as a
            // pair and the release code clears them as a pair.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes a click handler by giving it its own advised sink helper. Adding the same
        /// handler twice produces two advised helpers, and each remove takes out only one of them.
        /// </summary>
        public void add_Click(OlkOptionButtonEvents_ClickEventHandler handler)
        {
            // Locking on the provider serialises every add and remove accessor and the finalizer
            // against each other.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Init runs on the first add, and again on the first add after the last remove has
                // released everything.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                OlkOptionButtonEvents_SinkHelper eventSinkHelper = new OlkOptionButtonEvents_SinkHelper();
                int dwCookie = 0;
                // Advise registers the helper with the COM source and returns the cookie needed to
                // unadvise it. If Advise throws, the helper is never stored and the list stays as
                // it was.
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_ClickDelegate = handler;
                // Keeping the helper in the list holds a reference to it and lets remove and the
                // finalizer find its cookie.
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one click handler by finding the first helper whose click delegate equals
        /// it and unadvising that one. A handler that was never added matches nothing, and the call
        /// changes nothing.
        /// </summary>
        public void remove_Click(OlkOptionButtonEvents_ClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means nothing is advised, so there is nothing to remove.
                if ((m_aEventSinkHelpers != null))
                {
                    // cnt counts helpers of every event type, not just click helpers, so the
                    // release below waits until the whole list held only this one.
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        OlkOptionButtonEvents_SinkHelper eventSinkHelper = ((OlkOptionButtonEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Delegate equality compares target and method, so a new delegate built
                        // from the same method and object matches the stored one.
                        if (((eventSinkHelper.m_ClickDelegate != null) 
                                    && eventSinkHelper.m_ClickDelegate.Equals(handler)))
                        {
                            // Removing an item while looping to a fixed cnt works only because the
                            // loop breaks straight afterwards.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // cnt was read before RemoveAt, so cnt <= 1 means the list is now
                            // empty. For example, cnt 1 leaves 0 helpers and the connection point
                            // is released. cnt 3 leaves 2 helpers and it is kept.
                            if ((cnt <= 1))
                            {
                                // Releasing the wrapper and nulling both fields returns the
                                // provider to its starting state, so the next add_ calls Init
                                // again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Follows the same steps as add_Click, but this helper has only m_DoubleClickDelegate
        /// assigned, so it serves double clicks alone.
        /// </summary>
        public void add_DoubleClick(OlkOptionButtonEvents_DoubleClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                OlkOptionButtonEvents_SinkHelper eventSinkHelper = new OlkOptionButtonEvents_SinkHelper();
                int dwCookie = 0;
                // The cookie comes back through the out parameter. It is stored before the helper
                // joins the list, so remove never finds a helper without its cookie.
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_DoubleClickDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Mirrors remove_Click for double-click handlers. A helper added for another event has
        /// m_DoubleClickDelegate left at its null default, and the null test skips it.
        /// </summary>
        public void remove_DoubleClick(OlkOptionButtonEvents_DoubleClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        OlkOptionButtonEvents_SinkHelper eventSinkHelper = ((OlkOptionButtonEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // The null test comes first because Equals is called on the stored
                        // delegate, and calling it on a null field would throw.
                        if (((eventSinkHelper.m_DoubleClickDelegate != null) 
                                    && eventSinkHelper.m_DoubleClickDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise uses the cookie saved at add time. If it throws, the helper
                            // is already out of the list, and finally still releases the lock.
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((cnt <= 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a mouse-down handler. The helper list grows by one on every add, whatever the
        /// event type.
        /// </summary>
        public void add_MouseDown(OlkOptionButtonEvents_MouseDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // m_ConnectionPoint, not the list, decides whether to initialise, because Init
                // sets both and the release code clears both.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                OlkOptionButtonEvents_SinkHelper eventSinkHelper = new OlkOptionButtonEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_MouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// For example, after add_Click(h1) and add_MouseDown(h2) the list holds two helpers.
        /// Removing h2 sees cnt 2, unadvises that helper and keeps the connection point for h1.
        /// </summary>
        public void remove_MouseDown(OlkOptionButtonEvents_MouseDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        OlkOptionButtonEvents_SinkHelper eventSinkHelper = ((OlkOptionButtonEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((eventSinkHelper.m_MouseDownDelegate != null) 
                                    && eventSinkHelper.m_MouseDownDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((cnt <= 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a mouse-move handler through its own helper and cookie.
        /// </summary>
        public void add_MouseMove(OlkOptionButtonEvents_MouseMoveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                OlkOptionButtonEvents_SinkHelper eventSinkHelper = new OlkOptionButtonEvents_SinkHelper();
                int dwCookie = 0;
                // Each helper gets a separate Advise, so the COM source calls every advised sink
                // for each event it raises.
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_MouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The search runs in insertion order, so when the same handler was added twice, the older
        /// helper is unadvised first.
        /// </summary>
        public void remove_MouseMove(OlkOptionButtonEvents_MouseMoveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        OlkOptionButtonEvents_SinkHelper eventSinkHelper = ((OlkOptionButtonEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((eventSinkHelper.m_MouseMoveDelegate != null) 
                                    && eventSinkHelper.m_MouseMoveDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // For example, calling add_MouseMove(h) twice gives cnt 2 on the first
                            // remove, which leaves one helper and keeps the connection point. The
                            // second remove sees cnt 1 and releases it.
                            if ((cnt <= 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// A null handler is not rejected. It is advised with a null m_MouseUpDelegate, which the
        /// null test in remove_MouseUp never matches.
        /// </summary>
        public void add_MouseUp(OlkOptionButtonEvents_MouseUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                OlkOptionButtonEvents_SinkHelper eventSinkHelper = new OlkOptionButtonEvents_SinkHelper();
                int dwCookie = 0;
                // Advise runs while the lock is held, so another thread entering any accessor
                // waits until this add finishes.
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_MouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the oldest helper holding this mouse-up handler. Helpers for other events and
        /// other handlers stay advised.
        /// </summary>
        public void remove_MouseUp(OlkOptionButtonEvents_MouseUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        OlkOptionButtonEvents_SinkHelper eventSinkHelper = ((OlkOptionButtonEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((eventSinkHelper.m_MouseUpDelegate != null) 
                                    && eventSinkHelper.m_MouseUpDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // RemoveAt and Unadvise happen under the same lock, so no other
                            // accessor sees the list between the two steps.
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((cnt <= 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an Enter handler using the same steps: initialise if needed, advise, then
        /// store.
        /// </summary>
        public void add_Enter(OlkOptionButtonEvents_EnterEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                OlkOptionButtonEvents_SinkHelper eventSinkHelper = new OlkOptionButtonEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_EnterDelegate = handler;
                // The list is an untyped ArrayList, which is why the remove accessors and the
                // finalizer cast entries back to OlkOptionButtonEvents_SinkHelper.
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one Enter subscription. When there is no list, because nothing was ever added or
        /// everything was removed, the call does nothing.
        /// </summary>
        public void remove_Enter(OlkOptionButtonEvents_EnterEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        OlkOptionButtonEvents_SinkHelper eventSinkHelper = ((OlkOptionButtonEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((eventSinkHelper.m_EnterDelegate != null) 
                                    && eventSinkHelper.m_EnterDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // The release happens only on the removal that empties the list,
                            // whichever event type that last helper served.
                            if ((cnt <= 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an Exit handler. If Init throws, no helper is created, and finally still
        /// exits the monitor before the exception leaves.
        /// </summary>
        public void add_Exit(OlkOptionButtonEvents_ExitEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                OlkOptionButtonEvents_SinkHelper eventSinkHelper = new OlkOptionButtonEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_ExitDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The loop bound is the count before removal. Because of the break, the loop never reads
        /// past the shortened list.
        /// </summary>
        public void remove_Exit(OlkOptionButtonEvents_ExitEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        OlkOptionButtonEvents_SinkHelper eventSinkHelper = ((OlkOptionButtonEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((eventSinkHelper.m_ExitDelegate != null) 
                                    && eventSinkHelper.m_ExitDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Checking cnt, not m_aEventSinkHelpers.Count, gives the same answer
                            // here, since the list is exactly one shorter after RemoveAt.
                            if ((cnt <= 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a KeyDown handler. The helper's m_dwCookie is the only link between the
        /// helper and its COM connection.
        /// </summary>
        public void add_KeyDown(OlkOptionButtonEvents_KeyDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                OlkOptionButtonEvents_SinkHelper eventSinkHelper = new OlkOptionButtonEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_KeyDownDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first helper whose KeyDown delegate equals the handler, then unadvises it
        /// using that helper's cookie.
        /// </summary>
        public void remove_KeyDown(OlkOptionButtonEvents_KeyDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        OlkOptionButtonEvents_SinkHelper eventSinkHelper = ((OlkOptionButtonEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((eventSinkHelper.m_KeyDownDelegate != null) 
                                    && eventSinkHelper.m_KeyDownDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((cnt <= 1))
                            {
                                // ReleaseComObject drops the runtime wrapper's reference on the
                                // connection point. The container in m_ConnectionPointContainer is
                                // kept for the next Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a KeyPress handler in the same way as every other add accessor.
        /// </summary>
        public void add_KeyPress(OlkOptionButtonEvents_KeyPressEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                OlkOptionButtonEvents_SinkHelper eventSinkHelper = new OlkOptionButtonEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_KeyPressDelegate = handler;
                // The helper is added only after Advise succeeds, so every stored helper has a
                // live connection to unadvise.
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one KeyPress handler. If several stored handlers are equal delegates, each
        /// call removes just one.
        /// </summary>
        public void remove_KeyPress(OlkOptionButtonEvents_KeyPressEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        OlkOptionButtonEvents_SinkHelper eventSinkHelper = ((OlkOptionButtonEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((eventSinkHelper.m_KeyPressDelegate != null) 
                                    && eventSinkHelper.m_KeyPressDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((cnt <= 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Nulling the list makes the null test at the top of every remove
                                // accessor return early until the next add.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a KeyUp handler through a new helper and cookie.
        /// </summary>
        public void add_KeyUp(OlkOptionButtonEvents_KeyUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                OlkOptionButtonEvents_SinkHelper eventSinkHelper = new OlkOptionButtonEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_KeyUpDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one KeyUp subscription. Matching uses delegate equality only, never the cookie.
        /// </summary>
        public void remove_KeyUp(OlkOptionButtonEvents_KeyUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        OlkOptionButtonEvents_SinkHelper eventSinkHelper = ((OlkOptionButtonEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((eventSinkHelper.m_KeyUpDelegate != null) 
                                    && eventSinkHelper.m_KeyUpDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((cnt <= 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // The connection point and list are cleared together here,
                                // matching how Init sets them.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a Change handler. Each helper created in this class carries exactly one
        /// delegate, so no helper serves two event types.
        /// </summary>
        public void add_Change(OlkOptionButtonEvents_ChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                OlkOptionButtonEvents_SinkHelper eventSinkHelper = new OlkOptionButtonEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                // Only m_ChangeDelegate is assigned, so this helper is found only by
                // remove_Change.
                eventSinkHelper.m_ChangeDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one Change subscription. Other handlers are not affected, except that the last
        /// removal overall also releases the connection point.
        /// </summary>
        public void remove_Change(OlkOptionButtonEvents_ChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        OlkOptionButtonEvents_SinkHelper eventSinkHelper = ((OlkOptionButtonEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((eventSinkHelper.m_ChangeDelegate != null) 
                                    && eventSinkHelper.m_ChangeDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((cnt <= 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // After this, m_ConnectionPoint is null and the finalizer has
                                // nothing left to unadvise.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an AfterUpdate handler with its own advised helper.
        /// </summary>
        public void add_AfterUpdate(OlkOptionButtonEvents_AfterUpdateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                OlkOptionButtonEvents_SinkHelper eventSinkHelper = new OlkOptionButtonEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_AfterUpdateDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first helper holding this AfterUpdate handler. If no helper matches, the
        /// list and connection point are left untouched.
        /// </summary>
        public void remove_AfterUpdate(OlkOptionButtonEvents_AfterUpdateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        OlkOptionButtonEvents_SinkHelper eventSinkHelper = ((OlkOptionButtonEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((eventSinkHelper.m_AfterUpdateDelegate != null) 
                                    && eventSinkHelper.m_AfterUpdateDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((cnt <= 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Once the list is dropped, the next add's Init creates a fresh
                                // list and finds the connection point again.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a BeforeUpdate handler. The accessor returns nothing, so the cookie is kept
        /// only on the helper.
        /// </summary>
        public void add_BeforeUpdate(OlkOptionButtonEvents_BeforeUpdateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                OlkOptionButtonEvents_SinkHelper eventSinkHelper = new OlkOptionButtonEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_BeforeUpdateDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one BeforeUpdate subscription by delegate equality, using the same
        /// search-unadvise-release steps as the other remove accessors.
        /// </summary>
        public void remove_BeforeUpdate(OlkOptionButtonEvents_BeforeUpdateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        OlkOptionButtonEvents_SinkHelper eventSinkHelper = ((OlkOptionButtonEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((eventSinkHelper.m_BeforeUpdateDelegate != null) 
                                    && eventSinkHelper.m_BeforeUpdateDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((cnt <= 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // As with every remove accessor, clearing both fields here lets
                                // the next add rebuild them through Init.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Casts the COM event source to IConnectionPointContainer. An object without that
        /// interface makes the cast throw InvalidCastException. No connection point is looked up
        /// until the first add.
        /// </summary>
        public OlkOptionButtonEvents_EventProvider(object pConnectionContainer)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pConnectionContainer));
        }
        
        /// <summary>
        /// Runs the finalizer body through reflection to unadvise and release immediately, then
        /// suppresses the later finalizer call so the cleanup does not run a second time.
        /// </summary>
        public void Dispose()
        {
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Takes the same lock as the accessors, so cleanup cannot interleave with an add or
        /// remove. It unadvises every remaining helper, releases the connection point and clears
        /// both fields. A second run does nothing because m_ConnectionPoint is then null.
        /// </summary>
        ~OlkOptionButtonEvents_EventProvider()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null connection point means it was never found or has already been released,
                // and the list is null too, so the whole cleanup is skipped.
                if (m_ConnectionPoint != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++)
                    {
                        OlkOptionButtonEvents_SinkHelper eventSinkHelper = ((OlkOptionButtonEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Each helper is unadvised by its own cookie but stays in the list until
                        // the whole list is dropped below.
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                    }
                    // Release happens once, after all helpers are disconnected, just as in the
                    // remove accessors.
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
            finally
            {
                // Exit runs even after the catch has swallowed an error, so the finalizer does not
                // leave the provider's lock held.
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
