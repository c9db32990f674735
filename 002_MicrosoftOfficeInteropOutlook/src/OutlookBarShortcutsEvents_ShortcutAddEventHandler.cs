#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate OutlookBarShortcutsEvents.ShortcutAddEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void OutlookBarShortcutsEvents_ShortcutAddEventHandler(OutlookBarShortcut Shortcut);
}
#pragma warning restore 1591
