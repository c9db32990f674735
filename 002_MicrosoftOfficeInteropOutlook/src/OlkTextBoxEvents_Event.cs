/*
 * Declares the .NET event view of the text box control's COM events. Each of its 13 events pairs a
 * name with a delegate type whose parameters, including the ref ones, match the source interface
 * method of the same name.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// ComEventInterface ties this interface to two types: the OlkTextBoxEvents source interface,
    /// and OlkTextBoxEvents_EventProvider, the class the runtime uses to carry out adding and
    /// removing handlers.
    /// </summary>
    [ComEventInterface(typeof(OlkTextBoxEvents), typeof(OlkTextBoxEvents_EventProvider))]
    public interface OlkTextBoxEvents_Event
    {
        
        event OlkTextBoxEvents_ClickEventHandler Click;
        
        event OlkTextBoxEvents_DoubleClickEventHandler DoubleClick;
        
        event OlkTextBoxEvents_MouseDownEventHandler MouseDown;
        
        event OlkTextBoxEvents_MouseMoveEventHandler MouseMove;
        
        event OlkTextBoxEvents_MouseUpEventHandler MouseUp;
        
        event OlkTextBoxEvents_EnterEventHandler Enter;
        
        event OlkTextBoxEvents_ExitEventHandler Exit;
        
        event OlkTextBoxEvents_KeyDownEventHandler KeyDown;
        
        event OlkTextBoxEvents_KeyPressEventHandler KeyPress;
        
        event OlkTextBoxEvents_KeyUpEventHandler KeyUp;
        
        event OlkTextBoxEvents_ChangeEventHandler Change;
        
        event OlkTextBoxEvents_AfterUpdateEventHandler AfterUpdate;
        
        /// <summary>
        /// Cancel is passed by ref, so a handler that assigns it changes the value the caller sees
        /// after the event returns.
        /// </summary>
        event OlkTextBoxEvents_BeforeUpdateEventHandler BeforeUpdate;
    }
}
#pragma warning restore 1591
