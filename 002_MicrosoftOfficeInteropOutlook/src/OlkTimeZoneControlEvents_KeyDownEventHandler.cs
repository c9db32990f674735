#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate OlkTimeZoneControlEvents.KeyDownEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void OlkTimeZoneControlEvents_KeyDownEventHandler(ref int KeyCode, OlShiftState Shift);
}
#pragma warning restore 1591
