#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate StoresEvents_12.StoreAddEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void StoresEvents_12_StoreAddEventHandler(Store Store);
}
#pragma warning restore 1591
