/*
 * Exposes the eight InspectorEvents_10 events as add_/remove_ accessor pairs, one pair per event,
 * each typed with its own delegate. ComEventInterface names InspectorEvents_10 as the source
 * interface and InspectorEvents_10_EventProvider as the class that carries out each accessor
 * against the COM object's connection point.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    [ComEventInterface(typeof(InspectorEvents_10), typeof(InspectorEvents_10_EventProvider))]
    public interface InspectorEvents_10_Event
    {
        
        /// <summary>
        /// A handler added here must be removed with an equal delegate, because removal matches by
        /// delegate equality.
        /// </summary>
        void add_Activate(InspectorEvents_10_ActivateEventHandler handler);
        
        void remove_Activate(InspectorEvents_10_ActivateEventHandler handler);
        
        void add_Deactivate(InspectorEvents_10_DeactivateEventHandler handler);
        
        void remove_Deactivate(InspectorEvents_10_DeactivateEventHandler handler);
        
        void add_Close(InspectorEvents_10_CloseEventHandler handler);
        
        void remove_Close(InspectorEvents_10_CloseEventHandler handler);
        
        /// <summary>
        /// The four Before accessors take handlers whose Cancel parameter is a ref bool.
        /// </summary>
        void add_BeforeMaximize(InspectorEvents_10_BeforeMaximizeEventHandler handler);
        
        void remove_BeforeMaximize(InspectorEvents_10_BeforeMaximizeEventHandler handler);
        
        void add_BeforeMinimize(InspectorEvents_10_BeforeMinimizeEventHandler handler);
        
        void remove_BeforeMinimize(InspectorEvents_10_BeforeMinimizeEventHandler handler);
        
        void add_BeforeMove(InspectorEvents_10_BeforeMoveEventHandler handler);
        
        void remove_BeforeMove(InspectorEvents_10_BeforeMoveEventHandler handler);
        
        void add_BeforeSize(InspectorEvents_10_BeforeSizeEventHandler handler);
        
        void remove_BeforeSize(InspectorEvents_10_BeforeSizeEventHandler handler);
        
        void add_PageChange(InspectorEvents_10_PageChangeEventHandler handler);
        
        void remove_PageChange(InspectorEvents_10_PageChangeEventHandler handler);
    }
}
#pragma warning restore 1591
