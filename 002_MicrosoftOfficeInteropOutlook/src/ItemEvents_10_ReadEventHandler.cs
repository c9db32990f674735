#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate ItemEvents_10.ReadEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void ItemEvents_10_ReadEventHandler();
}
#pragma warning restore 1591
