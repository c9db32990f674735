#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate OlkTimeZoneControlEvents.DropButtonClickEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void OlkTimeZoneControlEvents_DropButtonClickEventHandler();
}
#pragma warning restore 1591
