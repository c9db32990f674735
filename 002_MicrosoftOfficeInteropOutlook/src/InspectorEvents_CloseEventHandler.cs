#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate InspectorEvents.CloseEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void InspectorEvents_CloseEventHandler();
}
#pragma warning restore 1591
