/*
 * Gives .NET code an add and a remove method for each of the six reminder collection events, each
 * taking the matching delegate type.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// ComEventInterface names the COM source interface and ReminderCollectionEvents_EventProvider;
    /// when events are hooked on a COM object, the runtime hands each add_ and remove_ call to an
    /// instance of that provider, which advises or unadvises a sink.
    /// </summary>
    [ComEventInterface(typeof(ReminderCollectionEvents), typeof(ReminderCollectionEvents_EventProvider))]
    public interface ReminderCollectionEvents_Event
    {
        
        /// <summary>
        /// A handler added here must be removed with the same delegate or one equal to it, since
        /// the provider matches removals by delegate equality.
        /// </summary>
        void add_BeforeReminderShow(ReminderCollectionEvents_BeforeReminderShowEventHandler handler);
        
        void remove_BeforeReminderShow(ReminderCollectionEvents_BeforeReminderShowEventHandler handler);
        
        void add_ReminderAdd(ReminderCollectionEvents_ReminderAddEventHandler handler);
        
        void remove_ReminderAdd(ReminderCollectionEvents_ReminderAddEventHandler handler);
        
        void add_ReminderChange(ReminderCollectionEvents_ReminderChangeEventHandler handler);
        
        void remove_ReminderChange(ReminderCollectionEvents_ReminderChangeEventHandler handler);
        
        void add_ReminderFire(ReminderCollectionEvents_ReminderFireEventHandler handler);
        
        void remove_ReminderFire(ReminderCollectionEvents_ReminderFireEventHandler handler);
        
        void add_ReminderRemove(ReminderCollectionEvents_ReminderRemoveEventHandler handler);
        
        void remove_ReminderRemove(ReminderCollectionEvents_ReminderRemoveEventHandler handler);
        
        void add_Snooze(ReminderCollectionEvents_SnoozeEventHandler handler);
        
        void remove_Snooze(ReminderCollectionEvents_SnoozeEventHandler handler);
    }
}
#pragma warning restore 1591
