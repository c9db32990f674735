#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate OlkComboBoxEvents.DoubleClickEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void OlkComboBoxEvents_DoubleClickEventHandler();
}
#pragma warning restore 1591
