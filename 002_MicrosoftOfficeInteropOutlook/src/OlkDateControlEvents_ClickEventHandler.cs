#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate OlkDateControlEvents.ClickEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void OlkDateControlEvents_ClickEventHandler();
}
#pragma warning restore 1591
