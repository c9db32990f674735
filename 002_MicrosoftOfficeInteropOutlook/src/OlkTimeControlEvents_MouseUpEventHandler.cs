#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate OlkTimeControlEvents.MouseUpEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void OlkTimeControlEvents_MouseUpEventHandler(OlMouseButton Button, OlShiftState Shift, float X, float Y);
}
#pragma warning restore 1591
