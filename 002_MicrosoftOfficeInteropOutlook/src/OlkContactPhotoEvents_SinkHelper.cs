/*
 * Forwards each call on the OlkContactPhotoEvents interface to a managed delegate held in a
 * matching public field. Each method reads its field and calls it only when it is not null, so an
 * event with no subscriber does nothing. Ref parameters such as Cancel, KeyCode and KeyAscii pass
 * through to the handler and back, so managed code can change what the caller reads after the
 * event. The constructor is internal, so only code in this assembly can create a helper.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook {
    
    
    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so COM callers
    /// reach this object only through the interfaces it implements; FHidden keeps the type out of
    /// normal type library listings.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class OlkContactPhotoEvents_SinkHelper : OlkContactPhotoEvents {
        
        /// <summary>
        /// Each delegate field starts null, and assigning or combining delegates into it
        /// subscribes; the matching method below calls whatever the field holds when the event
        /// arrives.
        /// </summary>
        public OlkContactPhotoEvents_ClickEventHandler m_ClickDelegate;

        public OlkContactPhotoEvents_DoubleClickEventHandler m_DoubleClickDelegate;

        public OlkContactPhotoEvents_MouseDownEventHandler m_MouseDownDelegate;

        public OlkContactPhotoEvents_MouseMoveEventHandler m_MouseMoveDelegate;

        public OlkContactPhotoEvents_MouseUpEventHandler m_MouseUpDelegate;

        public OlkContactPhotoEvents_EnterEventHandler m_EnterDelegate;

        public OlkContactPhotoEvents_ExitEventHandler m_ExitDelegate;

        public OlkContactPhotoEvents_KeyDownEventHandler m_KeyDownDelegate;

        public OlkContactPhotoEvents_KeyPressEventHandler m_KeyPressDelegate;

        public OlkContactPhotoEvents_KeyUpEventHandler m_KeyUpDelegate;

        public OlkContactPhotoEvents_ChangeEventHandler m_ChangeDelegate;

        /// <summary>
        /// Starts at 0 and is not changed again by this class, so any other value is written from
        /// outside through the public field.
        /// </summary>
        public int m_dwCookie;
        
        public void Click() {
            
            // Reading the field into a local once means a handler cleared on another thread
            // between the null check and the call cannot cause a NullReferenceException; every
            // method below repeats this pattern.
            OlkContactPhotoEvents_ClickEventHandler handler;
            handler = this.m_ClickDelegate;
            if ((handler != null)) {
                handler();
            }
        }
        
        public void DoubleClick() {
            
            OlkContactPhotoEvents_DoubleClickEventHandler handler;
            handler = this.m_DoubleClickDelegate;
            if ((handler != null)) {
                handler();
            }
        }
        
        public void MouseDown(Microsoft.Office.Interop.Outlook.OlMouseButton Button, Microsoft.Office.Interop.Outlook.OlShiftState Shift, float X, float Y) {
            
            OlkContactPhotoEvents_MouseDownEventHandler handler;
            handler = this.m_MouseDownDelegate;
            if ((handler != null)) {
                handler(Button, Shift, X, Y);
            }
        }
        
        public void MouseMove(Microsoft.Office.Interop.Outlook.OlMouseButton Button, Microsoft.Office.Interop.Outlook.OlShiftState Shift, float X, float Y) {
            
            OlkContactPhotoEvents_MouseMoveEventHandler handler;
            handler = this.m_MouseMoveDelegate;
            if ((handler != null)) {
                handler(Button, Shift, X, Y);
            }
        }
        
        public void MouseUp(Microsoft.Office.Interop.Outlook.OlMouseButton Button, Microsoft.Office.Interop.Outlook.OlShiftState Shift, float X, float Y) {
            
            OlkContactPhotoEvents_MouseUpEventHandler handler;
            handler = this.m_MouseUpDelegate;
            if ((handler != null)) {
                handler(Button, Shift, X, Y);
            }
        }
        
        public void Enter() {
            
            OlkContactPhotoEvents_EnterEventHandler handler;
            handler = this.m_EnterDelegate;
            if ((handler != null)) {
                handler();
            }
        }
        
        /// <summary>
        /// With no handler, Cancel returns unchanged; with several combined handlers, each sees the
        /// value left by the one before, because a multicast delegate passes the same ref to every
        /// target.
        /// </summary>
        public void Exit(ref bool Cancel) {
            
            OlkContactPhotoEvents_ExitEventHandler handler;
            handler = this.m_ExitDelegate;
            if ((handler != null)) {
                handler(ref Cancel);
            }
        }
        
        /// <summary>
        /// If a handler sets KeyCode to 0, for example, the caller reads 0 back after the call
        /// returns.
        /// </summary>
        public void KeyDown(ref int KeyCode, Microsoft.Office.Interop.Outlook.OlShiftState Shift) {
            
            OlkContactPhotoEvents_KeyDownEventHandler handler;
            handler = this.m_KeyDownDelegate;
            if ((handler != null)) {
                handler(ref KeyCode, Shift);
            }
        }
        
        public void KeyPress(ref int KeyAscii) {
            
            OlkContactPhotoEvents_KeyPressEventHandler handler;
            handler = this.m_KeyPressDelegate;
            if ((handler != null)) {
                handler(ref KeyAscii);
            }
        }
        
        public void KeyUp(ref int KeyCode, Microsoft.Office.Interop.Outlook.OlShiftState Shift) {
            
            OlkContactPhotoEvents_KeyUpEventHandler handler;
            handler = this.m_KeyUpDelegate;
            if ((handler != null)) {
                handler(ref KeyCode, Shift);
            }
        }
        
        public void Change() {
            
            OlkContactPhotoEvents_ChangeEventHandler handler;
            handler = this.m_ChangeDelegate;
            if ((handler != null)) {
                handler();
            }
        }
        
        /// <summary>
        /// Sets every delegate to null and the cookie to 0, so a new helper forwards nothing until
        /// fields are assigned.
        /// </summary>
        internal OlkContactPhotoEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ClickDelegate = null;
            this.m_DoubleClickDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_EnterDelegate = null;
            this.m_ExitDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_ChangeDelegate = null;
        }
    }
}
