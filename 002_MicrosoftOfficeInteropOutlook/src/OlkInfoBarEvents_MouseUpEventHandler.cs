#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate OlkInfoBarEvents.MouseUpEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void OlkInfoBarEvents_MouseUpEventHandler(OlMouseButton Button, OlShiftState Shift, float x, float y);
}
#pragma warning restore 1591
