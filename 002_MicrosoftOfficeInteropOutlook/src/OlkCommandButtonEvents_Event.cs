/*
 * Exposes the same twelve command-button events as C# events, each typed with its matching
 * OlkCommandButtonEvents_*EventHandler delegate. ComEventInterface ties them to
 * OlkCommandButtonEvents and to OlkCommandButtonEvents_EventProvider. A += or -= on one of these
 * events calls that event's add or remove accessor on whatever object implements the interface.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// The delegate signatures mirror the source methods one to one, including the ref parameters
    /// on Exit, KeyDown, KeyPress, KeyUp and BeforeUpdate.
    /// </summary>
    [ComEventInterface(typeof(OlkCommandButtonEvents), typeof(OlkCommandButtonEvents_EventProvider))]
    public interface OlkCommandButtonEvents_Event
    {
        
        event OlkCommandButtonEvents_ClickEventHandler Click;
        
        event OlkCommandButtonEvents_DoubleClickEventHandler DoubleClick;
        
        event OlkCommandButtonEvents_MouseDownEventHandler MouseDown;
        
        event OlkCommandButtonEvents_MouseMoveEventHandler MouseMove;
        
        event OlkCommandButtonEvents_MouseUpEventHandler MouseUp;
        
        event OlkCommandButtonEvents_EnterEventHandler Enter;
        
        event OlkCommandButtonEvents_ExitEventHandler Exit;
        
        event OlkCommandButtonEvents_KeyDownEventHandler KeyDown;
        
        event OlkCommandButtonEvents_KeyPressEventHandler KeyPress;
        
        event OlkCommandButtonEvents_KeyUpEventHandler KeyUp;
        
        event OlkCommandButtonEvents_AfterUpdateEventHandler AfterUpdate;
        
        event OlkCommandButtonEvents_BeforeUpdateEventHandler BeforeUpdate;
    }
}
#pragma warning restore 1591
