#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate InspectorEvents.ActivateEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void InspectorEvents_ActivateEventHandler();
}
#pragma warning restore 1591
