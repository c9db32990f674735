/*
 * Lets managed code subscribe to the events of OlkDateControlEvents: each of that interface's
 * fourteen methods has an add_ and remove_ pair here that takes the matching delegate type. The
 * ComEventInterface attribute ties this interface to the source interface and to
 * OlkDateControlEvents_EventProvider. The runtime uses that provider to carry out add and remove
 * calls on a COM object cast to this interface.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    [ComEventInterface(typeof(OlkDateControlEvents), typeof(OlkDateControlEvents_EventProvider))]
    public interface OlkDateControlEvents_Event
    {
        
        /// <summary>
        /// add_ attaches a handler for the matching event method. To detach it, remove_ must be
        /// given an equal delegate, since delegate removal matches by target and method.
        /// </summary>
        void add_Click(OlkDateControlEvents_ClickEventHandler handler);
        
        void remove_Click(OlkDateControlEvents_ClickEventHandler handler);
        
        void add_DoubleClick(OlkDateControlEvents_DoubleClickEventHandler handler);
        
        void remove_DoubleClick(OlkDateControlEvents_DoubleClickEventHandler handler);
        
        void add_MouseDown(OlkDateControlEvents_MouseDownEventHandler handler);
        
        void remove_MouseDown(OlkDateControlEvents_MouseDownEventHandler handler);
        
        void add_MouseMove(OlkDateControlEvents_MouseMoveEventHandler handler);
        
        void remove_MouseMove(OlkDateControlEvents_MouseMoveEventHandler handler);
        
        void add_MouseUp(OlkDateControlEvents_MouseUpEventHandler handler);
        
        void remove_MouseUp(OlkDateControlEvents_MouseUpEventHandler handler);
        
        void add_Enter(OlkDateControlEvents_EnterEventHandler handler);
        
        void remove_Enter(OlkDateControlEvents_EnterEventHandler handler);
        
        void add_Exit(OlkDateControlEvents_ExitEventHandler handler);
        
        void remove_Exit(OlkDateControlEvents_ExitEventHandler handler);
        
        void add_KeyDown(OlkDateControlEvents_KeyDownEventHandler handler);
        
        void remove_KeyDown(OlkDateControlEvents_KeyDownEventHandler handler);
        
        void add_KeyPress(OlkDateControlEvents_KeyPressEventHandler handler);
        
        void remove_KeyPress(OlkDateControlEvents_KeyPressEventHandler handler);
        
        void add_KeyUp(OlkDateControlEvents_KeyUpEventHandler handler);
        
        void remove_KeyUp(OlkDateControlEvents_KeyUpEventHandler handler);
        
        void add_Change(OlkDateControlEvents_ChangeEventHandler handler);
        
        void remove_Change(OlkDateControlEvents_ChangeEventHandler handler);
        
        void add_DropButtonClick(OlkDateControlEvents_DropButtonClickEventHandler handler);
        
        void remove_DropButtonClick(OlkDateControlEvents_DropButtonClickEventHandler handler);
        
        void add_AfterUpdate(OlkDateControlEvents_AfterUpdateEventHandler handler);
        
        void remove_AfterUpdate(OlkDateControlEvents_AfterUpdateEventHandler handler);
        
        /// <summary>
        /// The BeforeUpdate handler receives cancel by ref, so setting it changes what the COM
        /// caller reads back once the event returns.
        /// </summary>
        void add_BeforeUpdate(OlkDateControlEvents_BeforeUpdateEventHandler handler);
        
        void remove_BeforeUpdate(OlkDateControlEvents_BeforeUpdateEventHandler handler);
    }
}
#pragma warning restore 1591
