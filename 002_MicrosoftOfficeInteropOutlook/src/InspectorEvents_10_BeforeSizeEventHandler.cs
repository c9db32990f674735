#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate InspectorEvents_10.BeforeSizeEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void InspectorEvents_10_BeforeSizeEventHandler(ref bool Cancel);
}
#pragma warning restore 1591
