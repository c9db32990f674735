/*
 * Declares the sink object for recipient control events; it implements the empty event
 * dispinterface and carries one public integer field.
 */
namespace Microsoft.Office.Interop.Outlook {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    
    
    /// <summary>
    ///Sink helper class Microsoft.Office.Interop.Outlook._DRecipientControlEvents_SinkHelper
    ///</summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    public sealed class _DRecipientControlEvents_SinkHelper : _DRecipientControlEvents {
        
        /// <summary>
        /// Public int that the internal constructor sets to 0, and only this assembly can create a
        /// helper. ClassInterfaceType.None exposes only the implemented interface to COM.
        /// </summary>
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
}
