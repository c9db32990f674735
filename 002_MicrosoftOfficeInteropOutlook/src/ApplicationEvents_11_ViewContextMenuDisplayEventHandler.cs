#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate ApplicationEvents_11.ViewContextMenuDisplayEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void ApplicationEvents_11_ViewContextMenuDisplayEventHandler(Microsoft.Office.Core.CommandBar CommandBar, View View);
}
#pragma warning restore 1591
