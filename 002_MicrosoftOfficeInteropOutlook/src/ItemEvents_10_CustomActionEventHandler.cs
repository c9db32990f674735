#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate ItemEvents_10.CustomActionEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void ItemEvents_10_CustomActionEventHandler(object Action, object Response, ref bool Cancel);
}
#pragma warning restore 1591
