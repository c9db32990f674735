/*
 * Pairs each event of ApplicationEvents_10 with an add_ and a remove_ method that take the
 * matching delegate type. ComEventInterface names the source interface and
 * ApplicationEvents_10_EventProvider, and the runtime routes these add_ and remove_ calls on a COM
 * object to that provider type. Each delegate's parameters match the source method of the same
 * name, so a handler receives exactly the arguments the COM side sends.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    [ComEventInterface(typeof(ApplicationEvents_10), typeof(ApplicationEvents_10_EventProvider))]
    public interface ApplicationEvents_10_Event
    {
        
        /// <summary>
        /// A handler given to add_ItemSend can set Cancel to true, and the ref parameter carries
        /// that value back to the sender.
        /// </summary>
        void add_ItemSend(ApplicationEvents_10_ItemSendEventHandler handler);
        
        void remove_ItemSend(ApplicationEvents_10_ItemSendEventHandler handler);
        
        void add_NewMail(ApplicationEvents_10_NewMailEventHandler handler);
        
        void remove_NewMail(ApplicationEvents_10_NewMailEventHandler handler);
        
        void add_Reminder(ApplicationEvents_10_ReminderEventHandler handler);
        
        void remove_Reminder(ApplicationEvents_10_ReminderEventHandler handler);
        
        void add_OptionsPagesAdd(ApplicationEvents_10_OptionsPagesAddEventHandler handler);
        
        void remove_OptionsPagesAdd(ApplicationEvents_10_OptionsPagesAddEventHandler handler);
        
        void add_Startup(ApplicationEvents_10_StartupEventHandler handler);
        
        void remove_Startup(ApplicationEvents_10_StartupEventHandler handler);
        
        void add_Quit(ApplicationEvents_10_QuitEventHandler handler);
        
        void remove_Quit(ApplicationEvents_10_QuitEventHandler handler);
        
        /// <summary>
        /// AdvancedSearchComplete and AdvancedSearchStopped handlers receive the Search object that
        /// the event was raised for.
        /// </summary>
        void add_AdvancedSearchComplete(ApplicationEvents_10_AdvancedSearchCompleteEventHandler handler);
        
        void remove_AdvancedSearchComplete(ApplicationEvents_10_AdvancedSearchCompleteEventHandler handler);
        
        void add_AdvancedSearchStopped(ApplicationEvents_10_AdvancedSearchStoppedEventHandler handler);
        
        void remove_AdvancedSearchStopped(ApplicationEvents_10_AdvancedSearchStoppedEventHandler handler);
        
        void add_MAPILogonComplete(ApplicationEvents_10_MAPILogonCompleteEventHandler handler);
        
        void remove_MAPILogonComplete(ApplicationEvents_10_MAPILogonCompleteEventHandler handler);
    }
}
#pragma warning restore 1591
