/*
 * Gives .NET callers an add and a remove method for each of the five OlkInfoBarEvents callbacks,
 * each typed with its own delegate. The ComEventInterface attribute names OlkInfoBarEvents as the
 * source interface and OlkInfoBarEvents_EventProvider as the class the runtime uses to implement
 * these accessors. That provider turns each add into a connection point Advise and each remove
 * into an Unadvise.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    [ComEventInterface(typeof(OlkInfoBarEvents), typeof(OlkInfoBarEvents_EventProvider))]
    public interface OlkInfoBarEvents_Event
    {
        
        void add_Click(OlkInfoBarEvents_ClickEventHandler handler);
        
        void remove_Click(OlkInfoBarEvents_ClickEventHandler handler);
        
        void add_DoubleClick(OlkInfoBarEvents_DoubleClickEventHandler handler);
        
        void remove_DoubleClick(OlkInfoBarEvents_DoubleClickEventHandler handler);
        
        void add_MouseDown(OlkInfoBarEvents_MouseDownEventHandler handler);
        
        void remove_MouseDown(OlkInfoBarEvents_MouseDownEventHandler handler);
        
        void add_MouseMove(OlkInfoBarEvents_MouseMoveEventHandler handler);
        
        void remove_MouseMove(OlkInfoBarEvents_MouseMoveEventHandler handler);
        
        void add_MouseUp(OlkInfoBarEvents_MouseUpEventHandler handler);
        
        void remove_MouseUp(OlkInfoBarEvents_MouseUpEventHandler handler);
    }
}
#pragma warning restore 1591
