#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate OlkContactPhotoEvents.MouseDownEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void OlkContactPhotoEvents_MouseDownEventHandler(Microsoft.Office.Interop.Outlook.OlMouseButton Button, Microsoft.Office.Interop.Outlook.OlShiftState Shift, float X, float Y);
}
#pragma warning restore 1591
