/*
 * Lets managed code subscribe to five business card control events (Click, DoubleClick, MouseDown,
 * MouseMove, MouseUp). Each add becomes a COM connection point advise, and each remove becomes an
 * unadvise. The first add calls Init, which looks up the connection point on the container given
 * to the constructor. Each added handler then gets its own sink helper and cookie, kept in one
 * shared list. Removing the last helper, or finalizing or disposing, unadvises and releases the
 * connection point and nulls both fields, so a later add starts over with Init. These methods lock
 * on the provider instance.
 */
namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;
    using Microsoft.Win32;

    internal sealed partial class OlkBusinessCardControlEvents_EventProvider : OlkBusinessCardControlEvents_Event, IDisposable
    {
        // Methods
        public void add_Click(OlkBusinessCardControlEvents_ClickEventHandler handler)
        {
            // Locking on this makes the add, remove and finalizer methods here take turns, so two
            // threads don't change the connection point and helper list at the same time.
            Monitor.Enter(this);
            try
            {
                // A null connection point means nothing is subscribed yet, or the last
                // subscription was torn down; Init then finds the connection point and starts a
                // fresh, empty helper list.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Each handler gets its own helper and its own advise, so three subscribed
                // handlers make three separate COM connections, and adding the same handler twice
                // makes two.
                OlkBusinessCardControlEvents_SinkHelper @object = new OlkBusinessCardControlEvents_SinkHelper();
                int dwCookie = 0;
                // Advise registers the helper as an event sink and returns the cookie for that
                // connection; if it throws, nothing has been added to the list yet.
                this.m_ConnectionPoint.Advise(@object, out dwCookie);
                // The cookie is kept on the helper so the remove methods and the finalizer can
                // pass it back to Unadvise.
                @object.m_dwCookie = dwCookie;
                @object.m_ClickDelegate = handler;
                // The list holds helpers for all five events together, so its count is the total
                // number of live subscriptions across them.
                this.m_aEventSinkHelpers.Add(@object);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_Click, storing the handler in the helper's double-click slot.
        /// </summary>
        public void add_DoubleClick(OlkBusinessCardControlEvents_DoubleClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                OlkBusinessCardControlEvents_SinkHelper @object = new OlkBusinessCardControlEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(@object, out dwCookie);
                @object.m_dwCookie = dwCookie;
                @object.m_DoubleClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(@object);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_Click, storing the handler in the helper's mouse-down slot.
        /// </summary>
        public void add_MouseDown(OlkBusinessCardControlEvents_MouseDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                OlkBusinessCardControlEvents_SinkHelper @object = new OlkBusinessCardControlEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(@object, out dwCookie);
                @object.m_dwCookie = dwCookie;
                @object.m_MouseDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(@object);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_Click, storing the handler in the helper's mouse-move slot.
        /// </summary>
        public void add_MouseMove(OlkBusinessCardControlEvents_MouseMoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                OlkBusinessCardControlEvents_SinkHelper @object = new OlkBusinessCardControlEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(@object, out dwCookie);
                @object.m_dwCookie = dwCookie;
                @object.m_MouseMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(@object);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_Click, storing the handler in the helper's mouse-up slot.
        /// </summary>
        public void add_MouseUp(OlkBusinessCardControlEvents_MouseUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                OlkBusinessCardControlEvents_SinkHelper @object = new OlkBusinessCardControlEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(@object, out dwCookie);
                @object.m_dwCookie = dwCookie;
                @object.m_MouseUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(@object);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Runs the finalizer body through reflection to unadvise and release now, then suppresses
        /// finalization so the runtime does not run it a second time.
        /// </summary>
        public void Dispose()
        {
            typeof(OlkBusinessCardControlEvents_EventProvider).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unadvises each stored helper by its cookie and then releases the connection point; the
        /// lock keeps this from overlapping an add or remove in progress.
        /// </summary>
        ~OlkBusinessCardControlEvents_EventProvider()
        {
            Monitor.Enter(this);
            try
            {
                // When the connection point is null (never initialized, or already torn down by a
                // remove or an earlier Dispose), there is nothing to release and the body does
                // nothing.
                if (this.m_ConnectionPoint != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        OlkBusinessCardControlEvents_SinkHelper helper = (OlkBusinessCardControlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // The runtime wrapper's reference to the connection point is dropped only
                    // after every cookie in the list has been unadvised.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    // Nulling both fields returns the provider to its starting state, so a later
                    // add calls Init again and remove calls find no list and return.
                    this.m_aEventSinkHelpers = null;
                }
            }
            catch (System.Exception)
            {
                // No exception may leave a finalizer: on the finalizer thread it ends the process,
                // and off Windows ReleaseComObject throws PlatformNotSupportedException.
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Looks up the connection point for the event interface named by the identifier below and
        /// pairs it with a new helper list; the add methods call it whenever no connection point is
        /// held.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ppcp = null;
            Guid riid = new Guid(new byte[] { 0xee, 0x72, 6, 0, 0, 0, 0, 0, 0xc0, 0, 0, 0, 0, 0, 0, 70 });
            // A failing HRESULT from FindConnectionPoint surfaces as an exception before anything
            // is stored, leaving m_ConnectionPoint null so the next add tries Init again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppcp);
            this.m_ConnectionPoint = ppcp;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public OlkBusinessCardControlEvents_EventProvider(object pConnectionPointContainer)
        {
            // The cast queries the COM object for IConnectionPointContainer; an object without it
            // fails here with InvalidCastException rather than at the first add.
            this.m_ConnectionPointContainer = (IConnectionPointContainer) pConnectionPointContainer;
        }

        /// <summary>
        /// Removes one subscription whose click handler equals the given one, unadvises it, and
        /// tears down the connection point when it was the last subscription of any kind.
        /// </summary>
        public void remove_Click(OlkBusinessCardControlEvents_ClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // A null list means nothing is subscribed, so the call does nothing; a handler
                // that matches no helper likewise changes nothing.
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is read before RemoveAt, so it includes the subscription being
                    // removed.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        OlkBusinessCardControlEvents_SinkHelper helper = (OlkBusinessCardControlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Delegate Equals compares target and method, so a different delegate
                        // instance for the same method on the same object still matches; helpers
                        // made for other events have a null click slot and are skipped.
                        if ((helper.m_ClickDelegate != null) && helper.m_ClickDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise uses the cookie recorded at add time to stop COM from
                            // calling this helper.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // With count 2, say one Click and one MouseUp handler, removing the
                            // Click leaves one and keeps the connection; a later remove_MouseUp
                            // sees count 1, so it also releases the connection point and nulls
                            // both fields.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Only the first match is removed, so a handler added twice needs two
                            // remove calls.
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as remove_Click, matching on the double-click slot.
        /// </summary>
        public void remove_DoubleClick(OlkBusinessCardControlEvents_DoubleClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        OlkBusinessCardControlEvents_SinkHelper helper = (OlkBusinessCardControlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_DoubleClickDelegate != null) && helper.m_DoubleClickDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as remove_Click, matching on the mouse-down slot.
        /// </summary>
        public void remove_MouseDown(OlkBusinessCardControlEvents_MouseDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        OlkBusinessCardControlEvents_SinkHelper helper = (OlkBusinessCardControlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_MouseDownDelegate != null) && helper.m_MouseDownDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as remove_Click, matching on the mouse-move slot.
        /// </summary>
        public void remove_MouseMove(OlkBusinessCardControlEvents_MouseMoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        OlkBusinessCardControlEvents_SinkHelper helper = (OlkBusinessCardControlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_MouseMoveDelegate != null) && helper.m_MouseMoveDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as remove_Click, matching on the mouse-up slot.
        /// </summary>
        public void remove_MouseUp(OlkBusinessCardControlEvents_MouseUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        OlkBusinessCardControlEvents_SinkHelper helper = (OlkBusinessCardControlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_MouseUpDelegate != null) && helper.m_MouseUpDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        // Fields
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Live sink helpers, one per added handler; null before the first add and again after the
        /// last remove or finalization.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point obtained by Init; the add methods test it for null to decide whether
        /// Init must run first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
    }
}
