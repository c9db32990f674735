/*
 * Gives .NET callers an add and a remove method for each of the six OlkSenderPhotoEvents
 * callbacks, each typed with its own delegate. The ComEventInterface attribute names
 * OlkSenderPhotoEvents as the source interface and OlkSenderPhotoEvents_EventProvider as the class
 * the runtime uses to implement these accessors.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    [ComEventInterface(typeof(OlkSenderPhotoEvents), typeof(OlkSenderPhotoEvents_EventProvider))]
    public interface OlkSenderPhotoEvents_Event
    {
        
        void add_Click(OlkSenderPhotoEvents_ClickEventHandler handler);
        
        void remove_Click(OlkSenderPhotoEvents_ClickEventHandler handler);
        
        void add_DoubleClick(OlkSenderPhotoEvents_DoubleClickEventHandler handler);
        
        void remove_DoubleClick(OlkSenderPhotoEvents_DoubleClickEventHandler handler);
        
        void add_MouseDown(OlkSenderPhotoEvents_MouseDownEventHandler handler);
        
        void remove_MouseDown(OlkSenderPhotoEvents_MouseDownEventHandler handler);
        
        void add_MouseMove(OlkSenderPhotoEvents_MouseMoveEventHandler handler);
        
        void remove_MouseMove(OlkSenderPhotoEvents_MouseMoveEventHandler handler);
        
        void add_MouseUp(OlkSenderPhotoEvents_MouseUpEventHandler handler);
        
        void remove_MouseUp(OlkSenderPhotoEvents_MouseUpEventHandler handler);
        
        void add_Change(OlkSenderPhotoEvents_ChangeEventHandler handler);
        
        void remove_Change(OlkSenderPhotoEvents_ChangeEventHandler handler);
    }
}
#pragma warning restore 1591
