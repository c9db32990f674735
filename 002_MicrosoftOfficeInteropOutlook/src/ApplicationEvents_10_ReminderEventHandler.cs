#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate ApplicationEvents_10.ReminderEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void ApplicationEvents_10_ReminderEventHandler(object Item);
}
#pragma warning restore 1591
