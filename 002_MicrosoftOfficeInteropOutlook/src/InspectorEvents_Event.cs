/*
 * Lets .NET code attach and detach handlers for the three argument-less notifications Activate,
 * Deactivate and Close of the COM source interface InspectorEvents, through add_/remove_ pairs.
 * The ComEventInterface attribute names InspectorEvents_EventProvider as the type the runtime uses
 * to carry out those calls.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    [ComEventInterface(typeof(InspectorEvents), typeof(InspectorEvents_EventProvider))]
    public interface InspectorEvents_Event
    {
        
        void add_Activate(InspectorEvents_ActivateEventHandler handler);
        
        void remove_Activate(InspectorEvents_ActivateEventHandler handler);
        
        void add_Deactivate(InspectorEvents_DeactivateEventHandler handler);
        
        void remove_Deactivate(InspectorEvents_DeactivateEventHandler handler);
        
        void add_Close(InspectorEvents_CloseEventHandler handler);
        
        void remove_Close(InspectorEvents_CloseEventHandler handler);
    }
}
#pragma warning restore 1591
