#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate OlkContactPhotoEvents.KeyUpEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void OlkContactPhotoEvents_KeyUpEventHandler(ref int KeyCode, Microsoft.Office.Interop.Outlook.OlShiftState Shift);
}
#pragma warning restore 1591
