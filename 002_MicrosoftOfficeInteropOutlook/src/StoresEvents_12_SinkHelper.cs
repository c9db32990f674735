/*
 * Receives calls on the StoresEvents_12 interface and relays each to its delegate field when that
 * field is set. StoresEvents_12_EventProvider creates one instance per added handler, fills
 * exactly one delegate and the cookie returned by Advise, and later matches the delegate and
 * passes the cookie to Unadvise.
 */
namespace Microsoft.Office.Interop.Outlook {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    
    
    /// <summary>
    ///Sink helper class Microsoft.Office.Interop.Outlook.StoresEvents_12_SinkHelper
    ///</summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    public sealed class StoresEvents_12_SinkHelper : StoresEvents_12 {
        
        public StoresEvents_12_BeforeStoreRemoveEventHandler m_BeforeStoreRemoveDelegate;

        public StoresEvents_12_StoreAddEventHandler m_StoreAddDelegate;

        /// <summary>
        /// Cookie from Advise; stays 0 until the provider stores it.
        /// </summary>
        public int m_dwCookie;

        # region Event Handlers

        /// <summary>
        ///Microsoft.Office.Interop.Outlook.StoresEvents_12_EventProvider.BeforeStoreRemove_SinkHelper
        ///</summary>
        public void BeforeStoreRemove(Store Store, ref bool Cancel) {
            // Cancel goes by reference, so a value the handler assigns is what the caller reads
            // back.
            if ((m_BeforeStoreRemoveDelegate != null)) {
                m_BeforeStoreRemoveDelegate(Store, ref Cancel);
            }
        }
        /// <summary>
        ///Microsoft.Office.Interop.Outlook.StoresEvents_12_EventProvider.StoreAdd_SinkHelper
        ///</summary>
        public void StoreAdd(Store Store) {
            // Null when this sink was created for BeforeStoreRemove, so StoreAdd calls on it do
            // nothing.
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
}
