#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate FoldersEvents.FolderAddEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void FoldersEvents_FolderAddEventHandler(MAPIFolder Folder);
}
#pragma warning restore 1591
