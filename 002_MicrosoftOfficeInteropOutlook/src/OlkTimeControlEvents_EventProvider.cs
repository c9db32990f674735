/*
 * Lets managed code subscribe to and unsubscribe from a COM time control's events through the COM
 * connection-point protocol. The constructor only stores the object's IConnectionPointContainer.
 * The first add_ call runs Init, which looks up the connection point for one event interface and
 * creates an empty list of sink helpers. Each add_ call advises a new
 * OlkTimeControlEvents_SinkHelper holding that one handler and keeps its cookie. Each remove_ call
 * unadvises the first helper holding an equal delegate, and releases the connection point once the
 * last helper is gone. Every add_ and remove_ method, and the finalizer that Dispose also runs,
 * locks on the instance itself.
 */
namespace Microsoft.Office.Interop.Outlook;

using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

internal sealed partial class OlkTimeControlEvents_EventProvider : OlkTimeControlEvents_Event, IDisposable
{
    /// <summary>
    /// Cast from the object given to the constructor. Init asks it for a connection point each time
    /// the provider goes from no subscriptions to one.
    /// </summary>
    private IConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// Holds one sink helper per completed add_ call, in subscription order. It is null before the
    /// first add_ and again after the last helper is removed. Init sets it together with
    /// m_ConnectionPoint, and remove_ clears the two together.
    /// </summary>
    private ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Null means there is no live connection. Every add_ tests it to decide whether to run Init,
    /// and the finalizer tests it to decide whether anything needs unadvising.
    /// </summary>
    private IConnectionPoint m_ConnectionPoint;
    
    /// <summary>
    /// Runs under the instance lock, called from an add_ method when m_ConnectionPoint is null. It
    /// fetches the connection point and starts a new, empty helper list.
    /// </summary>
    private void Init()
    {
        IConnectionPoint connectionPoint = null;
        // Interface identifier of the event interface whose connection point is wanted. Every
        // later Advise hands a sink helper to the connection point found with this identifier.
        Guid guid = new Guid(new byte[]
        {
            240,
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
            70
        });
        // Asks the container for the connection point that serves that interface. The out value
        // becomes the shared m_ConnectionPoint used by every later Advise and Unadvise, whatever
        // the event.
        this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
        this.m_ConnectionPoint = connectionPoint;
        // A new list replaces any earlier one. Init only runs after remove_ has set the list to
        // null, or before any subscription existed.
        this.m_aEventSinkHelpers = new ArrayList();
    }
    
    /// <summary>
    /// Subscribes handler to Click. Each call advises a new sink helper, so adding the same
    /// delegate twice gives two helpers, two cookies and two calls per event, and takes two
    /// remove_Click calls to undo.
    /// </summary>
    public void add_Click(OlkTimeControlEvents_ClickEventHandler handler)
    {
        // Takes the instance lock that every other add_ and remove_ method and the finalizer also
        // take. This stops two threads from changing the list and the connection point at once.
        Monitor.Enter(this);
        try
        {
            // True before the first subscription and again after remove_ has dropped the last
            // helper. Subscriptions can therefore start over after a full unsubscribe.
            if (m_ConnectionPoint == null)
            {
                Init();
            }
            // Only the Click field of this new helper is set below. Its cookie and delegate are
            // what later searches look at.
            OlkTimeControlEvents_SinkHelper olkTimeControlEvents_SinkHelper = new OlkTimeControlEvents_SinkHelper();
            int dwCookie = 0;
            // Advise registers the helper with the COM object and returns the cookie that Unadvise
            // needs later. It runs before the helper is added to the list, so if Advise throws,
            // nothing is recorded and the finally block still releases the lock.
            m_ConnectionPoint.Advise(olkTimeControlEvents_SinkHelper, out dwCookie);
            olkTimeControlEvents_SinkHelper.m_dwCookie = dwCookie;
            olkTimeControlEvents_SinkHelper.m_ClickDelegate = handler;
            // Recording the helper lets remove_Click and the finalizer find its cookie later.
            m_aEventSinkHelpers.Add(olkTimeControlEvents_SinkHelper);
        }
        finally
        {
            // Runs on every path, including an exception from Init or Advise, so the lock is never
            // left held.
            Monitor.Exit(this);
        }
    }
    
