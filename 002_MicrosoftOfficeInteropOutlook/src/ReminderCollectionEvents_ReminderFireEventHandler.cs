#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate ReminderCollectionEvents.ReminderFireEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void ReminderCollectionEvents_ReminderFireEventHandler(Reminder ReminderObject);
}
#pragma warning restore 1591
