#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate OlkOptionButtonEvents.MouseDownEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void OlkOptionButtonEvents_MouseDownEventHandler(OlMouseButton Button, OlShiftState Shift, float X, float Y);
}
#pragma warning restore 1591