    /// <summary>
    /// Unsubscribes handler from Click by finding the first helper whose Click delegate equals it.
    /// It does nothing if no helper matches or nothing was ever subscribed.
    /// </summary>
    public void remove_Click(OlkTimeControlEvents_ClickEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            // Null before any add_ and after the last helper was removed. In both cases there is
            // nothing to unsubscribe.
            if (m_aEventSinkHelpers != null)
            {
                // count is read once before the loop. The loop breaks right after RemoveAt, so the
                // list never shrinks under the running index.
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        OlkTimeControlEvents_SinkHelper olkTimeControlEvents_SinkHelper = (OlkTimeControlEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Helpers made by other add_ methods have a null Click field and are
                        // skipped. Delegate Equals compares target and method, so a separately
                        // built delegate for the same method and target also matches.
                        if (olkTimeControlEvents_SinkHelper.m_ClickDelegate != null && olkTimeControlEvents_SinkHelper.m_ClickDelegate.Equals(handler))
                        {
                            // The helper leaves the list before Unadvise is called with its
                            // cookie.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(olkTimeControlEvents_SinkHelper.m_dwCookie);
                            // count still holds the size from before RemoveAt, so count <= 1 means
                            // the list is now empty. Example: with one helper, count is 1, the
                            // list drops to 0, and the connection point is released with both
                            // fields set to null. With three helpers, count is 3 and the
                            // connection point is kept for the other two.
                            if (count <= 1)
                            {
                                // Gives up this wrapper's reference to the connection point. The
                                // next add_ for any event runs Init again to get a new one.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    } while (++index < count);
                }
            }
        }
        finally
        {
            Monitor.Exit(this);
        }
    }
    
    /// <summary>
    /// Subscribes handler to DoubleClick with its own sink helper and cookie, in the same steps as
    /// add_Click. Helpers for every event share one list and one connection point.
    /// </summary>
    public void add_DoubleClick(OlkTimeControlEvents_DoubleClickEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            // Whichever add_ method runs first does the setup. Later calls for any event reuse it.
            if (m_ConnectionPoint == null)
            {
                Init();
            }
            OlkTimeControlEvents_SinkHelper olkTimeControlEvents_SinkHelper = new OlkTimeControlEvents_SinkHelper();
            int dwCookie = 0;
            // The cookie from this Advise is what remove_DoubleClick or the finalizer later passes
            // to Unadvise.
            m_ConnectionPoint.Advise(olkTimeControlEvents_SinkHelper, out dwCookie);
            olkTimeControlEvents_SinkHelper.m_dwCookie = dwCookie;
            olkTimeControlEvents_SinkHelper.m_DoubleClickDelegate = handler;
            m_aEventSinkHelpers.Add(olkTimeControlEvents_SinkHelper);
        }
        finally
        {
            Monitor.Exit(this);
        }
    }
    
    /// <summary>
    /// Undoes one add_DoubleClick for an equal delegate. The search skips helpers created for other
    /// events because their DoubleClick field is null.
    /// </summary>
    public void remove_DoubleClick(OlkTimeControlEvents_DoubleClickEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            if (m_aEventSinkHelpers != null)
            {
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        OlkTimeControlEvents_SinkHelper olkTimeControlEvents_SinkHelper = (OlkTimeControlEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (olkTimeControlEvents_SinkHelper.m_DoubleClickDelegate != null && olkTimeControlEvents_SinkHelper.m_DoubleClickDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(olkTimeControlEvents_SinkHelper.m_dwCookie);
                            // Dropping the last helper, whatever its event, closes the connection.
                            // Example: with one Click and one DoubleClick helper, removing the
                            // DoubleClick one sees count 2 and keeps the connection point for
                            // Click.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    } while (++index < count);
                }
            }
        }
        finally
        {
            Monitor.Exit(this);
        }
    }
    
