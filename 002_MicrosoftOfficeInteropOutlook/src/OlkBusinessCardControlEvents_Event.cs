/*
 * Declares the managed event surface for the business card control: five add/remove method pairs,
 * for Click, DoubleClick and the three mouse events, with all adds listed before all removes.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// ComEventInterface names OlkBusinessCardControlEvents as the COM source interface and
    /// OlkBusinessCardControlEvents_EventProvider as the class the runtime creates, passing it the
    /// COM object, to carry out these add and remove calls.
    /// </summary>
    [ComEventInterface(typeof(OlkBusinessCardControlEvents), typeof(OlkBusinessCardControlEvents_EventProvider))]
    public interface OlkBusinessCardControlEvents_Event
    {
        
        void add_Click(OlkBusinessCardControlEvents_ClickEventHandler handler);
        
        void add_DoubleClick(OlkBusinessCardControlEvents_DoubleClickEventHandler handler);
        
        /// <summary>
        /// MouseDown, MouseMove and MouseUp handlers share one signature: button, shift state, and
        /// X and Y as floats.
        /// </summary>
        void add_MouseDown(OlkBusinessCardControlEvents_MouseDownEventHandler handler);
        
        void add_MouseMove(OlkBusinessCardControlEvents_MouseMoveEventHandler handler);
        
        void add_MouseUp(OlkBusinessCardControlEvents_MouseUpEventHandler handler);
        
        void remove_Click(OlkBusinessCardControlEvents_ClickEventHandler handler);
        
        void remove_DoubleClick(OlkBusinessCardControlEvents_DoubleClickEventHandler handler);
        
        void remove_MouseDown(OlkBusinessCardControlEvents_MouseDownEventHandler handler);
        
        void remove_MouseMove(OlkBusinessCardControlEvents_MouseMoveEventHandler handler);
        
        void remove_MouseUp(OlkBusinessCardControlEvents_MouseUpEventHandler handler);
    }
}
#pragma warning restore 1591
