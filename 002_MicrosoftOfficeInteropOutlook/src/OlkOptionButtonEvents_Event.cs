/*
 * Gives .NET callers an add and a remove method for each of the thirteen OlkOptionButtonEvents
 * callbacks, each typed with a delegate of matching signature. The ComEventInterface attribute
 * names OlkOptionButtonEvents as the source interface and OlkOptionButtonEvents_EventProvider as
 * the class the runtime uses to implement these accessors. A handler therefore has to be removed
 * with an equal delegate through the matching remove method.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    [ComEventInterface(typeof(OlkOptionButtonEvents), typeof(OlkOptionButtonEvents_EventProvider))]
    public interface OlkOptionButtonEvents_Event
    {
        
        void add_Click(OlkOptionButtonEvents_ClickEventHandler handler);
        
        void remove_Click(OlkOptionButtonEvents_ClickEventHandler handler);
        
        void add_DoubleClick(OlkOptionButtonEvents_DoubleClickEventHandler handler);
        
        void remove_DoubleClick(OlkOptionButtonEvents_DoubleClickEventHandler handler);
        
        void add_MouseDown(OlkOptionButtonEvents_MouseDownEventHandler handler);
        
        void remove_MouseDown(OlkOptionButtonEvents_MouseDownEventHandler handler);
        
        void add_MouseMove(OlkOptionButtonEvents_MouseMoveEventHandler handler);
        
        void remove_MouseMove(OlkOptionButtonEvents_MouseMoveEventHandler handler);
        
        void add_MouseUp(OlkOptionButtonEvents_MouseUpEventHandler handler);
        
        void remove_MouseUp(OlkOptionButtonEvents_MouseUpEventHandler handler);
        
        void add_Enter(OlkOptionButtonEvents_EnterEventHandler handler);
        
        void remove_Enter(OlkOptionButtonEvents_EnterEventHandler handler);
        
        /// <summary>
        /// The Exit delegate takes Cancel by ref, the same as Exit on the sink interface, so its
        /// signature cannot change independently of that interface.
        /// </summary>
        void add_Exit(OlkOptionButtonEvents_ExitEventHandler handler);
        
        void remove_Exit(OlkOptionButtonEvents_ExitEventHandler handler);
        
        /// <summary>
        /// KeyDown and KeyUp delegates take KeyCode by ref and KeyPress takes KeyAscii by ref,
        /// mirroring the sink methods of the same names.
        /// </summary>
        void add_KeyDown(OlkOptionButtonEvents_KeyDownEventHandler handler);
        
        void remove_KeyDown(OlkOptionButtonEvents_KeyDownEventHandler handler);
        
        void add_KeyPress(OlkOptionButtonEvents_KeyPressEventHandler handler);
        
        void remove_KeyPress(OlkOptionButtonEvents_KeyPressEventHandler handler);
        
        void add_KeyUp(OlkOptionButtonEvents_KeyUpEventHandler handler);
        
        void remove_KeyUp(OlkOptionButtonEvents_KeyUpEventHandler handler);
        
        void add_Change(OlkOptionButtonEvents_ChangeEventHandler handler);
        
        void remove_Change(OlkOptionButtonEvents_ChangeEventHandler handler);
        
        void add_AfterUpdate(OlkOptionButtonEvents_AfterUpdateEventHandler handler);
        
        void remove_AfterUpdate(OlkOptionButtonEvents_AfterUpdateEventHandler handler);
        
        /// <summary>
        /// BeforeUpdate is the other delegate with a ref Cancel parameter; AfterUpdate and Change
        /// take no arguments.
        /// </summary>
        void add_BeforeUpdate(OlkOptionButtonEvents_BeforeUpdateEventHandler handler);
        
        void remove_BeforeUpdate(OlkOptionButtonEvents_BeforeUpdateEventHandler handler);
    }
}
#pragma warning restore 1591
