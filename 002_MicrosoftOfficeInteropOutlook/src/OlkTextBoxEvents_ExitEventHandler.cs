#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate OlkTextBoxEvents.ExitEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void OlkTextBoxEvents_ExitEventHandler(ref bool Cancel);
}
#pragma warning restore 1591
