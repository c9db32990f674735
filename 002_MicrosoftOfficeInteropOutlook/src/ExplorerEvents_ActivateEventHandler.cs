#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate ExplorerEvents.ActivateEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void ExplorerEvents_ActivateEventHandler();
}
#pragma warning restore 1591
