/*
 * Declares the managed event contract for a combo-box control as fourteen add_/remove_ method
 * pairs, from Click through BeforeUpdate, each pair taking its own delegate type. The
 * ComEventInterface attribute links this contract to the OlkComboBoxEvents source interface and
 * names OlkComboBoxEvents_EventProvider as the implementing type. OlkCommandButtonEvents_Event
 * uses C# event declarations, but here the accessors are plain methods, so callers invoke add_X
 * and remove_X by name.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// The first argument names the COM source interface whose calls are relayed; the second names
    /// the type that implements the add_/remove_ methods below.
    /// </summary>
    [ComEventInterface(typeof(OlkComboBoxEvents), typeof(OlkComboBoxEvents_EventProvider))]
    public interface OlkComboBoxEvents_Event
    {
        
        /// <summary>
        /// Attach and detach go through separate methods that share one delegate type, so the
        /// delegate passed to remove_Click has to be usable for comparison with the one passed to
        /// add_Click.
        /// </summary>
        void add_Click(OlkComboBoxEvents_ClickEventHandler handler);
        
        void remove_Click(OlkComboBoxEvents_ClickEventHandler handler);
        
        void add_DoubleClick(OlkComboBoxEvents_DoubleClickEventHandler handler);
        
        void remove_DoubleClick(OlkComboBoxEvents_DoubleClickEventHandler handler);
        
        void add_MouseDown(OlkComboBoxEvents_MouseDownEventHandler handler);
        
        void remove_MouseDown(OlkComboBoxEvents_MouseDownEventHandler handler);
        
        void add_MouseMove(OlkComboBoxEvents_MouseMoveEventHandler handler);
        
        void remove_MouseMove(OlkComboBoxEvents_MouseMoveEventHandler handler);
        
        void add_MouseUp(OlkComboBoxEvents_MouseUpEventHandler handler);
        
        void remove_MouseUp(OlkComboBoxEvents_MouseUpEventHandler handler);
        
        void add_Enter(OlkComboBoxEvents_EnterEventHandler handler);
        
        void remove_Enter(OlkComboBoxEvents_EnterEventHandler handler);
        
        /// <summary>
        /// The Exit handler type is declared elsewhere; its add_ and remove_ methods follow the
        /// same pairing as every other event here.
        /// </summary>
        void add_Exit(OlkComboBoxEvents_ExitEventHandler handler);
        
        void remove_Exit(OlkComboBoxEvents_ExitEventHandler handler);
        
        void add_KeyDown(OlkComboBoxEvents_KeyDownEventHandler handler);
        
        void remove_KeyDown(OlkComboBoxEvents_KeyDownEventHandler handler);
        
        void add_KeyPress(OlkComboBoxEvents_KeyPressEventHandler handler);
        
        void remove_KeyPress(OlkComboBoxEvents_KeyPressEventHandler handler);
        
        void add_KeyUp(OlkComboBoxEvents_KeyUpEventHandler handler);
        
        void remove_KeyUp(OlkComboBoxEvents_KeyUpEventHandler handler);
        
        void add_Change(OlkComboBoxEvents_ChangeEventHandler handler);
        
        void remove_Change(OlkComboBoxEvents_ChangeEventHandler handler);
        
        /// <summary>
        /// DropButtonClick appears only in this combo-box contract, not in the command-button or
        /// contact-photo contracts shown.
        /// </summary>
        void add_DropButtonClick(OlkComboBoxEvents_DropButtonClickEventHandler handler);
        
        void remove_DropButtonClick(OlkComboBoxEvents_DropButtonClickEventHandler handler);
        
        void add_AfterUpdate(OlkComboBoxEvents_AfterUpdateEventHandler handler);
        
        void remove_AfterUpdate(OlkComboBoxEvents_AfterUpdateEventHandler handler);
        
        /// <summary>
        /// BeforeUpdate is the last pair, and it closes the list of fourteen events.
        /// </summary>
        void add_BeforeUpdate(OlkComboBoxEvents_BeforeUpdateEventHandler handler);
        
        void remove_BeforeUpdate(OlkComboBoxEvents_BeforeUpdateEventHandler handler);
    }
}
#pragma warning restore 1591
