/*
 * Declares the managed event surface for the category control: eleven add/remove method pairs, one
 * per event, each taking the matching delegate type, with each add listed next to its remove.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// ComEventInterface names OlkCategoryEvents as the COM source interface and
    /// OlkCategoryEvents_EventProvider as the class the runtime creates, passing it the COM object,
    /// to carry out these add and remove calls.
    /// </summary>
    [ComEventInterface(typeof(OlkCategoryEvents), typeof(OlkCategoryEvents_EventProvider))]
    public interface OlkCategoryEvents_Event
    {
        
        /// <summary>
        /// In the provider, each add call advises its own sink helper, so adding the same handler
        /// twice registers it twice and it takes two removes to drop.
        /// </summary>
        void add_Click(OlkCategoryEvents_ClickEventHandler handler);
        
        /// <summary>
        /// A remove with a handler that was never added changes nothing.
        /// </summary>
        void remove_Click(OlkCategoryEvents_ClickEventHandler handler);
        
        void add_DoubleClick(OlkCategoryEvents_DoubleClickEventHandler handler);
        
        void remove_DoubleClick(OlkCategoryEvents_DoubleClickEventHandler handler);
        
        void add_MouseDown(OlkCategoryEvents_MouseDownEventHandler handler);
        
        void remove_MouseDown(OlkCategoryEvents_MouseDownEventHandler handler);
        
        void add_MouseMove(OlkCategoryEvents_MouseMoveEventHandler handler);
        
        void remove_MouseMove(OlkCategoryEvents_MouseMoveEventHandler handler);
        
        void add_MouseUp(OlkCategoryEvents_MouseUpEventHandler handler);
        
        void remove_MouseUp(OlkCategoryEvents_MouseUpEventHandler handler);
        
        void add_Enter(OlkCategoryEvents_EnterEventHandler handler);
        
        void remove_Enter(OlkCategoryEvents_EnterEventHandler handler);
        
        void add_Exit(OlkCategoryEvents_ExitEventHandler handler);
        
        void remove_Exit(OlkCategoryEvents_ExitEventHandler handler);
        
        void add_KeyDown(OlkCategoryEvents_KeyDownEventHandler handler);
        
        void remove_KeyDown(OlkCategoryEvents_KeyDownEventHandler handler);
        
        void add_KeyPress(OlkCategoryEvents_KeyPressEventHandler handler);
        
        void remove_KeyPress(OlkCategoryEvents_KeyPressEventHandler handler);
        
        void add_KeyUp(OlkCategoryEvents_KeyUpEventHandler handler);
        
        void remove_KeyUp(OlkCategoryEvents_KeyUpEventHandler handler);
        
        void add_Change(OlkCategoryEvents_ChangeEventHandler handler);
        
        void remove_Change(OlkCategoryEvents_ChangeEventHandler handler);
    }
}
#pragma warning restore 1591