    /// <summary>
    /// Subscribes handler to MouseDown. A null handler is still advised and stored. Because the
    /// remove_ search skips helpers whose field is null, such a helper stays until the finalizer
    /// unadvises it.
    /// </summary>
    public void add_MouseDown(OlkTimeControlEvents_MouseDownEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            if (m_ConnectionPoint == null)
            {
                Init();
            }
            OlkTimeControlEvents_SinkHelper olkTimeControlEvents_SinkHelper = new OlkTimeControlEvents_SinkHelper();
            int dwCookie = 0;
            // If this is the first subscription, the connection point used here was just obtained
            // by Init under the same lock.
            m_ConnectionPoint.Advise(olkTimeControlEvents_SinkHelper, out dwCookie);
            olkTimeControlEvents_SinkHelper.m_dwCookie = dwCookie;
            olkTimeControlEvents_SinkHelper.m_MouseDownDelegate = handler;
            m_aEventSinkHelpers.Add(olkTimeControlEvents_SinkHelper);
        }
        finally
        {
            Monitor.Exit(this);
        }
    }
    
    /// <summary>
    /// Unsubscribes one MouseDown handler. The lock is taken before the null test, so a concurrent
    /// final remove_ cannot clear the list between the test and the loop.
    /// </summary>
    public void remove_MouseDown(OlkTimeControlEvents_MouseDownEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            if (m_aEventSinkHelpers != null)
            {
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        OlkTimeControlEvents_SinkHelper olkTimeControlEvents_SinkHelper = (OlkTimeControlEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // The first match wins. If the same delegate was added twice, this removes
                        // the earlier helper and leaves the later one advised.
                        if (olkTimeControlEvents_SinkHelper.m_MouseDownDelegate != null && olkTimeControlEvents_SinkHelper.m_MouseDownDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(olkTimeControlEvents_SinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    } while (++index < count);
                }
            }
        }
        finally
        {
            Monitor.Exit(this);
        }
    }
    
    /// <summary>
    /// Subscribes handler to MouseMove. The helper goes into the shared list with this handler in
    /// its MouseMove field.
    /// </summary>
    public void add_MouseMove(OlkTimeControlEvents_MouseMoveEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            if (m_ConnectionPoint == null)
            {
                Init();
            }
            OlkTimeControlEvents_SinkHelper olkTimeControlEvents_SinkHelper = new OlkTimeControlEvents_SinkHelper();
            int dwCookie = 0;
            m_ConnectionPoint.Advise(olkTimeControlEvents_SinkHelper, out dwCookie);
            olkTimeControlEvents_SinkHelper.m_dwCookie = dwCookie;
            olkTimeControlEvents_SinkHelper.m_MouseMoveDelegate = handler;
            m_aEventSinkHelpers.Add(olkTimeControlEvents_SinkHelper);
        }
        finally
        {
            Monitor.Exit(this);
        }
    }
    
    /// <summary>
    /// Removes at most one MouseMove subscription per call. A handler that was never added, or was
    /// already removed, leaves the list and the connection unchanged.
    /// </summary>
    public void remove_MouseMove(OlkTimeControlEvents_MouseMoveEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            if (m_aEventSinkHelpers != null)
            {
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        OlkTimeControlEvents_SinkHelper olkTimeControlEvents_SinkHelper = (OlkTimeControlEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (olkTimeControlEvents_SinkHelper.m_MouseMoveDelegate != null && olkTimeControlEvents_SinkHelper.m_MouseMoveDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise uses the cookie saved when this helper was advised, so only
                            // this helper's subscription ends.
                            m_ConnectionPoint.Unadvise(olkTimeControlEvents_SinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    } while (++index < count);
                }
            }
        }
        finally
        {
            Monitor.Exit(this);
        }
    }
    
    /// <summary>
    /// Subscribes handler to MouseUp. The helper list and connection point are shared with all the
    /// other events of this provider.
    /// </summary>
    public void add_MouseUp(OlkTimeControlEvents_MouseUpEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            if (m_ConnectionPoint == null)
            {
                Init();
            }
            OlkTimeControlEvents_SinkHelper olkTimeControlEvents_SinkHelper = new OlkTimeControlEvents_SinkHelper();
            int dwCookie = 0;
            m_ConnectionPoint.Advise(olkTimeControlEvents_SinkHelper, out dwCookie);
            olkTimeControlEvents_SinkHelper.m_dwCookie = dwCookie;
            olkTimeControlEvents_SinkHelper.m_MouseUpDelegate = handler;
            m_aEventSinkHelpers.Add(olkTimeControlEvents_SinkHelper);
        }
        finally
        {
            Monitor.Exit(this);
        }
    }
    
    /// <summary>
    /// Unsubscribes one MouseUp handler, matched by delegate equality against each helper's MouseUp
    /// field in list order.
    /// </summary>
    public void remove_MouseUp(OlkTimeControlEvents_MouseUpEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            if (m_aEventSinkHelpers != null)
            {
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        OlkTimeControlEvents_SinkHelper olkTimeControlEvents_SinkHelper = (OlkTimeControlEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (olkTimeControlEvents_SinkHelper.m_MouseUpDelegate != null && olkTimeControlEvents_SinkHelper.m_MouseUpDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(olkTimeControlEvents_SinkHelper.m_dwCookie);
                            // When the last helper goes, the list is set to null rather than left
                            // empty, so later remove_ calls stop at the null test and the next
                            // add_ runs Init.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    } while (++index < count);
                }
            }
        }
        finally
        {
            Monitor.Exit(this);
        }
    }
    
    /// <summary>
    /// Subscribes handler to Enter with a new helper and cookie, in the same steps as every other
    /// add_ method.
    /// </summary>
    public void add_Enter(OlkTimeControlEvents_EnterEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            if (m_ConnectionPoint == null)
            {
                Init();
            }
            OlkTimeControlEvents_SinkHelper olkTimeControlEvents_SinkHelper = new OlkTimeControlEvents_SinkHelper();
            int dwCookie = 0;
            m_ConnectionPoint.Advise(olkTimeControlEvents_SinkHelper, out dwCookie);
            olkTimeControlEvents_SinkHelper.m_dwCookie = dwCookie;
            olkTimeControlEvents_SinkHelper.m_EnterDelegate = handler;
            m_aEventSinkHelpers.Add(olkTimeControlEvents_SinkHelper);
        }
        finally
        {
            Monitor.Exit(this);
        }
    }
    
    /// <summary>
    /// Unsubscribes one Enter handler. Helpers for other events stay in place, so the connection
    /// stays open while any of them remain.
    /// </summary>
    public void remove_Enter(OlkTimeControlEvents_EnterEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            if (m_aEventSinkHelpers != null)
            {
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        OlkTimeControlEvents_SinkHelper olkTimeControlEvents_SinkHelper = (OlkTimeControlEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (olkTimeControlEvents_SinkHelper.m_EnterDelegate != null && olkTimeControlEvents_SinkHelper.m_EnterDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(olkTimeControlEvents_SinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    } while (++index < count);
                }
            }
        }
        finally
        {
            Monitor.Exit(this);
        }
    }
    
    /// <summary>
    /// Subscribes handler to Exit. Holding the lock across Init, Advise and Add keeps the list and
    /// the connection point consistent for concurrent callers.
    /// </summary>
    public void add_Exit(OlkTimeControlEvents_ExitEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            if (m_ConnectionPoint == null)
            {
                Init();
            }
            OlkTimeControlEvents_SinkHelper olkTimeControlEvents_SinkHelper = new OlkTimeControlEvents_SinkHelper();
            int dwCookie = 0;
            m_ConnectionPoint.Advise(olkTimeControlEvents_SinkHelper, out dwCookie);
            olkTimeControlEvents_SinkHelper.m_dwCookie = dwCookie;
            olkTimeControlEvents_SinkHelper.m_ExitDelegate = handler;
            m_aEventSinkHelpers.Add(olkTimeControlEvents_SinkHelper);
        }
        finally
        {
            Monitor.Exit(this);
        }
    }
    
    /// <summary>
    /// Unsubscribes one Exit handler. Example: with Exit helpers A and B holding the same delegate,
    /// the first call removes A, and a second call is needed to remove B.
    /// </summary>
    public void remove_Exit(OlkTimeControlEvents_ExitEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            if (m_aEventSinkHelpers != null)
            {
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        OlkTimeControlEvents_SinkHelper olkTimeControlEvents_SinkHelper = (OlkTimeControlEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (olkTimeControlEvents_SinkHelper.m_ExitDelegate != null && olkTimeControlEvents_SinkHelper.m_ExitDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(olkTimeControlEvents_SinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    } while (++index < count);
                }
            }
        }
        finally
        {
            Monitor.Exit(this);
        }
    }
    
    /// <summary>
    /// Subscribes handler to KeyDown with its own helper, so removing it does not disturb any other
    /// subscription.
    /// </summary>
    public void add_KeyDown(OlkTimeControlEvents_KeyDownEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            if (m_ConnectionPoint == null)
            {
                Init();
            }
            OlkTimeControlEvents_SinkHelper olkTimeControlEvents_SinkHelper = new OlkTimeControlEvents_SinkHelper();
            int dwCookie = 0;
            m_ConnectionPoint.Advise(olkTimeControlEvents_SinkHelper, out dwCookie);
            olkTimeControlEvents_SinkHelper.m_dwCookie = dwCookie;
            olkTimeControlEvents_SinkHelper.m_KeyDownDelegate = handler;
            m_aEventSinkHelpers.Add(olkTimeControlEvents_SinkHelper);
        }
        finally
        {
            Monitor.Exit(this);
        }
    }
    
    /// <summary>
    /// Unsubscribes one KeyDown handler. If nothing matches, the loop runs through all count
    /// helpers and exits without changing anything.
    /// </summary>
    public void remove_KeyDown(OlkTimeControlEvents_KeyDownEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            if (m_aEventSinkHelpers != null)
            {
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        OlkTimeControlEvents_SinkHelper olkTimeControlEvents_SinkHelper = (OlkTimeControlEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (olkTimeControlEvents_SinkHelper.m_KeyDownDelegate != null && olkTimeControlEvents_SinkHelper.m_KeyDownDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(olkTimeControlEvents_SinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    } while (++index < count);
                }
            }
        }
        finally
        {
            Monitor.Exit(this);
        }
    }
    
    /// <summary>
    /// Subscribes handler to KeyPress. The new helper is appended at the end of the shared list.
    /// </summary>
    public void add_KeyPress(OlkTimeControlEvents_KeyPressEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            if (m_ConnectionPoint == null)
            {
                Init();
            }
            OlkTimeControlEvents_SinkHelper olkTimeControlEvents_SinkHelper = new OlkTimeControlEvents_SinkHelper();
            int dwCookie = 0;
            m_ConnectionPoint.Advise(olkTimeControlEvents_SinkHelper, out dwCookie);
            olkTimeControlEvents_SinkHelper.m_dwCookie = dwCookie;
            olkTimeControlEvents_SinkHelper.m_KeyPressDelegate = handler;
            m_aEventSinkHelpers.Add(olkTimeControlEvents_SinkHelper);
        }
        finally
        {
            Monitor.Exit(this);
        }
    }
    
    /// <summary>
    /// Unsubscribes one KeyPress handler, the first in subscription order whose KeyPress delegate
    /// equals it.
    /// </summary>
    public void remove_KeyPress(OlkTimeControlEvents_KeyPressEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            if (m_aEventSinkHelpers != null)
            {
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        OlkTimeControlEvents_SinkHelper olkTimeControlEvents_SinkHelper = (OlkTimeControlEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (olkTimeControlEvents_SinkHelper.m_KeyPressDelegate != null && olkTimeControlEvents_SinkHelper.m_KeyPressDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(olkTimeControlEvents_SinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    } while (++index < count);
                }
            }
        }
        finally
        {
            Monitor.Exit(this);
        }
    }
    
    /// <summary>
    /// Subscribes handler to KeyUp. After a full unsubscribe, this call sets up a fresh connection
    /// through Init.
    /// </summary>
    public void add_KeyUp(OlkTimeControlEvents_KeyUpEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            if (m_ConnectionPoint == null)
            {
                Init();
            }
            OlkTimeControlEvents_SinkHelper olkTimeControlEvents_SinkHelper = new OlkTimeControlEvents_SinkHelper();
            int dwCookie = 0;
            m_ConnectionPoint.Advise(olkTimeControlEvents_SinkHelper, out dwCookie);
            olkTimeControlEvents_SinkHelper.m_dwCookie = dwCookie;
            olkTimeControlEvents_SinkHelper.m_KeyUpDelegate = handler;
            m_aEventSinkHelpers.Add(olkTimeControlEvents_SinkHelper);
        }
        finally
        {
            Monitor.Exit(this);
        }
    }
    
    /// <summary>
    /// Unsubscribes one KeyUp handler. The connection point is released only when this removal
    /// leaves the list empty.
    /// </summary>
    public void remove_KeyUp(OlkTimeControlEvents_KeyUpEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            if (m_aEventSinkHelpers != null)
            {
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        OlkTimeControlEvents_SinkHelper olkTimeControlEvents_SinkHelper = (OlkTimeControlEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (olkTimeControlEvents_SinkHelper.m_KeyUpDelegate != null && olkTimeControlEvents_SinkHelper.m_KeyUpDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(olkTimeControlEvents_SinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    } while (++index < count);
                }
            }
        }
        finally
        {
            Monitor.Exit(this);
        }
    }
    
    /// <summary>
    /// Subscribes handler to Change with a new helper and cookie, recorded in the shared list.
    /// </summary>
    public void add_Change(OlkTimeControlEvents_ChangeEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            if (m_ConnectionPoint == null)
            {
                Init();
            }
            OlkTimeControlEvents_SinkHelper olkTimeControlEvents_SinkHelper = new OlkTimeControlEvents_SinkHelper();
            int dwCookie = 0;
            m_ConnectionPoint.Advise(olkTimeControlEvents_SinkHelper, out dwCookie);
            olkTimeControlEvents_SinkHelper.m_dwCookie = dwCookie;
            olkTimeControlEvents_SinkHelper.m_ChangeDelegate = handler;
            m_aEventSinkHelpers.Add(olkTimeControlEvents_SinkHelper);
        }
        finally
        {
            Monitor.Exit(this);
        }
    }
    
    /// <summary>
    /// Unsubscribes one Change handler, matched by delegate equality. Helpers for other events are
    /// skipped because their Change field is null.
    /// </summary>
    public void remove_Change(OlkTimeControlEvents_ChangeEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            if (m_aEventSinkHelpers != null)
            {
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        OlkTimeControlEvents_SinkHelper olkTimeControlEvents_SinkHelper = (OlkTimeControlEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (olkTimeControlEvents_SinkHelper.m_ChangeDelegate != null && olkTimeControlEvents_SinkHelper.m_ChangeDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(olkTimeControlEvents_SinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    } while (++index < count);
                }
            }
        }
        finally
        {
            Monitor.Exit(this);
        }
    }
    
    /// <summary>
    /// Subscribes handler to DropButtonClick. This is done the same way as every other event, with
    /// one helper and one Advise per call.
    /// </summary>
    public void add_DropButtonClick(OlkTimeControlEvents_DropButtonClickEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            if (m_ConnectionPoint == null)
            {
                Init();
            }
            OlkTimeControlEvents_SinkHelper olkTimeControlEvents_SinkHelper = new OlkTimeControlEvents_SinkHelper();
            int dwCookie = 0;
            m_ConnectionPoint.Advise(olkTimeControlEvents_SinkHelper, out dwCookie);
            olkTimeControlEvents_SinkHelper.m_dwCookie = dwCookie;
            olkTimeControlEvents_SinkHelper.m_DropButtonClickDelegate = handler;
            m_aEventSinkHelpers.Add(olkTimeControlEvents_SinkHelper);
        }
        finally
        {
            Monitor.Exit(this);
        }
    }
    
    /// <summary>
    /// Unsubscribes one DropButtonClick handler. If the list is null or nothing matches, the call
    /// returns without touching COM.
    /// </summary>
    public void remove_DropButtonClick(OlkTimeControlEvents_DropButtonClickEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            if (m_aEventSinkHelpers != null)
            {
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        OlkTimeControlEvents_SinkHelper olkTimeControlEvents_SinkHelper = (OlkTimeControlEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (olkTimeControlEvents_SinkHelper.m_DropButtonClickDelegate != null && olkTimeControlEvents_SinkHelper.m_DropButtonClickDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(olkTimeControlEvents_SinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    } while (++index < count);
                }
            }
        }
        finally
        {
            Monitor.Exit(this);
        }
    }
    
    /// <summary>
    /// Subscribes handler to AfterUpdate with its own helper and cookie.
    /// </summary>
    public void add_AfterUpdate(OlkTimeControlEvents_AfterUpdateEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            if (m_ConnectionPoint == null)
            {
                Init();
            }
            OlkTimeControlEvents_SinkHelper olkTimeControlEvents_SinkHelper = new OlkTimeControlEvents_SinkHelper();
            int dwCookie = 0;
            m_ConnectionPoint.Advise(olkTimeControlEvents_SinkHelper, out dwCookie);
            olkTimeControlEvents_SinkHelper.m_dwCookie = dwCookie;
            olkTimeControlEvents_SinkHelper.m_AfterUpdateDelegate = handler;
            m_aEventSinkHelpers.Add(olkTimeControlEvents_SinkHelper);
        }
        finally
        {
            Monitor.Exit(this);
        }
    }
    
    /// <summary>
    /// Unsubscribes one AfterUpdate handler. Removing the last remaining helper of any event
    /// releases the connection point.
    /// </summary>
    public void remove_AfterUpdate(OlkTimeControlEvents_AfterUpdateEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            if (m_aEventSinkHelpers != null)
            {
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        OlkTimeControlEvents_SinkHelper olkTimeControlEvents_SinkHelper = (OlkTimeControlEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (olkTimeControlEvents_SinkHelper.m_AfterUpdateDelegate != null && olkTimeControlEvents_SinkHelper.m_AfterUpdateDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(olkTimeControlEvents_SinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    } while (++index < count);
                }
            }
        }
        finally
        {
            Monitor.Exit(this);
        }
    }
    
    /// <summary>
    /// Subscribes handler to BeforeUpdate. The cookie is stored on the helper so the finalizer can
    /// unadvise it even if remove_ is never called.
    /// </summary>
    public void add_BeforeUpdate(OlkTimeControlEvents_BeforeUpdateEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            if (m_ConnectionPoint == null)
            {
                Init();
            }
            OlkTimeControlEvents_SinkHelper olkTimeControlEvents_SinkHelper = new OlkTimeControlEvents_SinkHelper();
            int dwCookie = 0;
            m_ConnectionPoint.Advise(olkTimeControlEvents_SinkHelper, out dwCookie);
            olkTimeControlEvents_SinkHelper.m_dwCookie = dwCookie;
            olkTimeControlEvents_SinkHelper.m_BeforeUpdateDelegate = handler;
            m_aEventSinkHelpers.Add(olkTimeControlEvents_SinkHelper);
        }
        finally
        {
            Monitor.Exit(this);
        }
    }
    
    /// <summary>
    /// Unsubscribes one BeforeUpdate handler, the first equal one in subscription order.
    /// </summary>
    public void remove_BeforeUpdate(OlkTimeControlEvents_BeforeUpdateEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            if (m_aEventSinkHelpers != null)
            {
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        OlkTimeControlEvents_SinkHelper olkTimeControlEvents_SinkHelper = (OlkTimeControlEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (olkTimeControlEvents_SinkHelper.m_BeforeUpdateDelegate != null && olkTimeControlEvents_SinkHelper.m_BeforeUpdateDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(olkTimeControlEvents_SinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                // After this release, the finalizer finds m_ConnectionPoint null
                                // and has nothing left to do.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    } while (++index < count);
                }
            }
        }
        finally
        {
            Monitor.Exit(this);
        }
    }
    
    /// <summary>
    /// Only stores the container, so no COM call is made until the first add_. The cast throws
    /// InvalidCastException if container does not implement IConnectionPointContainer.
    /// </summary>
    public OlkTimeControlEvents_EventProvider(object container)
    {
        m_ConnectionPointContainer = (IConnectionPointContainer)container;
    }
    
    /// <summary>
    /// Runs the finalizer body below on the calling thread. It does this by invoking object's
    /// nonpublic Finalize through reflection, which dispatches virtually to this class's finalizer.
    /// Then it asks the garbage collector not to finalize the object later.
    /// </summary>
    public void Dispose()
    {
        typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
        // The cleanup has already cleared both fields, so a second run would find
        // m_ConnectionPoint null and do nothing. Suppressing it spares the collector that work.
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Unadvises every helper still in the list, releases the connection point and clears both
    /// fields. It runs from the garbage collector, or from the caller through Dispose.
    /// </summary>
    ~OlkTimeControlEvents_EventProvider()
    {
        // Takes the same lock as add_ and remove_, so a Dispose on one thread cannot interleave
        // with a subscription change on another.
        Monitor.Enter(this);
        try
        {
            // Null means remove_ already released everything, or nothing was ever subscribed. A
            // repeated run, as after Dispose, then does nothing.
            if (m_ConnectionPoint != null)
            {
                // The list is not null here, because Init sets it together with m_ConnectionPoint
                // and remove_ clears the two together.
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    OlkTimeControlEvents_SinkHelper olkTimeControlEvents_SinkHelper = (OlkTimeControlEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // Helpers stay in the list while they are unadvised, and the whole list is
                    // dropped afterwards.
                    m_ConnectionPoint.Unadvise(olkTimeControlEvents_SinkHelper.m_dwCookie);
                }
                // Released only after all the Unadvise calls, since each of them goes through this
                // connection point.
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
