/*
 * Declares the inspector callbacks as a plain interface with no COM attributes. Three callbacks
 * take no arguments, four carry a ref bool Cancel, and one carries a ref string page name.
 * InspectorEvents_10_EventProvider finds the connection point by this type's GUID.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    public interface InspectorEvents_10
    {
        
        void Activate();
        
        void Deactivate();
        
        void Close();
        
        void BeforeMaximize(ref bool Cancel);
        
        void BeforeMinimize(ref bool Cancel);
        
        void BeforeMove(ref bool Cancel);
        
        void BeforeSize(ref bool Cancel);
        
        void PageChange(ref string ActivePageName);
    }
}
#pragma warning restore 1591
