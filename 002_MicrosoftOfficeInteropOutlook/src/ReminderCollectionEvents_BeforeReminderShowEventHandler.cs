#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate ReminderCollectionEvents.BeforeReminderShowEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void ReminderCollectionEvents_BeforeReminderShowEventHandler(ref bool Cancel);
}
#pragma warning restore 1591
