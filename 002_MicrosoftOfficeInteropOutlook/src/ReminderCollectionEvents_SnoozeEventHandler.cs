#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate ReminderCollectionEvents.SnoozeEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void ReminderCollectionEvents_SnoozeEventHandler(Reminder ReminderObject);
}
#pragma warning restore 1591
