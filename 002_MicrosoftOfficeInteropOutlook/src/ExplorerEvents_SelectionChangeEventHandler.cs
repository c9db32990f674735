#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate ExplorerEvents.SelectionChangeEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void ExplorerEvents_SelectionChangeEventHandler();
}
#pragma warning restore 1591
