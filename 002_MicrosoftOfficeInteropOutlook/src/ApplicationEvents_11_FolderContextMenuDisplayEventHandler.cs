#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate ApplicationEvents_11.FolderContextMenuDisplayEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void ApplicationEvents_11_FolderContextMenuDisplayEventHandler(Microsoft.Office.Core.CommandBar CommandBar, MAPIFolder Folder);
}
#pragma warning restore 1591
