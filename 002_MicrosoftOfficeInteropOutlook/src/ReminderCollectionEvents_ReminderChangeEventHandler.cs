#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate ReminderCollectionEvents.ReminderChangeEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void ReminderCollectionEvents_ReminderChangeEventHandler(Reminder ReminderObject);
}
#pragma warning restore 1591
