#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate OlkDateControlEvents.MouseUpEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void OlkDateControlEvents_MouseUpEventHandler(OlMouseButton button, OlShiftState shift, float x, float y);
}
#pragma warning restore 1591
