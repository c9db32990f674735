/*
 * Declares the add and remove methods for the time control's 14 COM events as plain methods rather
 * than C# event members. Callers therefore hook a handler by calling add_Click(handler) and unhook
 * it with remove_Click(handler), not with += and -=. Each pair takes its own event's delegate
 * type, whose parameters mirror the OlkTimeControlEvents method of the same name.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// ComEventInterface links this interface to two types: the OlkTimeControlEvents source
    /// interface, and OlkTimeControlEvents_EventProvider, the class the runtime uses to carry out
    /// these add and remove calls.
    /// </summary>
    [ComEventInterface(typeof(OlkTimeControlEvents), typeof(OlkTimeControlEvents_EventProvider))]
    public interface OlkTimeControlEvents_Event
    {
        
        /// <summary>
        /// Each add_ method is followed by a remove_ taking the same delegate type, giving fourteen
        /// pairs in all.
        /// </summary>
        void add_Click(OlkTimeControlEvents_ClickEventHandler handler);
        
        void remove_Click(OlkTimeControlEvents_ClickEventHandler handler);
        
        void add_DoubleClick(OlkTimeControlEvents_DoubleClickEventHandler handler);
        
        void remove_DoubleClick(OlkTimeControlEvents_DoubleClickEventHandler handler);
        
        void add_MouseDown(OlkTimeControlEvents_MouseDownEventHandler handler);
        
        void remove_MouseDown(OlkTimeControlEvents_MouseDownEventHandler handler);
        
        void add_MouseMove(OlkTimeControlEvents_MouseMoveEventHandler handler);
        
        void remove_MouseMove(OlkTimeControlEvents_MouseMoveEventHandler handler);
        
        void add_MouseUp(OlkTimeControlEvents_MouseUpEventHandler handler);
        
        void remove_MouseUp(OlkTimeControlEvents_MouseUpEventHandler handler);
        
        void add_Enter(OlkTimeControlEvents_EnterEventHandler handler);
        
        void remove_Enter(OlkTimeControlEvents_EnterEventHandler handler);
        
        void add_Exit(OlkTimeControlEvents_ExitEventHandler handler);
        
        void remove_Exit(OlkTimeControlEvents_ExitEventHandler handler);
        
        void add_KeyDown(OlkTimeControlEvents_KeyDownEventHandler handler);
        
        void remove_KeyDown(OlkTimeControlEvents_KeyDownEventHandler handler);
        
        void add_KeyPress(OlkTimeControlEvents_KeyPressEventHandler handler);
        
        void remove_KeyPress(OlkTimeControlEvents_KeyPressEventHandler handler);
        
        void add_KeyUp(OlkTimeControlEvents_KeyUpEventHandler handler);
        
        void remove_KeyUp(OlkTimeControlEvents_KeyUpEventHandler handler);
        
        void add_Change(OlkTimeControlEvents_ChangeEventHandler handler);
        
        void remove_Change(OlkTimeControlEvents_ChangeEventHandler handler);
        
        /// <summary>
        /// DropButtonClick is the one event here that the text box event set lacks; its handler
        /// takes no arguments.
        /// </summary>
        void add_DropButtonClick(OlkTimeControlEvents_DropButtonClickEventHandler handler);
        
        void remove_DropButtonClick(OlkTimeControlEvents_DropButtonClickEventHandler handler);
        
        void add_AfterUpdate(OlkTimeControlEvents_AfterUpdateEventHandler handler);
        
        void remove_AfterUpdate(OlkTimeControlEvents_AfterUpdateEventHandler handler);
        
        /// <summary>
        /// The BeforeUpdate handler type takes Cancel by ref, so a handler can write back a value
        /// the caller then reads; the Exit handler type does the same.
        /// </summary>
        void add_BeforeUpdate(OlkTimeControlEvents_BeforeUpdateEventHandler handler);
        
        void remove_BeforeUpdate(OlkTimeControlEvents_BeforeUpdateEventHandler handler);
    }
}
#pragma warning restore 1591
