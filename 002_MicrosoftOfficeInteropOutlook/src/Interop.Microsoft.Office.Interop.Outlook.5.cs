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
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        # region Helper methods
        
        /// <summary>
        /// Microsoft.Office.Interop.Outlook.ReminderCollectionEvents_EventProvider.Init
        ///</summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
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
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        # endregion
        
        public void add_BeforeReminderShow(ReminderCollectionEvents_BeforeReminderShowEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                ReminderCollectionEvents_SinkHelper eventSinkHelper = new ReminderCollectionEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_BeforeReminderShowDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_BeforeReminderShow(ReminderCollectionEvents_BeforeReminderShowEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        ReminderCollectionEvents_SinkHelper sinkHelper = ((ReminderCollectionEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((sinkHelper.m_BeforeReminderShowDelegate != null)) {
                            if ((sinkHelper.m_BeforeReminderShowDelegate.Equals(eventHandler) == true)) {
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
                        if ((sinkHelper.m_ReminderAddDelegate != null)) {
                            if ((sinkHelper.m_ReminderAddDelegate.Equals(eventHandler) == true)) {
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
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        # endregion
        
        # region Destructor
        
        public void Dispose() {
            // destructor
            GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

        ~ReminderCollectionEvents_EventProvider() {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint != null) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        ReminderCollectionEvents_SinkHelper sinkHelper = ((ReminderCollectionEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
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
                System.Threading.Monitor.Exit(this);
            }
        }
        
        # endregion
    }
    
    /// <summary>
    ///Sink helper class Microsoft.Office.Interop.Outlook._DRecipientControlEvents_SinkHelper
    ///</summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    public sealed class _DRecipientControlEvents_SinkHelper : _DRecipientControlEvents {
        
        public int m_dwCookie;
        
        # region ctor
        
        /// <summary>
        /// Microsoft.Office.Interop.Outlook._DRecipientControlEvents_EventProvider._DRecipientControlEvents_SinkHelper
        ///</summary>
        internal _DRecipientControlEvents_SinkHelper() {
            // Set member variables
            m_dwCookie = 0;
        }
        
        # endregion
    }
    
    /// <summary>
    ///Event provider class Microsoft.Office.Interop.Outlook._DRecipientControlEvents_EventProvider
    ///</summary>
    internal sealed partial class _DRecipientControlEvents_EventProvider : _DRecipientControlEvents_Event, System.IDisposable {
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        # region Helper methods
        
        /// <summary>
        /// Microsoft.Office.Interop.Outlook._DRecipientControlEvents_EventProvider.Init
        ///</summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            System.Guid tempGuid = new System.Guid(new byte[] {
                        23,
                        126,
                        126,
                        216,
                        151,
                        104,
                        206,
                        17,
                        166,
                        192,
                        0,
                        170,
                        0,
                        96,
                        143,
                        170});
            // Get a connection point for the specified interface
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        # endregion
        
        # region ctor
        
        /// <summary>
        /// Microsoft.Office.Interop.Outlook._DRecipientControlEvents_EventProvider._DRecipientControlEvents_EventProvider
        ///</summary>
        public _DRecipientControlEvents_EventProvider(object container) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        # endregion
        
        # region Destructor
        
        public void Dispose() {
            // destructor
            GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
        
        # endregion
    }
    
    /// <summary>
    ///Sink helper class Microsoft.Office.Interop.Outlook.StoresEvents_12_SinkHelper
    ///</summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    public sealed class StoresEvents_12_SinkHelper : StoresEvents_12 {
        
        public StoresEvents_12_BeforeStoreRemoveEventHandler m_BeforeStoreRemoveDelegate;

        public StoresEvents_12_StoreAddEventHandler m_StoreAddDelegate;

        public int m_dwCookie;

        # region Event Handlers

        /// <summary>
        ///Microsoft.Office.Interop.Outlook.StoresEvents_12_EventProvider.BeforeStoreRemove_SinkHelper
        ///</summary>
        public void BeforeStoreRemove(Store Store, ref bool Cancel) {
            if ((m_BeforeStoreRemoveDelegate != null)) {
                m_BeforeStoreRemoveDelegate(Store, ref Cancel);
            }
        }
        /// <summary>
        ///Microsoft.Office.Interop.Outlook.StoresEvents_12_EventProvider.StoreAdd_SinkHelper
        ///</summary>
        public void StoreAdd(Store Store) {
            if ((m_StoreAddDelegate != null)) {
                m_StoreAddDelegate(Store);
            }
        }
        # endregion
        
        # region ctor
        
        /// <summary>
        /// Microsoft.Office.Interop.Outlook.StoresEvents_12_EventProvider.StoresEvents_12_SinkHelper
        ///</summary>
        internal StoresEvents_12_SinkHelper() {
            // Set member variables
            m_dwCookie = 0;
            m_BeforeStoreRemoveDelegate = null;
            m_StoreAddDelegate = null;
        }
        
        # endregion
    }
    
    /// <summary>
    ///Event provider class Microsoft.Office.Interop.Outlook.StoresEvents_12_EventProvider
    ///</summary>
    internal sealed partial class StoresEvents_12_EventProvider : StoresEvents_12_Event, System.IDisposable {
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        # region Helper methods
        
        /// <summary>
        /// Microsoft.Office.Interop.Outlook.StoresEvents_12_EventProvider.Init
        ///</summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            System.Guid tempGuid = new System.Guid(new byte[] {
                        248,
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
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        # endregion
        
        public void add_BeforeStoreRemove(StoresEvents_12_BeforeStoreRemoveEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                StoresEvents_12_SinkHelper eventSinkHelper = new StoresEvents_12_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_BeforeStoreRemoveDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_BeforeStoreRemove(StoresEvents_12_BeforeStoreRemoveEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        StoresEvents_12_SinkHelper sinkHelper = ((StoresEvents_12_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((sinkHelper.m_BeforeStoreRemoveDelegate != null)) {
                            if ((sinkHelper.m_BeforeStoreRemoveDelegate.Equals(eventHandler) == true)) {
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
        
        public void add_StoreAdd(StoresEvents_12_StoreAddEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                StoresEvents_12_SinkHelper eventSinkHelper = new StoresEvents_12_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_StoreAddDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_StoreAdd(StoresEvents_12_StoreAddEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        StoresEvents_12_SinkHelper sinkHelper = ((StoresEvents_12_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((sinkHelper.m_StoreAddDelegate != null)) {
                            if ((sinkHelper.m_StoreAddDelegate.Equals(eventHandler) == true)) {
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
        /// Microsoft.Office.Interop.Outlook.StoresEvents_12_EventProvider.StoresEvents_12_EventProvider
        ///</summary>
        public StoresEvents_12_EventProvider(object container) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        # endregion
        
        # region Destructor
        
        public void Dispose() {
            // destructor
            GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

        ~StoresEvents_12_EventProvider() {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint != null) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        StoresEvents_12_SinkHelper sinkHelper = ((StoresEvents_12_SinkHelper)(m_aEventSinkHelpers[i]));
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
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
                System.Threading.Monitor.Exit(this);
            }
        }
        
        # endregion
    }
    
    
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("00063043-0000-0000-C000-000000000046")]
    public interface Action {
        
        [DispId(61440)]
        Application Application {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(61440)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(61450)]
        OlObjectClass Class {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(61450)]
            get;
        }
        
        [DispId(61451)]
        NameSpace Session {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(61451)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(61441)]
        object Parent {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(61441)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        [DispId(100)]
        OlActionCopyLike CopyLike {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(100)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(100)]
            [param: In()]
            set;
        }
        
        [DispId(103)]
        bool Enabled {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(103)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(103)]
            [param: In()]
            set;
        }
        
        [DispId(26)]
        string MessageClass {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(26)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(26)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(12289)]
        string Name {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(12289)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(12289)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(61)]
        string Prefix {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(61)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(61)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(101)]
        OlActionReplyStyle ReplyStyle {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(101)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(101)]
            [param: In()]
            set;
        }
        
        [DispId(102)]
        OlActionResponseStyle ResponseStyle {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(102)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(102)]
            [param: In()]
            set;
        }
        
        [DispId(105)]
        OlActionShowOn ShowOn {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(105)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(105)]
            [param: In()]
            set;
        }

        [DispId(108)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        
        [DispId(106)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Execute();
    }
    
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("0006303E-0000-0000-C000-000000000046")]
    public interface Actions : IEnumerable {
        
        [DispId(61440)]
        Application Application {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(61440)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(61450)]
        OlObjectClass Class {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(61450)]
            get;
        }
        
        [DispId(61451)]
        NameSpace Session {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(61451)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(61441)]
        object Parent {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(61441)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        [DispId(80)]
        int Count {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(80)]
            get;
        }
        
        [DispId(0)]
        Action this[[In()] [MarshalAs(UnmanagedType.Struct)] object Index] {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(100)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Action Add();
        
        [DispId(82)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In()] int Index);

    }
}
