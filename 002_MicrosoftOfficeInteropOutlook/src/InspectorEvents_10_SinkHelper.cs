namespace Microsoft.Office.Interop.Outlook {
    using System;
    using System.Runtime.InteropServices;
  
    
    /// <summary>
    ///This class processes events for InspectorEvents_10 interface.
    ///</summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class InspectorEvents_10_SinkHelper : InspectorEvents_10 {
        
        /// <summary>
        ///Delegate instance for Activate event.
        ///</summary>
        public InspectorEvents_10_ActivateEventHandler m_ActivateDelegate;
        
        /// <summary>
        ///Delegate instance for Deactivate event.
        ///</summary>
        public InspectorEvents_10_DeactivateEventHandler m_DeactivateDelegate;
        
        /// <summary>
        ///Delegate instance for Close event.
        ///</summary>
        public InspectorEvents_10_CloseEventHandler m_CloseDelegate;
        
        /// <summary>
        ///Delegate instance for BeforeMaximize event.
        ///</summary>
        public InspectorEvents_10_BeforeMaximizeEventHandler m_BeforeMaximizeDelegate;
        
        /// <summary>
        ///Delegate instance for BeforeMinimize event.
        ///</summary>
        public InspectorEvents_10_BeforeMinimizeEventHandler m_BeforeMinimizeDelegate;
        
        /// <summary>
        ///Delegate instance for BeforeMove event.
        ///</summary>
        public InspectorEvents_10_BeforeMoveEventHandler m_BeforeMoveDelegate;
        
        /// <summary>
        ///Delegate instance for BeforeSize event.
        ///</summary>
        public InspectorEvents_10_BeforeSizeEventHandler m_BeforeSizeDelegate;
        
        /// <summary>
        ///Delegate instance for PageChange event.
        ///</summary>
        public InspectorEvents_10_PageChangeEventHandler m_PageChangeDelegate;
        
        /// <summary>
        ///The cookie from Advise().
        ///</summary>
        public int m_dwCookie;
        
        /// <summary>
        ///The implementation of the Activate event.
        ///</summary>
        public void Activate() {
            if (this.m_ActivateDelegate != null) {
                this.m_ActivateDelegate();
                return;
            }
        }
        
        /// <summary>
        ///The implementation of the Deactivate event.
        ///</summary>
        public void Deactivate() {
            if (this.m_DeactivateDelegate != null) {
                this.m_DeactivateDelegate();
                return;
            }
        }

        /// <summary>
        ///The implementation of the Close event.
        ///</summary>
        public void Close() {
            if (this.m_CloseDelegate != null) {
                this.m_CloseDelegate();
                return;
            }
        }

        /// <summary>
        ///The implementation of the BeforeMaximize event.
        ///</summary>
        public void BeforeMaximize(ref bool Cancel) {
            if (this.m_BeforeMaximizeDelegate != null) {
                this.m_BeforeMaximizeDelegate(ref Cancel);
                return;
            }
        }

        /// <summary>
        ///The implementation of the BeforeMinimize event.
        ///</summary>
        public void BeforeMinimize(ref bool Cancel) {
            if (this.m_BeforeMinimizeDelegate != null) {
                this.m_BeforeMinimizeDelegate(ref Cancel);
                return;
            }
        }

        /// <summary>
        ///The implementation of the BeforeMove event.
        ///</summary>
        public void BeforeMove(ref bool Cancel) {
            if (this.m_BeforeMoveDelegate != null) {
                this.m_BeforeMoveDelegate(ref Cancel);
                return;
            }
        }

        /// <summary>
        ///The implementation of the BeforeSize event.
        ///</summary>
        public void BeforeSize(ref bool Cancel) {
            if (this.m_BeforeSizeDelegate != null) {
                this.m_BeforeSizeDelegate(ref Cancel);
                return;
            }
        }

        /// <summary>
        ///The implementation of the PageChange event.
        ///</summary>
        public void PageChange(ref string ActivePageName) {
            if (this.m_PageChangeDelegate != null) {
                this.m_PageChangeDelegate(ref ActivePageName);
                return;
            }
        }

        /// <summary>
        ///Constructor.
        ///</summary>
        internal InspectorEvents_10_SinkHelper() {
            this.m_dwCookie = 0;
            m_ActivateDelegate = null;
            this.m_DeactivateDelegate = null;
            this.m_CloseDelegate = null;
            this.m_BeforeMaximizeDelegate = null;
            this.m_BeforeMinimizeDelegate = null;
            this.m_BeforeMoveDelegate = null;
            this.m_BeforeSizeDelegate = null;
            this.m_PageChangeDelegate = null;
        }
    }
}
