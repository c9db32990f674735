#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate StoresEvents_12.BeforeStoreRemoveEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void StoresEvents_12_BeforeStoreRemoveEventHandler(Store Store, ref bool Cancel);
}
#pragma warning restore 1591
