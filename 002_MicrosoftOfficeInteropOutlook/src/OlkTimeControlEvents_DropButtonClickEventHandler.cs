#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate OlkTimeControlEvents.DropButtonClickEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void OlkTimeControlEvents_DropButtonClickEventHandler();
}
#pragma warning restore 1591
