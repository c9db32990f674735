/*
 * Declares add and remove methods for the time zone control's 14 COM events, one pair per event,
 * each taking that event's own OlkTimeZoneControlEvents_ delegate type. As plain interface methods
 * they are called directly, such as add_Change(handler) to hook and remove_Change(handler) to
 * unhook, rather than through += and -=. The pairs follow the same order as the time control's add
 * and remove interface. Their delegate types are separate, however, so a delegate instance of a
 * time control type is not accepted here even when its signature matches.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// ComEventInterface ties this interface to two types: OlkTimeZoneControlEvents, and
    /// OlkTimeZoneControlEvents_EventProvider, which the runtime uses to carry out these add and
    /// remove calls.
    /// </summary>
    [ComEventInterface(typeof(OlkTimeZoneControlEvents), typeof(OlkTimeZoneControlEvents_EventProvider))]
    public interface OlkTimeZoneControlEvents_Event
    {
        
        void add_Click(OlkTimeZoneControlEvents_ClickEventHandler handler);
        
        void remove_Click(OlkTimeZoneControlEvents_ClickEventHandler handler);
        
        void add_DoubleClick(OlkTimeZoneControlEvents_DoubleClickEventHandler handler);
        
        void remove_DoubleClick(OlkTimeZoneControlEvents_DoubleClickEventHandler handler);
        
        void add_MouseDown(OlkTimeZoneControlEvents_MouseDownEventHandler handler);
        
        void remove_MouseDown(OlkTimeZoneControlEvents_MouseDownEventHandler handler);
        
        void add_MouseMove(OlkTimeZoneControlEvents_MouseMoveEventHandler handler);
        
        void remove_MouseMove(OlkTimeZoneControlEvents_MouseMoveEventHandler handler);
        
        void add_MouseUp(OlkTimeZoneControlEvents_MouseUpEventHandler handler);
        
        void remove_MouseUp(OlkTimeZoneControlEvents_MouseUpEventHandler handler);
        
        void add_Enter(OlkTimeZoneControlEvents_EnterEventHandler handler);
        
        void remove_Enter(OlkTimeZoneControlEvents_EnterEventHandler handler);
        
        /// <summary>
        /// The Exit handler type takes Cancel by ref, as does the BeforeUpdate one, so a handler
        /// can hand a changed value back to its caller.
        /// </summary>
        void add_Exit(OlkTimeZoneControlEvents_ExitEventHandler handler);
        
        void remove_Exit(OlkTimeZoneControlEvents_ExitEventHandler handler);
        
        /// <summary>
        /// KeyDown and KeyUp handlers get KeyCode by ref and the shift state by value, while the
        /// KeyPress handler gets only KeyAscii by ref.
        /// </summary>
        void add_KeyDown(OlkTimeZoneControlEvents_KeyDownEventHandler handler);
        
        void remove_KeyDown(OlkTimeZoneControlEvents_KeyDownEventHandler handler);
        
        void add_KeyPress(OlkTimeZoneControlEvents_KeyPressEventHandler handler);
        
        void remove_KeyPress(OlkTimeZoneControlEvents_KeyPressEventHandler handler);
        
        void add_KeyUp(OlkTimeZoneControlEvents_KeyUpEventHandler handler);
        
        void remove_KeyUp(OlkTimeZoneControlEvents_KeyUpEventHandler handler);
        
        void add_Change(OlkTimeZoneControlEvents_ChangeEventHandler handler);
        
        void remove_Change(OlkTimeZoneControlEvents_ChangeEventHandler handler);
        
        /// <summary>
        /// DropButtonClick appears here and in the time control set but not among the text box
        /// events; its handler takes no arguments.
        /// </summary>
        void add_DropButtonClick(OlkTimeZoneControlEvents_DropButtonClickEventHandler handler);
        
        void remove_DropButtonClick(OlkTimeZoneControlEvents_DropButtonClickEventHandler handler);
        
        void add_AfterUpdate(OlkTimeZoneControlEvents_AfterUpdateEventHandler handler);
        
        void remove_AfterUpdate(OlkTimeZoneControlEvents_AfterUpdateEventHandler handler);
        
        void add_BeforeUpdate(OlkTimeZoneControlEvents_BeforeUpdateEventHandler handler);
        
        void remove_BeforeUpdate(OlkTimeZoneControlEvents_BeforeUpdateEventHandler handler);
    }
}
#pragma warning restore 1591
