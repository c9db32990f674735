/*
 * Bridges COM connection-point events of a combo box control to .NET delegates. The constructor
 * keeps the given object as an IConnectionPointContainer, and the first add_ call runs Init, which
 * finds one connection point by a fixed interface identifier and starts an empty list of sink
 * helpers. Each add_ call creates its own sink helper, advises it on that connection point, stores
 * the returned cookie and the handler in it, and appends it to the list. Each remove_ call
 * unadvises the first helper holding an equal handler for the same event, and drops the connection
 * point once the list would be empty. Add, remove and finalizer paths all lock on the instance,
 * and Dispose runs the finalizer's cleanup early.
 */
namespace Microsoft.Office.Interop.Outlook
{
    using System.Collections;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class OlkComboBoxEvents_EventProvider : OlkComboBoxEvents_Event, IDisposable
    {
        // Reference to the server's connection point container.
        private IConnectionPointContainer m_ConnectionPointContainer;

        // Sink helpers that are currently advised.
        private ArrayList m_aEventSinkHelpers;

        // Reference to the server's connection point.
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called from each add_ method under the instance lock whenever m_ConnectionPoint is null,
        /// which happens on first use and again after a remove emptied the list and released the
        /// point. It asks the container for the connection point matching the identifier below and
        /// then replaces the helper list with a new empty one. If FindConnectionPoint throws,
        /// neither field is assigned, so m_ConnectionPoint stays null and the next add_ call tries
        /// again.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // These sixteen bytes form the identifier passed to FindConnectionPoint. That call
            // takes it by ref, so it has to live in a local variable.
            Guid tmpGUID = new Guid(new byte[]
                            {
                                0xe3,
                                0x72,
                                6,
                                0,
                                0,
                                0,
                                0,
                                0,
                                0xc0,
                                0,
                                0,
                                0,
                                0,
                                0,
                                0,
                                70
                            });
            // The out value goes into a local first and is stored in the field only afterwards, so
            // the field is left untouched if the lookup throws.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            // The list is created only after the connection point is stored. Each add_ method
            // appends to it right after Init returns.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes handler to Click by giving it a sink helper of its own rather than combining
        /// delegates. Subscribing the same handler twice therefore creates two helpers with two
        /// cookies, and each one needs its own remove_Click.
        /// </summary>
        public void add_Click(OlkComboBoxEvents_ClickEventHandler handler)
        {
            // Locking on the instance serializes every add, remove and finalizer path of this
            // provider. As a result Init runs only once per setup, and the list and the connection
            // point always change together.
            Monitor.Enter(this);
            try
            {
                // Null means either that nothing has been set up yet or that the last remove
                // released everything. In both cases Init builds a fresh connection point and a
                // fresh list.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                OlkComboBoxEvents_SinkHelper helper = new OlkComboBoxEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the cookie and handler are stored in the helper. If Advise
                // throws, the helper is never added to the list, and the finally block still
                // releases the lock.
                m_ConnectionPoint.Advise(helper, out cookie);
                // This cookie is the only key Unadvise accepts later, both in remove_Click and in
                // the finalizer.
                helper.m_dwCookie = cookie;
                helper.m_ClickDelegate = handler;
                // Appending keeps the subscription order. Because remove_ methods scan from index
                // 0, the oldest of several equal handlers is removed first.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Exiting in finally pairs with the Enter above, so an exception from Init or
                // Advise does not leave the instance locked.
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes by scanning the list for the first helper whose Click delegate equals
        /// handler. For example, with [A Click=h1, B MouseUp=h2, C Click=h2], remove_Click(h2) sees
        /// tmpCount 3. Index 0 fails Equals, and index 1 is skipped because its Click delegate is
        /// null. Index 2 matches, so C is removed and unadvised, and since 3 &gt; 1 the connection
        /// point is kept.
        /// </summary>
        public void remove_Click(OlkComboBoxEvents_ClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // The list is null before the first add and after the last helper was removed.
                // Removing in either state does nothing and throws nothing.
                if (m_aEventSinkHelpers != null)
                {
                    // tmpCount is read before any removal. The loop breaks right after its single
                    // RemoveAt, so this stale count never indexes past the shortened list.
                    int tmpCount = m_aEventSinkHelpers.Count;
                    int tmpIndex = 0;
                    // A do-while body runs at least once, so this guard keeps it from reading
                    // index 0 of an empty list.
                    if (0 < tmpCount)
                    {
                        do
                        {
                            OlkComboBoxEvents_SinkHelper tmpEventSink = (OlkComboBoxEvents_SinkHelper)m_aEventSinkHelpers[tmpIndex];
                            // Helpers created for other events leave this delegate null and are
                            // skipped. Delegate.Equals compares target and method, so a new
                            // delegate wrapping the same method on the same object still matches.
                            if ((tmpEventSink.m_ClickDelegate != null && tmpEventSink.m_ClickDelegate.Equals(handler)))
                            {
                                // The helper leaves the list before Unadvise is called. If
                                // Unadvise throws, the helper is already gone from the list, and
                                // its cookie is not tried again later.
                                m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                m_ConnectionPoint.Unadvise(tmpEventSink.m_dwCookie);
                                // tmpCount is the size before RemoveAt, so a value of 1 or less
                                // means the last helper for any event has just gone. The
                                // connection point is then released, and both fields are nulled so
                                // that the next add_ call runs Init again.
                                if (tmpCount <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Only the first match is removed per call. A handler added twice
                                // needs two remove_Click calls.
                                break;
                            }
                            tmpIndex = tmpIndex + 1;
                        } while (tmpIndex < tmpCount);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern as add_Click, but the handler is stored in the helper's DoubleClick slot.
        /// Every other slot of this helper stays at whatever the helper's constructor sets.
        /// </summary>
        public void add_DoubleClick(OlkComboBoxEvents_DoubleClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // This null check is what makes the provider usable again after the last handler
                // of any event was removed.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                OlkComboBoxEvents_SinkHelper helper = new OlkComboBoxEvents_SinkHelper();
                int cookie = 0;
                // Each helper gets a separate Advise, so the server holds one sink, and one
                // cookie, per subscribed handler.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DoubleClickDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Mirrors remove_Click but matches on the DoubleClick delegate. A handler subscribed only
        /// to Click is never matched here, even if it is the same delegate object.
        /// </summary>
        public void remove_DoubleClick(OlkComboBoxEvents_DoubleClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    int tmpIndex = 0;
                    if (0 < tmpCount)
                    {
                        do
                        {
                            OlkComboBoxEvents_SinkHelper tmpEventSink = (OlkComboBoxEvents_SinkHelper)m_aEventSinkHelpers[tmpIndex];
                            // The null check must come first: calling Equals on a null delegate
                            // field would throw NullReferenceException.
                            if ((tmpEventSink.m_DoubleClickDelegate != null && tmpEventSink.m_DoubleClickDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                m_ConnectionPoint.Unadvise(tmpEventSink.m_dwCookie);
                                // The connection point is released here only when the removed
                                // helper was the list's sole entry. Helpers for other events keep
                                // the point alive.
                                if (tmpCount <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            tmpIndex = tmpIndex + 1;
                        } while (tmpIndex < tmpCount);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a MouseDown handler. The lock is held across Init and Advise, so two threads
        /// adding at once cannot both run Init.
        /// </summary>
        public void add_MouseDown(OlkComboBoxEvents_MouseDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                OlkComboBoxEvents_SinkHelper helper = new OlkComboBoxEvents_SinkHelper();
                int cookie = 0;
                // If the server refuses the sink, Advise throws and nothing is recorded. The
                // provider state is unchanged except for an Init that may already have run.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the oldest helper whose MouseDown delegate equals handler. If no helper matches,
        /// the loop ends at tmpCount and nothing changes.
        /// </summary>
        public void remove_MouseDown(OlkComboBoxEvents_MouseDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    int tmpIndex = 0;
                    if (0 < tmpCount)
                    {
                        do
                        {
                            OlkComboBoxEvents_SinkHelper tmpEventSink = (OlkComboBoxEvents_SinkHelper)m_aEventSinkHelpers[tmpIndex];
                            if ((tmpEventSink.m_MouseDownDelegate != null && tmpEventSink.m_MouseDownDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                // The cookie stored at add time identifies exactly this sink to
                                // the server. Other helpers advised on the same point stay
                                // connected.
                                m_ConnectionPoint.Unadvise(tmpEventSink.m_dwCookie);
                                if (tmpCount <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            tmpIndex = tmpIndex + 1;
                        } while (tmpIndex < tmpCount);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a MouseMove handler through its own advised helper, following the shared add_
        /// sequence.
        /// </summary>
        public void add_MouseMove(OlkComboBoxEvents_MouseMoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                OlkComboBoxEvents_SinkHelper helper = new OlkComboBoxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one MouseMove subscription. If the handler was never added, the scan runs
        /// through every index and exits without touching the connection point.
        /// </summary>
        public void remove_MouseMove(OlkComboBoxEvents_MouseMoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    int tmpIndex = 0;
                    if (0 < tmpCount)
                    {
                        do
                        {
                            OlkComboBoxEvents_SinkHelper tmpEventSink = (OlkComboBoxEvents_SinkHelper)m_aEventSinkHelpers[tmpIndex];
                            if ((tmpEventSink.m_MouseMoveDelegate != null && tmpEventSink.m_MouseMoveDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                m_ConnectionPoint.Unadvise(tmpEventSink.m_dwCookie);
                                if (tmpCount <= 1)
                                {
                                    // Releasing the runtime callable wrapper decrements its
                                    // reference count. m_ConnectionPoint is nulled right after, so
                                    // nothing here uses the released wrapper.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            tmpIndex = tmpIndex + 1;
                        } while (tmpIndex < tmpCount);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a MouseUp handler. The helper is added to the list only after its cookie and
        /// delegate are both set.
        /// </summary>
        public void add_MouseUp(OlkComboBoxEvents_MouseUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                OlkComboBoxEvents_SinkHelper helper = new OlkComboBoxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one MouseUp subscription using the same first-match scan. Example: with a single
        /// helper holding MouseUp=h, tmpCount is 1, so after unadvising it the connection point is
        /// released and the list set to null.
        /// </summary>
        public void remove_MouseUp(OlkComboBoxEvents_MouseUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    int tmpIndex = 0;
                    if (0 < tmpCount)
                    {
                        do
                        {
                            OlkComboBoxEvents_SinkHelper tmpEventSink = (OlkComboBoxEvents_SinkHelper)m_aEventSinkHelpers[tmpIndex];
                            if ((tmpEventSink.m_MouseUpDelegate != null && tmpEventSink.m_MouseUpDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                m_ConnectionPoint.Unadvise(tmpEventSink.m_dwCookie);
                                if (tmpCount <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            tmpIndex = tmpIndex + 1;
                        } while (tmpIndex < tmpCount);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers an Enter handler through the shared add_ sequence.
        /// </summary>
        public void add_Enter(OlkComboBoxEvents_EnterEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                OlkComboBoxEvents_SinkHelper helper = new OlkComboBoxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EnterDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one Enter subscription. The count check uses the size before removal, so
        /// removing the second of two helpers leaves one helper and keeps the point.
        /// </summary>
        public void remove_Enter(OlkComboBoxEvents_EnterEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    int tmpIndex = 0;
                    if (0 < tmpCount)
                    {
                        do
                        {
                            OlkComboBoxEvents_SinkHelper tmpEventSink = (OlkComboBoxEvents_SinkHelper)m_aEventSinkHelpers[tmpIndex];
                            if ((tmpEventSink.m_EnterDelegate != null && tmpEventSink.m_EnterDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                m_ConnectionPoint.Unadvise(tmpEventSink.m_dwCookie);
                                if (tmpCount <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            tmpIndex = tmpIndex + 1;
                        } while (tmpIndex < tmpCount);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers an Exit handler through the shared add_ sequence.
        /// </summary>
        public void add_Exit(OlkComboBoxEvents_ExitEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                OlkComboBoxEvents_SinkHelper helper = new OlkComboBoxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ExitDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one Exit subscription. Once all helpers are gone, a later add_Exit reconnects
        /// from scratch through Init.
        /// </summary>
        public void remove_Exit(OlkComboBoxEvents_ExitEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    int tmpIndex = 0;
                    if (0 < tmpCount)
                    {
                        do
                        {
                            OlkComboBoxEvents_SinkHelper tmpEventSink = (OlkComboBoxEvents_SinkHelper)m_aEventSinkHelpers[tmpIndex];
                            if ((tmpEventSink.m_ExitDelegate != null && tmpEventSink.m_ExitDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                m_ConnectionPoint.Unadvise(tmpEventSink.m_dwCookie);
                                if (tmpCount <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            tmpIndex = tmpIndex + 1;
                        } while (tmpIndex < tmpCount);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a KeyDown handler. Its delegate type differs from the others, so it lands in
        /// the KeyDown slot only.
        /// </summary>
        public void add_KeyDown(OlkComboBoxEvents_KeyDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                OlkComboBoxEvents_SinkHelper helper = new OlkComboBoxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_KeyDownDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one KeyDown subscription by delegate equality.
        /// </summary>
        public void remove_KeyDown(OlkComboBoxEvents_KeyDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    int tmpIndex = 0;
                    if (0 < tmpCount)
                    {
                        do
                        {
                            // The cast from ArrayList's object element holds because only add_
                            // methods fill the list, and each of them adds an
                            // OlkComboBoxEvents_SinkHelper.
                            OlkComboBoxEvents_SinkHelper tmpEventSink = (OlkComboBoxEvents_SinkHelper)m_aEventSinkHelpers[tmpIndex];
                            if ((tmpEventSink.m_KeyDownDelegate != null && tmpEventSink.m_KeyDownDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                m_ConnectionPoint.Unadvise(tmpEventSink.m_dwCookie);
                                if (tmpCount <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            tmpIndex = tmpIndex + 1;
                        } while (tmpIndex < tmpCount);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a KeyPress handler through the shared add_ sequence.
        /// </summary>
        public void add_KeyPress(OlkComboBoxEvents_KeyPressEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                OlkComboBoxEvents_SinkHelper helper = new OlkComboBoxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_KeyPressDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one KeyPress subscription using the same scan and teardown as the other remove_
        /// methods.
        /// </summary>
        public void remove_KeyPress(OlkComboBoxEvents_KeyPressEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    int tmpIndex = 0;
                    if (0 < tmpCount)
                    {
                        do
                        {
                            OlkComboBoxEvents_SinkHelper tmpEventSink = (OlkComboBoxEvents_SinkHelper)m_aEventSinkHelpers[tmpIndex];
                            if ((tmpEventSink.m_KeyPressDelegate != null && tmpEventSink.m_KeyPressDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                m_ConnectionPoint.Unadvise(tmpEventSink.m_dwCookie);
                                if (tmpCount <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            tmpIndex = tmpIndex + 1;
                        } while (tmpIndex < tmpCount);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a KeyUp handler through the shared add_ sequence.
        /// </summary>
        public void add_KeyUp(OlkComboBoxEvents_KeyUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                OlkComboBoxEvents_SinkHelper helper = new OlkComboBoxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_KeyUpDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one KeyUp subscription.
        /// </summary>
        public void remove_KeyUp(OlkComboBoxEvents_KeyUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    int tmpIndex = 0;
                    if (0 < tmpCount)
                    {
                        do
                        {
                            OlkComboBoxEvents_SinkHelper tmpEventSink = (OlkComboBoxEvents_SinkHelper)m_aEventSinkHelpers[tmpIndex];
                            if ((tmpEventSink.m_KeyUpDelegate != null && tmpEventSink.m_KeyUpDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                m_ConnectionPoint.Unadvise(tmpEventSink.m_dwCookie);
                                if (tmpCount <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            tmpIndex = tmpIndex + 1;
                        } while (tmpIndex < tmpCount);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a Change handler through the shared add_ sequence.
        /// </summary>
        public void add_Change(OlkComboBoxEvents_ChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                OlkComboBoxEvents_SinkHelper helper = new OlkComboBoxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ChangeDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one Change subscription.
        /// </summary>
        public void remove_Change(OlkComboBoxEvents_ChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    int tmpIndex = 0;
                    if (0 < tmpCount)
                    {
                        do
                        {
                            OlkComboBoxEvents_SinkHelper tmpEventSink = (OlkComboBoxEvents_SinkHelper)m_aEventSinkHelpers[tmpIndex];
                            if ((tmpEventSink.m_ChangeDelegate != null && tmpEventSink.m_ChangeDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                m_ConnectionPoint.Unadvise(tmpEventSink.m_dwCookie);
                                if (tmpCount <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            tmpIndex = tmpIndex + 1;
                        } while (tmpIndex < tmpCount);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a DropButtonClick handler through the shared add_ sequence.
        /// </summary>
        public void add_DropButtonClick(OlkComboBoxEvents_DropButtonClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                OlkComboBoxEvents_SinkHelper helper = new OlkComboBoxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DropButtonClickDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one DropButtonClick subscription.
        /// </summary>
        public void remove_DropButtonClick(OlkComboBoxEvents_DropButtonClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    int tmpIndex = 0;
                    if (0 < tmpCount)
                    {
                        do
                        {
                            OlkComboBoxEvents_SinkHelper tmpEventSink = (OlkComboBoxEvents_SinkHelper)m_aEventSinkHelpers[tmpIndex];
                            if ((tmpEventSink.m_DropButtonClickDelegate != null && tmpEventSink.m_DropButtonClickDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                m_ConnectionPoint.Unadvise(tmpEventSink.m_dwCookie);
                                if (tmpCount <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            tmpIndex = tmpIndex + 1;
                        } while (tmpIndex < tmpCount);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers an AfterUpdate handler through the shared add_ sequence.
        /// </summary>
        public void add_AfterUpdate(OlkComboBoxEvents_AfterUpdateEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                OlkComboBoxEvents_SinkHelper helper = new OlkComboBoxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_AfterUpdateDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one AfterUpdate subscription.
        /// </summary>
        public void remove_AfterUpdate(OlkComboBoxEvents_AfterUpdateEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    int tmpIndex = 0;
                    if (0 < tmpCount)
                    {
                        do
                        {
                            OlkComboBoxEvents_SinkHelper tmpEventSink = (OlkComboBoxEvents_SinkHelper)m_aEventSinkHelpers[tmpIndex];
                            if ((tmpEventSink.m_AfterUpdateDelegate != null && tmpEventSink.m_AfterUpdateDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                m_ConnectionPoint.Unadvise(tmpEventSink.m_dwCookie);
                                if (tmpCount <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            tmpIndex = tmpIndex + 1;
                        } while (tmpIndex < tmpCount);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a BeforeUpdate handler through the shared add_ sequence.
        /// </summary>
        public void add_BeforeUpdate(OlkComboBoxEvents_BeforeUpdateEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                OlkComboBoxEvents_SinkHelper helper = new OlkComboBoxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_BeforeUpdateDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one BeforeUpdate subscription, the last event kind in this provider.
        /// </summary>
        public void remove_BeforeUpdate(OlkComboBoxEvents_BeforeUpdateEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    int tmpIndex = 0;
                    if (0 < tmpCount)
                    {
                        do
                        {
                            OlkComboBoxEvents_SinkHelper tmpEventSink = (OlkComboBoxEvents_SinkHelper)m_aEventSinkHelpers[tmpIndex];
                            if ((tmpEventSink.m_BeforeUpdateDelegate != null && tmpEventSink.m_BeforeUpdateDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                m_ConnectionPoint.Unadvise(tmpEventSink.m_dwCookie);
                                if (tmpCount <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            tmpIndex = tmpIndex + 1;
                        } while (tmpIndex < tmpCount);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only stores the object as a connection point container; no connection is made until the
        /// first add_ call. The cast throws InvalidCastException if the object does not support
        /// that interface.
        /// </summary>
        public OlkComboBoxEvents_EventProvider(object editor)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)editor;
        }

        /// <summary>
        /// Invokes Object.Finalize through reflection. Because Finalize is virtual, the call
        /// reaches this class's finalizer, which unadvises every helper and releases the connection
        /// point. A second Dispose finds m_ConnectionPoint null, so its cleanup does nothing.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // After the cleanup has run once, this stops the garbage collector from running the
            // finalizer again.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs from the garbage collector or from Dispose. Under the lock, and only while a
        /// connection point exists, it unadvises each helper by its stored cookie in list order,
        /// then releases the point and clears both fields.
        /// </summary>
        ~OlkComboBoxEvents_EventProvider()
        {
            Monitor.Enter(this);
            try
            {
                // Null means nothing was ever advised or the last remove already cleaned up; in
                // that case the list is null as well.
                if (m_ConnectionPoint != null)
                {
                    // The list is non-null whenever the connection point is, because Init sets
                    // both fields and every teardown path clears both.
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int tmpIndex = 0; tmpIndex < tmpCount; tmpIndex++)
                    {
                        OlkComboBoxEvents_SinkHelper tmpEventSink = (OlkComboBoxEvents_SinkHelper)m_aEventSinkHelpers[tmpIndex];
                        m_ConnectionPoint.Unadvise(tmpEventSink.m_dwCookie);
                    }
                    // The release comes only after every cookie has been unadvised, because each
                    // Unadvise goes through this same reference.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            catch (System.Exception)
            {
                // No exception may leave a finalizer: on the finalizer thread it ends the process,
                // and off Windows ReleaseComObject throws PlatformNotSupportedException.
            }
            finally
            {
                // Exit balances the Enter above even when the catch block has swallowed an
                // exception.
                Monitor.Exit(this);
            }
        }
    }
}
