/*
 * Connects .NET handlers to the COM connection point of a mail item so the client's item events
 * reach add-in code. Each add creates a new ItemEvents_10_SinkHelper, advises it on one shared
 * connection point, stores the returned cookie on the helper and appends the helper to a single
 * list that covers every event. Init finds that connection point from the container passed to the
 * constructor, and it runs lazily on the first add. The matching remove finds one sink by delegate
 * equality, unadvises it by its cookie and drops it from the list. When the last sink of any event
 * goes, the connection point is released and both fields are cleared, so the next add starts over
 * through Init. Every add and remove locks the provider instance, so the list and the connection
 * point always change together.
 */
namespace Microsoft.Office.Interop.Outlook
{
    
    
    #pragma warning disable 1591
    
    internal sealed partial class ItemEvents_10_EventProvider : ItemEvents_10_Event, global::System.IDisposable
    {
        
        // Reference to the server's connection point container
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        // Dynamic list to store multiple event sinks to this source, there is 1 sink per subscribed handler
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        
        // The connection point for the item events
        // Found in the container by Init
        // Released once the last sink is removed
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        // Init connection point and data structure
        private void Init()
        {
            // Only the add methods call this, while they hold the instance lock and
            // m_ConnectionPoint is null. That is the first subscription, or the first one after
            // the last sink was removed. It looks up one connection point by interface id, keeps
            // it, and starts an empty sink list, so the two fields are set up as a pair.
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // The interface id comes from a fixed 16-byte array through the Guid(byte[])
            // constructor, which needs exactly 16 bytes. It is a local built on each call and is
            // passed by ref only because the FindConnectionPoint signature requires it.
            global::System.Guid ItemEvents_10_Guid = new System.Guid(new byte[] {
                    43,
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
            // If the container has no connection point for this id, the COM call fails and the
            // runtime throws here, before either field is assigned. m_ConnectionPoint then stays
            // null, the calling add's finally releases the lock, and the next add tries the lookup
            // again.
            m_ConnectionPointContainer.FindConnectionPoint(ref ItemEvents_10_Guid, out tempConnectionPoint);
            // Keep the connection point
            m_ConnectionPoint = tempConnectionPoint;
            // The list is created right after the connection point it belongs to. The remove
            // methods null both fields together when the last sink goes, so a list always lives
            // exactly as long as one connection point.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// Event subscription methods exposed by this provider class.
        public void add_Open(ItemEvents_10_OpenEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            // The lock has to cover Init, Advise and the list insert as one step. If two threads
            // added at once without it, both could see a null connection point and run Init, and
            // the second Init would replace the list that holds the first thread's sink.
            try {
                // A null connection point means no sink is advised. Either nothing has subscribed
                // yet, or the last remove released the point. Init then fetches it again from the
                // container kept by the constructor.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // create a new sink
                ItemEvents_10_SinkHelper helper = new ItemEvents_10_SinkHelper();
                // advise the connection point
                int cookie = 0;
                // Advise registers the helper as a sink with the client and returns a cookie for
                // this one registration. If it throws, the helper is never stored, the finally
                // still releases the lock, and the connection point found by Init stays in place
                // for later adds.
                m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie is the only handle for undoing this registration, because the
                // matching remove passes it to Unadvise. Each add gets its own cookie, so adding
                // the same handler twice makes two sinks with two cookies.
                helper.m_dwCookie = cookie;
                // bind client event member w/sink event member
                helper.m_OpenDelegate = handler;
                // store helper in our event sink list
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Undoes one subscription of the given Open handler. It finds the first sink whose Open
        /// delegate equals the handler, takes it out of the list and unadvises its cookie, so each
        /// call reverses at most one add. A handler added twice needs two calls. A handler that is
        /// not subscribed, or a call made before any add, changes nothing.
        /// </summary>
        public void remove_Open(ItemEvents_10_OpenEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            // It locks on the same instance as the add methods. The scan therefore never sees a
            // list that Init is replacing, and the indexes stay valid while RemoveAt shifts later
            // entries.
            try {
                // look for handler in our event sink list
                if ((m_aEventSinkHelpers != null))
                {
                    // n is the count taken before any removal, and it also decides below whether
                    // this removal empties the list. Example: with three sinks n is 3, so removing
                    // one leaves two and the connection point is kept.
                    int n = m_aEventSinkHelpers.Count;
                    // The scan starts at index 0, so the oldest matching subscription is the one
                    // removed.
                    int i = 0;
                    // The guard stops the do-while from reading index 0 of an empty list, which
                    // exists when Init ran but the Advise that followed threw.
                    if ((0 < n))
                    {
                        // The body runs once per entry until it finds a match or i reaches n. The
                        // list is not modified while no match has been found.
                        do 
                        {
                            // Every entry was put there by an add method as an
                            // ItemEvents_10_SinkHelper, and each add sets only the one delegate
                            // field that belongs to its own event.
                            ItemEvents_10_SinkHelper helper = ((ItemEvents_10_SinkHelper)(m_aEventSinkHelpers[i]));
                            // Sinks added for other events have a null Open field and are skipped.
                            // Delegate Equals compares the target object and the method, and for
                            // multicast delegates the whole invocation list. A new delegate built
                            // from the same method on the same object therefore matches the one
                            // that was added.
                            if (((helper.m_OpenDelegate != null) 
                                        && (helper.m_OpenDelegate.Equals(handler) == true)))
                            {
                                // remove sink from source
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise passes the cookie that add_Open saved, so the client
                                // stops calling this sink. The sink is already out of the list at
                                // this point.
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // if the sink list is now empty, remove connection
                                if ((1 < n))
                                {
                                    // Other sinks, of any event, are still advised on the shared
                                    // connection point, so it must stay. The break ends the scan
                                    // because one call removes only one match.
                                    break;
                                }
                                else
                                {
                                    // n was 1, so the list is now empty. ReleaseComObject drops
                                    // this wrapper's COM reference to the connection point now
                                    // rather than at garbage collection.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    // With the field cleared, the next add runs Init again instead
                                    // of using the wrapper that was just released, which would
                                    // throw if called.
                                    m_ConnectionPoint = null;
                                    // While the list is null, every remove returns at once, until
                                    // an add rebuilds it through Init.
                                    m_aEventSinkHelpers = null;
                                }
                                // The loop must stop after the release as well, because the list
                                // field is now null and n no longer describes anything.
                                break;
                            }
                            // The index moves on only when this sink did not match. A match always
                            // leaves by break, so the shift caused by RemoveAt never makes the
                            // scan skip an entry.
                            i = (i + 1);
                        }
                        while ((i < n));
                    }
                }
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Works like add_Open but stores the handler in the helper's CustomAction field. All
        /// events share one connection point and one list, so an Open subscription and a
        /// CustomAction subscription are two entries advised on the same point.
        /// </summary>
        public void add_CustomAction(ItemEvents_10_CustomActionEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // create a new sink
                ItemEvents_10_SinkHelper helper = new ItemEvents_10_SinkHelper();
                // advise the connection point
                int cookie = 0;
                // The cookie starts at 0 only to satisfy definite assignment. The value kept is
                // the one Advise writes out.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // bind client event member w/sink event member
                helper.m_CustomActionDelegate = handler;
                // store helper in our event sink list
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Scans the shared list, so sinks of every event are visited, but only those whose
        /// CustomAction field equals the handler can match. Example: the list holds an Open sink
        /// and a CustomAction sink for handler h. remove_CustomAction(h) skips index 0, matches
        /// index 1, and because n is 2 the Open sink keeps the connection point alive.
        /// </summary>
        public void remove_CustomAction(ItemEvents_10_CustomActionEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                // look for handler in our event sink list
                if ((m_aEventSinkHelpers != null))
                {
                    int n = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < n))
                    {
                        do 
                        {
                            ItemEvents_10_SinkHelper helper = ((ItemEvents_10_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_CustomActionDelegate != null) 
                                        && (helper.m_CustomActionDelegate.Equals(handler) == true)))
                            {
                                // remove sink from source
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // if the sink list is now empty, remove connection
                                if ((1 < n))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < n));
                    }
                }
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The whole method runs under the instance lock, including the COM calls in Init and
        /// Advise. A slow Advise therefore holds up every other add and remove on this provider
        /// until it returns.
        /// </summary>
        public void add_CustomPropertyChange(ItemEvents_10_CustomPropertyChangeEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // create a new sink
                ItemEvents_10_SinkHelper helper = new ItemEvents_10_SinkHelper();
                // advise the connection point
                int cookie = 0;
                // Advise runs before the helper is added to the list. A failed Advise therefore
                // never leaves an entry that a later remove would try to unadvise.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // bind client event member w/sink event member
                helper.m_CustomPropertyChangeDelegate = handler;
                // store helper in our event sink list
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest matching sink. Example: h is added twice, giving entries 0 and 1
        /// with cookies c0 and c1, and nothing else is subscribed. The first call removes index 0
        /// and unadvises c0; n is 2, so the point stays. The second call sees n as 1, unadvises c1
        /// and releases the connection point.
        /// </summary>
        public void remove_CustomPropertyChange(ItemEvents_10_CustomPropertyChangeEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                // look for handler in our event sink list
                if ((m_aEventSinkHelpers != null))
                {
                    int n = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < n))
                    {
                        do 
                        {
                            ItemEvents_10_SinkHelper helper = ((ItemEvents_10_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_CustomPropertyChangeDelegate != null) 
                                        && (helper.m_CustomPropertyChangeDelegate.Equals(handler) == true)))
                            {
                                // remove sink from source
                                m_aEventSinkHelpers.RemoveAt(i);
                                // The cookie read here is the one that add_CustomPropertyChange
                                // stored on this same helper, so only this subscription is undone.
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // if the sink list is now empty, remove connection
                                if ((1 < n))
                                {
                                    break;
                                }
                                else
                                {
                                    // Reached only when this sink was the last entry of the whole
                                    // list, whatever event the earlier entries served.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < n));
                    }
                }
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only the Forward field of the new helper is set. The helper is created per call, so one
        /// handler subscribed to Forward and to Reply lives in two separate sinks with two cookies.
        /// </summary>
        public void add_Forward(ItemEvents_10_ForwardEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // create a new sink
                ItemEvents_10_SinkHelper helper = new ItemEvents_10_SinkHelper();
                // advise the connection point
                int cookie = 0;
                // Every event this provider exposes is advised on the same connection point, so
                // Forward uses the same Advise path as all the others.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // bind client event member w/sink event member
                helper.m_ForwardDelegate = handler;
                // store helper in our event sink list
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// A handler that was never added for Forward, or one added only for some other event,
        /// finds no match. The loop then visits all n entries and exits with the list and the
        /// connection point unchanged.
        /// </summary>
        public void remove_Forward(ItemEvents_10_ForwardEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                // look for handler in our event sink list
                if ((m_aEventSinkHelpers != null))
                {
                    int n = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < n))
                    {
                        do 
                        {
                            ItemEvents_10_SinkHelper helper = ((ItemEvents_10_SinkHelper)(m_aEventSinkHelpers[i]));
                            // A sink registered for Forward with the same handler is found here
                            // even if the same handler is also stored in other sinks for other
                            // events. Those other sinks are left alone.
                            if (((helper.m_ForwardDelegate != null) 
                                        && (helper.m_ForwardDelegate.Equals(handler) == true)))
                            {
                                // remove sink from source
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // if the sink list is now empty, remove connection
                                if ((1 < n))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            // With no match, i reaches n and the do-while ends without a break.
                            i = (i + 1);
                        }
                        while ((i < n));
                    }
                }
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Nothing is advised when the provider is constructed. The first add of any event, such as
        /// this one, is what makes Init look up the connection point, so a provider that never gets
        /// a subscriber makes no connection-point calls.
        /// </summary>
        public void add_Close(ItemEvents_10_CloseEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                // After a remove has released the connection point, this null check sends the next
                // add back through Init. Init fetches a new connection point and starts a new,
                // empty list.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // create a new sink
                ItemEvents_10_SinkHelper helper = new ItemEvents_10_SinkHelper();
                // advise the connection point
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // bind client event member w/sink event member
                helper.m_CloseDelegate = handler;
                // store helper in our event sink list
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Before any add, or after the last sink of any event was removed, the list is null and
        /// this returns without touching the connection point. The lock is still taken and
        /// released.
        /// </summary>
        public void remove_Close(ItemEvents_10_CloseEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                // look for handler in our event sink list
                if ((m_aEventSinkHelpers != null))
                {
                    int n = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < n))
                    {
                        do 
                        {
                            // The cast holds for every entry, because the add methods only ever
                            // insert ItemEvents_10_SinkHelper objects.
                            ItemEvents_10_SinkHelper helper = ((ItemEvents_10_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_CloseDelegate != null) 
                                        && (helper.m_CloseDelegate.Equals(handler) == true)))
                            {
                                // remove sink from source
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // if the sink list is now empty, remove connection
                                if ((1 < n))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < n));
                    }
                }
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The try/finally releases the lock even when Init or Advise throws. In that case the
        /// handler is not subscribed and the caller sees the exception.
        /// </summary>
        public void add_PropertyChange(ItemEvents_10_PropertyChangeEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // create a new sink
                ItemEvents_10_SinkHelper helper = new ItemEvents_10_SinkHelper();
                // advise the connection point
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie is stored on the helper itself, not in a separate table, so the
                // helper found by remove_PropertyChange carries everything Unadvise needs.
                helper.m_dwCookie = cookie;
                // bind client event member w/sink event member
                helper.m_PropertyChangeDelegate = handler;
                // store helper in our event sink list
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Example: the list is [Open sink, PropertyChange sink p, PropertyChange sink q] and the
        /// caller removes q's handler. i=0 is skipped because its PropertyChange field is null, and
        /// i=1 holds p, which is not equal. i=2 matches, and RemoveAt(2) leaves two entries. n was
        /// 3, so the connection point is kept.
        /// </summary>
        public void remove_PropertyChange(ItemEvents_10_PropertyChangeEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                // look for handler in our event sink list
                if ((m_aEventSinkHelpers != null))
                {
                    int n = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < n))
                    {
                        do 
                        {
                            ItemEvents_10_SinkHelper helper = ((ItemEvents_10_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_PropertyChangeDelegate != null) 
                                        && (helper.m_PropertyChangeDelegate.Equals(handler) == true)))
                            {
                                // remove sink from source
                                m_aEventSinkHelpers.RemoveAt(i);
                                // The connection point this uses is the one the matching add
                                // advised on. The field is only replaced after the list has
                                // emptied, so every entry in the list belongs to the current
                                // point.
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // if the sink list is now empty, remove connection
                                if ((1 < n))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < n));
                    }
                }
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The new sink goes to the end of the list. Sinks therefore stay in subscription order,
        /// and a remove finds the oldest matching subscription first.
        /// </summary>
        public void add_Read(ItemEvents_10_ReadEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // create a new sink
                ItemEvents_10_SinkHelper helper = new ItemEvents_10_SinkHelper();
                // advise the connection point
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie is saved before the helper is stored, so every entry in the list
                // already has the cookie its remove will need.
                helper.m_dwCookie = cookie;
                // bind client event member w/sink event member
                helper.m_ReadDelegate = handler;
                // store helper in our event sink list
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The match is a linear scan from index 0, so its cost grows with the number of
        /// subscriptions across all events, not only Read ones.
        /// </summary>
        public void remove_Read(ItemEvents_10_ReadEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                // look for handler in our event sink list
                if ((m_aEventSinkHelpers != null))
                {
                    int n = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < n))
                    {
                        do 
                        {
                            ItemEvents_10_SinkHelper helper = ((ItemEvents_10_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_ReadDelegate != null) 
                                        && (helper.m_ReadDelegate.Equals(handler) == true)))
                            {
                                // remove sink from source
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise comes after RemoveAt. Once this line is reached, the
                                // entry is gone from the list whatever Unadvise does.
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // if the sink list is now empty, remove connection
                                if ((1 < n))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < n));
                    }
                }
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The lock is taken on the provider instance itself. Any outside code that also locks this
        /// instance waits for these methods, and they wait for it.
        /// </summary>
        public void add_Reply(ItemEvents_10_ReplyEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // create a new sink
                ItemEvents_10_SinkHelper helper = new ItemEvents_10_SinkHelper();
                // advise the connection point
                int cookie = 0;
                // The helper object is passed to Advise as the sink, so the client calls back into
                // that helper and not into this provider.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // bind client event member w/sink event member
                helper.m_ReplyDelegate = handler;
                // store helper in our event sink list
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// RemoveAt runs before Unadvise, and control always leaves the loop afterwards. The shift
        /// of later entries caused by RemoveAt never affects the scan.
        /// </summary>
        public void remove_Reply(ItemEvents_10_ReplyEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                // look for handler in our event sink list
                if ((m_aEventSinkHelpers != null))
                {
                    int n = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < n))
                    {
                        do 
                        {
                            ItemEvents_10_SinkHelper helper = ((ItemEvents_10_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_ReplyDelegate != null) 
                                        && (helper.m_ReplyDelegate.Equals(handler) == true)))
                            {
                                // remove sink from source
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // if the sink list is now empty, remove connection
                                if ((1 < n))
                                {
                                    // Keeping the connection point here means later adds skip Init
                                    // and advise directly on the existing point.
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < n));
                    }
                }
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// A null handler is not rejected here. A sink is still advised, and it is stored with a
        /// null ReplyAll field.
        /// </summary>
        public void add_ReplyAll(ItemEvents_10_ReplyAllEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // create a new sink
                ItemEvents_10_SinkHelper helper = new ItemEvents_10_SinkHelper();
                // advise the connection point
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                // Cookies are issued by the connection point, one per Advise, and are only handed
                // back through Unadvise in the remove methods.
                helper.m_dwCookie = cookie;
                // bind client event member w/sink event member
                helper.m_ReplyAllDelegate = handler;
                // store helper in our event sink list
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Delegate equality decides the match. The argument must have the same target object and
        /// method as the delegate passed to add_ReplyAll. An equal delegate created separately
        /// works, while one bound to a different instance of the same class does not.
        /// </summary>
        public void remove_ReplyAll(ItemEvents_10_ReplyAllEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                // look for handler in our event sink list
                if ((m_aEventSinkHelpers != null))
                {
                    int n = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < n))
                    {
                        do 
                        {
                            ItemEvents_10_SinkHelper helper = ((ItemEvents_10_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_ReplyAllDelegate != null) 
                                        && (helper.m_ReplyAllDelegate.Equals(handler) == true)))
                            {
                                // remove sink from source
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // if the sink list is now empty, remove connection
                                if ((1 < n))
                                {
                                    break;
                                }
                                else
                                {
                                    // Releasing here happens only after this sink's Unadvise, so
                                    // the connection point is never released while it still has a
                                    // sink advised from this list.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < n));
                    }
                }
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// A Send subscription alone keeps the whole connection point advised. It is released only
        /// when every sink in the list, for any event, has been removed.
        /// </summary>
        public void add_Send(ItemEvents_10_SendEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // create a new sink
                ItemEvents_10_SinkHelper helper = new ItemEvents_10_SinkHelper();
                // advise the connection point
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // bind client event member w/sink event member
                helper.m_SendDelegate = handler;
                // store helper in our event sink list
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Example: the list holds one Send sink and nothing else, so n is 1. The sink is removed
        /// and unadvised, then the connection point is released and both fields are set to null.
        /// The provider is back in its just-constructed state, except that it still holds the
        /// container.
        /// </summary>
        public void remove_Send(ItemEvents_10_SendEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                // look for handler in our event sink list
                if ((m_aEventSinkHelpers != null))
                {
                    int n = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < n))
                    {
                        do 
                        {
                            ItemEvents_10_SinkHelper helper = ((ItemEvents_10_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_SendDelegate != null) 
                                        && (helper.m_SendDelegate.Equals(handler) == true)))
                            {
                                // remove sink from source
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // if the sink list is now empty, remove connection
                                if ((1 < n))
                                {
                                    break;
                                }
                                else
                                {
                                    // ReleaseComObject is called once, matching the single wrapper
                                    // kept in m_ConnectionPoint since Init.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < n));
                    }
                }
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The helper is advised while its Write field is still null, and the handler is assigned
        /// right after Advise returns. All of this happens inside the same lock, so no remove can
        /// observe the helper in between.
        /// </summary>
        public void add_Write(ItemEvents_10_WriteEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // create a new sink
                ItemEvents_10_SinkHelper helper = new ItemEvents_10_SinkHelper();
                // advise the connection point
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                // Every helper keeps its own cookie, so removing one Write handler cannot unadvise
                // another subscriber's sink.
                helper.m_dwCookie = cookie;
                // bind client event member w/sink event member
                helper.m_WriteDelegate = handler;
                // store helper in our event sink list
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscriptions are not merged into one multicast delegate. Each Write handler keeps its
        /// own helper, so removing one never changes the others.
        /// </summary>
        public void remove_Write(ItemEvents_10_WriteEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                // look for handler in our event sink list
                if ((m_aEventSinkHelpers != null))
                {
                    int n = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < n))
                    {
                        do 
                        {
                            ItemEvents_10_SinkHelper helper = ((ItemEvents_10_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_WriteDelegate != null) 
                                        && (helper.m_WriteDelegate.Equals(handler) == true)))
                            {
                                // remove sink from source
                                m_aEventSinkHelpers.RemoveAt(i);
                                // The Unadvise call targets only this sink's registration. The
                                // connection point itself stays usable for the remaining entries.
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // if the sink list is now empty, remove connection
                                if ((1 < n))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < n));
                    }
                }
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// A handler added here from one thread can be removed from another, because both calls go
        /// through the same instance lock.
        /// </summary>
        public void add_BeforeCheckNames(ItemEvents_10_BeforeCheckNamesEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // create a new sink
                ItemEvents_10_SinkHelper helper = new ItemEvents_10_SinkHelper();
                // advise the connection point
                int cookie = 0;
                // If the connection point was created by Init in this same call, this is its first
                // sink. Otherwise the sink joins those already advised.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // bind client event member w/sink event member
                helper.m_BeforeCheckNamesDelegate = handler;
                // store helper in our event sink list
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only BeforeCheckNames fields are compared. A handler that is equal but was added for
        /// some other event is not matched.
        /// </summary>
        public void remove_BeforeCheckNames(ItemEvents_10_BeforeCheckNamesEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                // look for handler in our event sink list
                if ((m_aEventSinkHelpers != null))
                {
                    int n = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < n))
                    {
                        do 
                        {
                            ItemEvents_10_SinkHelper helper = ((ItemEvents_10_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_BeforeCheckNamesDelegate != null) 
                                        && (helper.m_BeforeCheckNamesDelegate.Equals(handler) == true)))
                            {
                                // remove sink from source
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // if the sink list is now empty, remove connection
                                if ((1 < n))
                                {
                                    // With n of 2 or more, at least one entry is left after
                                    // RemoveAt, so this branch only ever runs while sinks remain.
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < n));
                    }
                }
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unlike a field-like event, this accessor keeps no combined delegate. Each AttachmentAdd
        /// handler gets its own helper, its own Advise and its own cookie.
        /// </summary>
        public void add_AttachmentAdd(ItemEvents_10_AttachmentAddEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // create a new sink
                ItemEvents_10_SinkHelper helper = new ItemEvents_10_SinkHelper();
                // advise the connection point
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // bind client event member w/sink event member
                helper.m_AttachmentAddDelegate = handler;
                // store helper in our event sink list
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Example: the list holds two AttachmentAdd sinks for handlers a and b. Removing b skips
        /// index 0 because a is not equal to b, matches index 1, removes it and unadvises its
        /// cookie. n was 2, so a's sink and the connection point remain.
        /// </summary>
        public void remove_AttachmentAdd(ItemEvents_10_AttachmentAddEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                // look for handler in our event sink list
                if ((m_aEventSinkHelpers != null))
                {
                    int n = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < n))
                    {
                        do 
                        {
                            ItemEvents_10_SinkHelper helper = ((ItemEvents_10_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_AttachmentAddDelegate != null) 
                                        && (helper.m_AttachmentAddDelegate.Equals(handler) == true)))
                            {
                                // remove sink from source
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // if the sink list is now empty, remove connection
                                if ((1 < n))
                                {
                                    break;
                                }
                                else
                                {
                                    // After this release, the list and the connection point are
                                    // both null, which is the same state the constructor leaves.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < n));
                    }
                }
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The Init check and the Advise run under one lock, so a concurrent remove cannot release
        /// the connection point between the null check and the Advise call.
        /// </summary>
        public void add_AttachmentRead(ItemEvents_10_AttachmentReadEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // create a new sink
                ItemEvents_10_SinkHelper helper = new ItemEvents_10_SinkHelper();
                // advise the connection point
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // bind client event member w/sink event member
                helper.m_AttachmentReadDelegate = handler;
                // store helper in our event sink list
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// If no AttachmentRead sink exists, the list is scanned to its end and nothing is changed,
        /// so calling this more often than the add has no further effect.
        /// </summary>
        public void remove_AttachmentRead(ItemEvents_10_AttachmentReadEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                // look for handler in our event sink list
                if ((m_aEventSinkHelpers != null))
                {
                    int n = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < n))
                    {
                        do 
                        {
                            ItemEvents_10_SinkHelper helper = ((ItemEvents_10_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_AttachmentReadDelegate != null) 
                                        && (helper.m_AttachmentReadDelegate.Equals(handler) == true)))
                            {
                                // remove sink from source
                                m_aEventSinkHelpers.RemoveAt(i);
                                // If Unadvise throws, the exception leaves through the finally,
                                // and the entry stays removed from the list because RemoveAt
                                // already ran.
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // if the sink list is now empty, remove connection
                                if ((1 < n))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < n));
                    }
                }
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Each call adds exactly one entry to the shared list, provided Advise succeeds, so the
        /// list length equals the number of successful adds minus successful removes.
        /// </summary>
        public void add_BeforeAttachmentSave(ItemEvents_10_BeforeAttachmentSaveEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // create a new sink
                ItemEvents_10_SinkHelper helper = new ItemEvents_10_SinkHelper();
                // advise the connection point
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie stored here is read back only by remove_BeforeAttachmentSave, through
                // the helper it finds in the list.
                helper.m_dwCookie = cookie;
                // bind client event member w/sink event member
                helper.m_BeforeAttachmentSaveDelegate = handler;
                // store helper in our event sink list
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The match compares only BeforeAttachmentSave fields. The other events' sinks count
        /// toward n but are never removed by this method.
        /// </summary>
        public void remove_BeforeAttachmentSave(ItemEvents_10_BeforeAttachmentSaveEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                // look for handler in our event sink list
                if ((m_aEventSinkHelpers != null))
                {
                    int n = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < n))
                    {
                        do 
                        {
                            ItemEvents_10_SinkHelper helper = ((ItemEvents_10_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_BeforeAttachmentSaveDelegate != null) 
                                        && (helper.m_BeforeAttachmentSaveDelegate.Equals(handler) == true)))
                            {
                                // remove sink from source
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // if the sink list is now empty, remove connection
                                if ((1 < n))
                                {
                                    break;
                                }
                                else
                                {
                                    // This is the only place in this method where the connection
                                    // point is given up. Every other path leaves it advised.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < n));
                    }
                }
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Because the list is shared, adding a BeforeDelete handler after the last sink was
        /// removed re-creates both the list and the connection point through Init.
        /// </summary>
        public void add_BeforeDelete(ItemEvents_10_BeforeDeleteEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // create a new sink
                ItemEvents_10_SinkHelper helper = new ItemEvents_10_SinkHelper();
                // advise the connection point
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // bind client event member w/sink event member
                helper.m_BeforeDeleteDelegate = handler;
                // store helper in our event sink list
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Example: the list holds sinks for Read, BeforeDelete and Close, so n is 3. The
        /// BeforeDelete sink at index 1 is removed and unadvised. Since 1 &lt; 3, the loop breaks
        /// and the Read and Close sinks stay advised.
        /// </summary>
        public void remove_BeforeDelete(ItemEvents_10_BeforeDeleteEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                // look for handler in our event sink list
                if ((m_aEventSinkHelpers != null))
                {
                    int n = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < n))
                    {
                        do 
                        {
                            ItemEvents_10_SinkHelper helper = ((ItemEvents_10_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_BeforeDeleteDelegate != null) 
                                        && (helper.m_BeforeDeleteDelegate.Equals(handler) == true)))
                            {
                                // remove sink from source
                                m_aEventSinkHelpers.RemoveAt(i);
                                // The cookie on this helper is the value Advise returned when the
                                // handler was added. It identifies only this helper's
                                // registration.
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // if the sink list is now empty, remove connection
                                if ((1 < n))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < n));
                    }
                }
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// An Init that throws leaves m_ConnectionPoint null, so the next AttachmentRemove add, or
        /// an add for any other event, retries the lookup from the same container.
        /// </summary>
        public void add_AttachmentRemove(ItemEvents_10_AttachmentRemoveEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // create a new sink
                ItemEvents_10_SinkHelper helper = new ItemEvents_10_SinkHelper();
                // advise the connection point
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // bind client event member w/sink event member
                helper.m_AttachmentRemoveDelegate = handler;
                // store helper in our event sink list
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// A call that matches nothing walks all n entries and leaves every field as it was.
        /// </summary>
        public void remove_AttachmentRemove(ItemEvents_10_AttachmentRemoveEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                // look for handler in our event sink list
                if ((m_aEventSinkHelpers != null))
                {
                    int n = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < n))
                    {
                        do 
                        {
                            ItemEvents_10_SinkHelper helper = ((ItemEvents_10_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_AttachmentRemoveDelegate != null) 
                                        && (helper.m_AttachmentRemoveDelegate.Equals(handler) == true)))
                            {
                                // remove sink from source
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // if the sink list is now empty, remove connection
                                if ((1 < n))
                                {
                                    break;
                                }
                                else
                                {
                                    // The release happens inside the lock, so no add can be
                                    // advising on this connection point while it is being given
                                    // up.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < n));
                    }
                }
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// A new helper is made for every subscription even when the same handler is already
        /// present, so duplicates are kept as separate sinks.
        /// </summary>
        public void add_BeforeAttachmentAdd(ItemEvents_10_BeforeAttachmentAddEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // create a new sink
                ItemEvents_10_SinkHelper helper = new ItemEvents_10_SinkHelper();
                // advise the connection point
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // bind client event member w/sink event member
                helper.m_BeforeAttachmentAddDelegate = handler;
                // store helper in our event sink list
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The loop stops at the first match. If the same BeforeAttachmentAdd handler was added
        /// twice, the second sink stays advised until another call removes it.
        /// </summary>
        public void remove_BeforeAttachmentAdd(ItemEvents_10_BeforeAttachmentAddEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                // look for handler in our event sink list
                if ((m_aEventSinkHelpers != null))
                {
                    int n = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < n))
                    {
                        do 
                        {
                            ItemEvents_10_SinkHelper helper = ((ItemEvents_10_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_BeforeAttachmentAddDelegate != null) 
                                        && (helper.m_BeforeAttachmentAddDelegate.Equals(handler) == true)))
                            {
                                // remove sink from source
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // if the sink list is now empty, remove connection
                                if ((1 < n))
                                {
                                    break;
                                }
                                else
                                {
                                    // Both fields are cleared right after this release, so no code
                                    // path in this class touches the released wrapper again.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < n));
                    }
                }
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The connection point comes from Init, which is called only while it is null. Once it is
        /// set, every later add advises on that same point.
        /// </summary>
        public void add_BeforeAttachmentPreview(ItemEvents_10_BeforeAttachmentPreviewEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // create a new sink
                ItemEvents_10_SinkHelper helper = new ItemEvents_10_SinkHelper();
                // advise the connection point
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // bind client event member w/sink event member
                helper.m_BeforeAttachmentPreviewDelegate = handler;
                // store helper in our event sink list
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Delegates are compared with Equals rather than by reference. A caller may pass a freshly
        /// created delegate for the same method and target and still remove the subscription.
        /// </summary>
        public void remove_BeforeAttachmentPreview(ItemEvents_10_BeforeAttachmentPreviewEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                // look for handler in our event sink list
                if ((m_aEventSinkHelpers != null))
                {
                    int n = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < n))
                    {
                        do 
                        {
                            ItemEvents_10_SinkHelper helper = ((ItemEvents_10_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_BeforeAttachmentPreviewDelegate != null) 
                                        && (helper.m_BeforeAttachmentPreviewDelegate.Equals(handler) == true)))
                            {
                                // remove sink from source
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // if the sink list is now empty, remove connection
                                if ((1 < n))
                                {
                                    break;
                                }
                                else
                                {
                                    // The runtime wrapper is released only when n was 1. That
                                    // single sink has just been unadvised, so nothing from this
                                    // list is still advised on the point.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < n));
                    }
                }
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The Advise and the list insert happen under the same lock as removes, so the list never
        /// holds a helper whose cookie has not yet been set.
        /// </summary>
        public void add_BeforeAttachmentRead(ItemEvents_10_BeforeAttachmentReadEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // create a new sink
                ItemEvents_10_SinkHelper helper = new ItemEvents_10_SinkHelper();
                // advise the connection point
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // bind client event member w/sink event member
                helper.m_BeforeAttachmentReadDelegate = handler;
                // store helper in our event sink list
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removing the last BeforeAttachmentRead sink does not release anything if other events
        /// still have sinks, because n counts all entries.
        /// </summary>
        public void remove_BeforeAttachmentRead(ItemEvents_10_BeforeAttachmentReadEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                // look for handler in our event sink list
                if ((m_aEventSinkHelpers != null))
                {
                    int n = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < n))
                    {
                        do 
                        {
                            ItemEvents_10_SinkHelper helper = ((ItemEvents_10_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_BeforeAttachmentReadDelegate != null) 
                                        && (helper.m_BeforeAttachmentReadDelegate.Equals(handler) == true)))
                            {
                                // remove sink from source
                                m_aEventSinkHelpers.RemoveAt(i);
                                // The cookie passed here belongs to the sink just taken out of the
                                // list, which is why it is read from that helper and not from a
                                // shared field.
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // if the sink list is now empty, remove connection
                                if ((1 < n))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < n));
                    }
                }
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The handler is stored on the helper after Advise, still inside the lock. A remove for
        /// this event therefore never finds a helper without its handler set.
        /// </summary>
        public void add_BeforeAttachmentWriteToTempFile(ItemEvents_10_BeforeAttachmentWriteToTempFileEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // create a new sink
                ItemEvents_10_SinkHelper helper = new ItemEvents_10_SinkHelper();
                // advise the connection point
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // bind client event member w/sink event member
                helper.m_BeforeAttachmentWriteToTempFileDelegate = handler;
                // store helper in our event sink list
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Example: the only sinks are one for BeforeAttachmentWriteToTempFile and one for Open.
        /// Removing the first gives n of 2, so it is unadvised but the point stays. A later
        /// remove_Open sees n of 1 and releases the point.
        /// </summary>
        public void remove_BeforeAttachmentWriteToTempFile(ItemEvents_10_BeforeAttachmentWriteToTempFileEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                // look for handler in our event sink list
                if ((m_aEventSinkHelpers != null))
                {
                    int n = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < n))
                    {
                        do 
                        {
                            ItemEvents_10_SinkHelper helper = ((ItemEvents_10_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_BeforeAttachmentWriteToTempFileDelegate != null) 
                                        && (helper.m_BeforeAttachmentWriteToTempFileDelegate.Equals(handler) == true)))
                            {
                                // remove sink from source
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // if the sink list is now empty, remove connection
                                if ((1 < n))
                                {
                                    break;
                                }
                                else
                                {
                                    // Releasing the wrapper and then nulling the field leaves no
                                    // reference to it in this provider.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < n));
                    }
                }
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// A provider that has had every sink removed can be subscribed again. This add sees the
        /// null connection point and runs Init once more.
        /// </summary>
        public void add_Unload(ItemEvents_10_UnloadEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // create a new sink
                ItemEvents_10_SinkHelper helper = new ItemEvents_10_SinkHelper();
                // advise the connection point
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // bind client event member w/sink event member
                helper.m_UnloadDelegate = handler;
                // store helper in our event sink list
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// If the list is null, for example after the last sink was removed, this returns at once
        /// without calling into the connection point.
        /// </summary>
        public void remove_Unload(ItemEvents_10_UnloadEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                // look for handler in our event sink list
                if ((m_aEventSinkHelpers != null))
                {
                    int n = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < n))
                    {
                        do 
                        {
                            ItemEvents_10_SinkHelper helper = ((ItemEvents_10_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_UnloadDelegate != null) 
                                        && (helper.m_UnloadDelegate.Equals(handler) == true)))
                            {
                                // remove sink from source
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // if the sink list is now empty, remove connection
                                if ((1 < n))
                                {
                                    break;
                                }
                                else
                                {
                                    // This release runs only after the final sink has been
                                    // unadvised, so the connection point is never left with an
                                    // advised sink from this provider's list.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < n));
                    }
                }
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Follows the same steps as every other add: lazy Init, one new helper, Advise, cookie
        /// saved, handler set, and the helper appended to the shared list.
        /// </summary>
        public void add_BeforeAutoSave(ItemEvents_10_BeforeAutoSaveEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // create a new sink
                ItemEvents_10_SinkHelper helper = new ItemEvents_10_SinkHelper();
                // advise the connection point
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // bind client event member w/sink event member
                helper.m_BeforeAutoSaveDelegate = handler;
                // store helper in our event sink list
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes at most one BeforeAutoSave subscription per call, the oldest one whose delegate
        /// equals the argument. It releases the connection point only if that sink was the last
        /// entry of any event.
        /// </summary>
        public void remove_BeforeAutoSave(ItemEvents_10_BeforeAutoSaveEventHandler handler)
        {
            // Multi-thread protection
            System.Threading.Monitor.Enter(this);
            try {
                // look for handler in our event sink list
                if ((m_aEventSinkHelpers != null))
                {
                    int n = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < n))
                    {
                        do 
                        {
                            ItemEvents_10_SinkHelper helper = ((ItemEvents_10_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_BeforeAutoSaveDelegate != null) 
                                        && (helper.m_BeforeAutoSaveDelegate.Equals(handler) == true)))
                            {
                                // remove sink from source
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // if the sink list is now empty, remove connection
                                if ((1 < n))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            // When no entry matches, the index runs up to n and the loop ends
                            // without changing the list.
                            i = (i + 1);
                        }
                        while ((i < n));
                    }
                }
            }
            finally {
                // Multi-thread protection
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Takes the client object that exposes the connection points. Nothing is looked up here,
        /// because Init does that on the first add.
        /// </summary>
        public ItemEvents_10_EventProvider(object connectionPointContainer)
        {
            // The argument is cast, not checked. An object that does not expose
            // IConnectionPointContainer fails here with InvalidCastException, while a null
            // argument is stored and fails later inside Init.
            m_ConnectionPointContainer = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(connectionPointContainer));
        }
        
        /// <summary>
        /// Runs the class's Finalize cleanup through reflection, then stops the garbage collector
        /// from running it a second time.
        /// </summary>
        public void Dispose()
        {
            // Finalize is invoked here by reflection on this instance, so its cleanup
            // happens at the moment Dispose is called.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // SuppressFinalize marks the instance so the runtime does not queue its finalizer.
            // Cleanup therefore happens once, here, and not again at collection.
            System.GC.SuppressFinalize(this);
        }

        ~ItemEvents_10_EventProvider()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int n = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < n; i++)
                    {
                        ItemEvents_10_SinkHelper helper = ((ItemEvents_10_SinkHelper)(m_aEventSinkHelpers[i]));
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // n was 1, so the list is now empty. ReleaseComObject drops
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
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
