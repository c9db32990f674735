#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate InspectorEvents.DeactivateEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void InspectorEvents_DeactivateEventHandler();
}
#pragma warning restore 1591
