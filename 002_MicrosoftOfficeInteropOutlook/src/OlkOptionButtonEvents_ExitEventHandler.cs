#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate OlkOptionButtonEvents.ExitEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void OlkOptionButtonEvents_ExitEventHandler(ref bool Cancel);
}
#pragma warning restore 1591
