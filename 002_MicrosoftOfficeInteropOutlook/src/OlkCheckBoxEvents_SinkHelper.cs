/*
 * Receives the check box's COM event calls and forwards each one to a managed delegate held in a
 * public field. It implements OlkCheckBoxEvents, so it can be passed to a connection point's
 * Advise. Each event method copies its delegate field into a local, calls it only if it is
 * non-null, and passes the arguments straight through, by reference where the signature says ref.
 * The m_dwCookie field is storage for the Advise cookie and is never read by this class.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook {
    
    
    /// <summary>
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so COM clients
    /// reach the object only through the interfaces it implements. FHidden marks the type as hidden
    /// in type library browsers.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class OlkCheckBoxEvents_SinkHelper : OlkCheckBoxEvents {
        
        /// <summary>
        /// Thirteen delegate slots, one per event method; a slot left null turns its event into a
        /// no-op.
        /// </summary>
        public OlkCheckBoxEvents_ClickEventHandler m_ClickDelegate;

        public OlkCheckBoxEvents_DoubleClickEventHandler m_DoubleClickDelegate;

        public OlkCheckBoxEvents_MouseDownEventHandler m_MouseDownDelegate;

        public OlkCheckBoxEvents_MouseMoveEventHandler m_MouseMoveDelegate;

        public OlkCheckBoxEvents_MouseUpEventHandler m_MouseUpDelegate;

        public OlkCheckBoxEvents_EnterEventHandler m_EnterDelegate;

        public OlkCheckBoxEvents_ExitEventHandler m_ExitDelegate;

        public OlkCheckBoxEvents_KeyDownEventHandler m_KeyDownDelegate;

        public OlkCheckBoxEvents_KeyPressEventHandler m_KeyPressDelegate;

        public OlkCheckBoxEvents_KeyUpEventHandler m_KeyUpDelegate;

        public OlkCheckBoxEvents_ChangeEventHandler m_ChangeDelegate;

        public OlkCheckBoxEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;

        public OlkCheckBoxEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;

        /// <summary>
        /// Zero from the constructor until a caller stores the cookie returned by Advise.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The field is read once into a local, so a concurrent write of null between the check and
        /// the call cannot cause a NullReferenceException.
        /// </summary>
        public void Click() {
            
            OlkCheckBoxEvents_ClickEventHandler handler;
            handler = this.m_ClickDelegate;
            if ((handler != null)) {
                handler();
            }
        }
        
        public void DoubleClick() {
            
            OlkCheckBoxEvents_DoubleClickEventHandler handler;
            handler = this.m_DoubleClickDelegate;
            if ((handler != null)) {
                handler();
            }
        }
        
        /// <summary>
        /// Button, shift state and the float coordinates reach the handler unchanged.
        /// </summary>
        public void MouseDown(Microsoft.Office.Interop.Outlook.OlMouseButton Button, Microsoft.Office.Interop.Outlook.OlShiftState Shift, float X, float Y) {
            
            OlkCheckBoxEvents_MouseDownEventHandler handler;
            handler = this.m_MouseDownDelegate;
            if ((handler != null)) {
                handler(Button, Shift, X, Y);
            }
        }
        
        public void MouseMove(Microsoft.Office.Interop.Outlook.OlMouseButton Button, Microsoft.Office.Interop.Outlook.OlShiftState Shift, float X, float Y) {
            
            OlkCheckBoxEvents_MouseMoveEventHandler handler;
            handler = this.m_MouseMoveDelegate;
            if ((handler != null)) {
                handler(Button, Shift, X, Y);
            }
        }
        
        public void MouseUp(Microsoft.Office.Interop.Outlook.OlMouseButton Button, Microsoft.Office.Interop.Outlook.OlShiftState Shift, float X, float Y) {
            
            OlkCheckBoxEvents_MouseUpEventHandler handler;
            handler = this.m_MouseUpDelegate;
            if ((handler != null)) {
                handler(Button, Shift, X, Y);
            }
        }
        
        public void Enter() {
            
            OlkCheckBoxEvents_EnterEventHandler handler;
            handler = this.m_EnterDelegate;
            if ((handler != null)) {
                handler();
            }
        }
        
        /// <summary>
        /// Cancel is passed through by reference, so whatever the handler assigns is the value the
        /// caller of Exit sees on return. With no handler, the caller's value comes back as it was.
        /// </summary>
        public void Exit(ref bool Cancel) {
            
            OlkCheckBoxEvents_ExitEventHandler handler;
            handler = this.m_ExitDelegate;
            if ((handler != null)) {
                handler(ref Cancel);
            }
        }
        
        /// <summary>
        /// KeyCode is passed by reference, so a handler can replace the key code the caller sees;
        /// Shift is a copy.
        /// </summary>
        public void KeyDown(ref int KeyCode, Microsoft.Office.Interop.Outlook.OlShiftState Shift) {
            
            OlkCheckBoxEvents_KeyDownEventHandler handler;
            handler = this.m_KeyDownDelegate;
            if ((handler != null)) {
                handler(ref KeyCode, Shift);
            }
        }
        
        /// <summary>
        /// KeyAscii is passed through by reference in the same way; with no handler it comes back
        /// unchanged.
        /// </summary>
        public void KeyPress(ref int KeyAscii) {
            
            OlkCheckBoxEvents_KeyPressEventHandler handler;
            handler = this.m_KeyPressDelegate;
            if ((handler != null)) {
                handler(ref KeyAscii);
            }
        }
        
        public void KeyUp(ref int KeyCode, Microsoft.Office.Interop.Outlook.OlShiftState Shift) {
            
            OlkCheckBoxEvents_KeyUpEventHandler handler;
            handler = this.m_KeyUpDelegate;
            if ((handler != null)) {
                handler(ref KeyCode, Shift);
            }
        }
        
        public void Change() {
            
            OlkCheckBoxEvents_ChangeEventHandler handler;
            handler = this.m_ChangeDelegate;
            if ((handler != null)) {
                handler();
            }
        }
        
        public void AfterUpdate() {
            
            OlkCheckBoxEvents_AfterUpdateEventHandler handler;
            handler = this.m_AfterUpdateDelegate;
            if ((handler != null)) {
                handler();
            }
        }
        
        /// <summary>
        /// As with Exit, Cancel returns holding whatever the handler set.
        /// </summary>
        public void BeforeUpdate(ref bool Cancel) {
            
            OlkCheckBoxEvents_BeforeUpdateEventHandler handler;
            handler = this.m_BeforeUpdateDelegate;
            if ((handler != null)) {
                handler(ref Cancel);
            }
        }
        
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create helpers. Every
        /// field is set to the value it would take by default anyway. The result is an empty sink
        /// whose calls do nothing until a slot is filled.
        /// </summary>
        internal OlkCheckBoxEvents_SinkHelper() {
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
            this.m_AfterUpdateDelegate = null;
            this.m_BeforeUpdateDelegate = null;
        }
    }
}
