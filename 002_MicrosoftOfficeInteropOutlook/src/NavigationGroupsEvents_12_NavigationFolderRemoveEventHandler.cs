#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate NavigationGroupsEvents_12.NavigationFolderRemoveEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void NavigationGroupsEvents_12_NavigationFolderRemoveEventHandler();
}
#pragma warning restore 1591
