#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate FoldersEvents.FolderChangeEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void FoldersEvents_FolderChangeEventHandler(MAPIFolder Folder);
}
#pragma warning restore 1591
