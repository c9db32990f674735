/*
 * Declares the Click, DoubleClick, MouseDown, MouseMove and MouseUp callbacks of this sink
 * interface. OlkInfoBarEvents_EventProvider looks up its connection point by this interface's GUID
 * and advises sink helpers against it.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    public interface OlkInfoBarEvents
    {
        
        void Click();
        
        void DoubleClick();
        
        void MouseDown(OlMouseButton Button, OlShiftState Shift, float x, float y);
        
        void MouseMove(OlMouseButton Button, OlShiftState Shift, float x, float y);
        
        void MouseUp(OlMouseButton Button, OlShiftState Shift, float x, float y);
    }
}
#pragma warning restore 1591
