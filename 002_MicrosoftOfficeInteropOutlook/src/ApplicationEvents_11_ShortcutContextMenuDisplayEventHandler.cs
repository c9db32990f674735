#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate ApplicationEvents_11.ShortcutContextMenuDisplayEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void ApplicationEvents_11_ShortcutContextMenuDisplayEventHandler(Microsoft.Office.Core.CommandBar CommandBar, OutlookBarShortcut Shortcut);
}
#pragma warning restore 1591
