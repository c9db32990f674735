#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate OlkInfoBarEvents.ClickEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void OlkInfoBarEvents_ClickEventHandler();
}
#pragma warning restore 1591
