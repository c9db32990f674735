#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate OlkBusinessCardControlEvents.DoubleClickEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void OlkBusinessCardControlEvents_DoubleClickEventHandler();
}
#pragma warning restore 1591
