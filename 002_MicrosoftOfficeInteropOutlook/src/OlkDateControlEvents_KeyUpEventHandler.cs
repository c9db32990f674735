#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate OlkDateControlEvents.KeyUpEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void OlkDateControlEvents_KeyUpEventHandler(ref int keyCode, OlShiftState shift);
}
#pragma warning restore 1591
