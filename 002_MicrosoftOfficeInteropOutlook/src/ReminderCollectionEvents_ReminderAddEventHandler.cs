#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate ReminderCollectionEvents.ReminderAddEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void ReminderCollectionEvents_ReminderAddEventHandler(Reminder ReminderObject);
}
#pragma warning restore 1591
