/*
 * Declares the managed event surface for the check-box control: thirteen add/remove method pairs,
 * each add next to its remove. They cover the same eleven events as the category control plus
 * AfterUpdate and BeforeUpdate, each taking the matching delegate type.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// ComEventInterface ties this interface to the OlkCheckBoxEvents source interface and to
    /// OlkCheckBoxEvents_EventProvider, which the runtime creates with the COM object to carry out
    /// these add and remove calls.
    /// </summary>
    [ComEventInterface(typeof(OlkCheckBoxEvents), typeof(OlkCheckBoxEvents_EventProvider))]
    public interface OlkCheckBoxEvents_Event
    {
        
        void add_Click(OlkCheckBoxEvents_ClickEventHandler handler);
        
        void remove_Click(OlkCheckBoxEvents_ClickEventHandler handler);
        
        void add_DoubleClick(OlkCheckBoxEvents_DoubleClickEventHandler handler);
        
        void remove_DoubleClick(OlkCheckBoxEvents_DoubleClickEventHandler handler);
        
        void add_MouseDown(OlkCheckBoxEvents_MouseDownEventHandler handler);
        
        void remove_MouseDown(OlkCheckBoxEvents_MouseDownEventHandler handler);
        
        void add_MouseMove(OlkCheckBoxEvents_MouseMoveEventHandler handler);
        
        void remove_MouseMove(OlkCheckBoxEvents_MouseMoveEventHandler handler);
        
        void add_MouseUp(OlkCheckBoxEvents_MouseUpEventHandler handler);
        
        void remove_MouseUp(OlkCheckBoxEvents_MouseUpEventHandler handler);
        
        void add_Enter(OlkCheckBoxEvents_EnterEventHandler handler);
        
        void remove_Enter(OlkCheckBoxEvents_EnterEventHandler handler);
        
        /// <summary>
        /// The Exit handler receives Cancel by reference, as OlkCheckBoxEvents_SinkHelper.Exit
        /// shows, so whatever the handler assigns is what the caller of the sink's Exit sees on
        /// return.
        /// </summary>
        void add_Exit(OlkCheckBoxEvents_ExitEventHandler handler);
        
        void remove_Exit(OlkCheckBoxEvents_ExitEventHandler handler);
        
        /// <summary>
        /// KeyDown and KeyUp handlers receive KeyCode by reference and the shift state by value.
        /// </summary>
        void add_KeyDown(OlkCheckBoxEvents_KeyDownEventHandler handler);
        
        void remove_KeyDown(OlkCheckBoxEvents_KeyDownEventHandler handler);
        
        void add_KeyPress(OlkCheckBoxEvents_KeyPressEventHandler handler);
        
        void remove_KeyPress(OlkCheckBoxEvents_KeyPressEventHandler handler);
        
        void add_KeyUp(OlkCheckBoxEvents_KeyUpEventHandler handler);
        
        void remove_KeyUp(OlkCheckBoxEvents_KeyUpEventHandler handler);
        
        void add_Change(OlkCheckBoxEvents_ChangeEventHandler handler);
        
        void remove_Change(OlkCheckBoxEvents_ChangeEventHandler handler);
        
        void add_AfterUpdate(OlkCheckBoxEvents_AfterUpdateEventHandler handler);
        
        void remove_AfterUpdate(OlkCheckBoxEvents_AfterUpdateEventHandler handler);
        
        /// <summary>
        /// BeforeUpdate handlers likewise get Cancel by reference, while AfterUpdate handlers take
        /// no arguments.
        /// </summary>
        void add_BeforeUpdate(OlkCheckBoxEvents_BeforeUpdateEventHandler handler);
        
        void remove_BeforeUpdate(OlkCheckBoxEvents_BeforeUpdateEventHandler handler);
    }
}
#pragma warning restore 1591
