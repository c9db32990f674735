#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate ApplicationEvents_11.ItemSendEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void ApplicationEvents_11_ItemSendEventHandler(object Item, ref bool Cancel);
}
#pragma warning restore 1591
