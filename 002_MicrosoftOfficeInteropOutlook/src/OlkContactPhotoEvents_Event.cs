/*
 * Lists the eleven contact-photo events as add_/remove_ pairs, twenty-two methods in all.
 * ComEventInterface links them to OlkContactPhotoEvents and to
 * OlkContactPhotoEvents_EventProvider, which in this document implements every pair. Each add_
 * call opens a separate COM connection for its handler. Each remove_ call closes the connection of
 * the first earlier handler that is equal to the delegate passed in.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// The provider named here takes the container object in its constructor and connects only when
    /// the first handler is added.
    /// </summary>
    [ComEventInterface(typeof(OlkContactPhotoEvents), typeof(OlkContactPhotoEvents_EventProvider))]
    public interface OlkContactPhotoEvents_Event
    {
        
        /// <summary>
        /// Every add_ here has a matching remove_ that takes the same delegate type.
        /// </summary>
        void add_Click(OlkContactPhotoEvents_ClickEventHandler handler);
        
        void remove_Click(OlkContactPhotoEvents_ClickEventHandler handler);
        
        void add_DoubleClick(OlkContactPhotoEvents_DoubleClickEventHandler handler);
        
        void remove_DoubleClick(OlkContactPhotoEvents_DoubleClickEventHandler handler);
        
        void add_MouseDown(OlkContactPhotoEvents_MouseDownEventHandler handler);
        
        void remove_MouseDown(OlkContactPhotoEvents_MouseDownEventHandler handler);
        
        void add_MouseMove(OlkContactPhotoEvents_MouseMoveEventHandler handler);
        
        void remove_MouseMove(OlkContactPhotoEvents_MouseMoveEventHandler handler);
        
        void add_MouseUp(OlkContactPhotoEvents_MouseUpEventHandler handler);
        
        void remove_MouseUp(OlkContactPhotoEvents_MouseUpEventHandler handler);
        
        void add_Enter(OlkContactPhotoEvents_EnterEventHandler handler);
        
        void remove_Enter(OlkContactPhotoEvents_EnterEventHandler handler);
        
        void add_Exit(OlkContactPhotoEvents_ExitEventHandler handler);
        
        void remove_Exit(OlkContactPhotoEvents_ExitEventHandler handler);
        
        void add_KeyDown(OlkContactPhotoEvents_KeyDownEventHandler handler);
        
        void remove_KeyDown(OlkContactPhotoEvents_KeyDownEventHandler handler);
        
        void add_KeyPress(OlkContactPhotoEvents_KeyPressEventHandler handler);
        
        void remove_KeyPress(OlkContactPhotoEvents_KeyPressEventHandler handler);
        
        void add_KeyUp(OlkContactPhotoEvents_KeyUpEventHandler handler);
        
        void remove_KeyUp(OlkContactPhotoEvents_KeyUpEventHandler handler);
        
        /// <summary>
        /// Change is the final pair, so there are eleven events in all.
        /// </summary>
        void add_Change(OlkContactPhotoEvents_ChangeEventHandler handler);
        
        void remove_Change(OlkContactPhotoEvents_ChangeEventHandler handler);
    }
}
#pragma warning restore 1591
