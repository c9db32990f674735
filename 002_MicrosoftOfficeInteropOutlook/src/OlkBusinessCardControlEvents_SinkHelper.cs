/*
 * Receives event calls from a COM source through the OlkBusinessCardControlEvents interface and
 * hands each one to a .NET delegate kept in a public field. The three mouse methods pass button,
 * shift state and coordinates through unchanged. A method whose delegate field is null returns
 * without doing anything.
 */
namespace Microsoft.Office.Interop.Outlook {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// ClassInterfaceType.None stops a class interface from being generated, so COM callers reach
    /// this object only through the event interface it implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class OlkBusinessCardControlEvents_SinkHelper : OlkBusinessCardControlEvents {
        
        public OlkBusinessCardControlEvents_ClickEventHandler m_ClickDelegate;
        
        public OlkBusinessCardControlEvents_DoubleClickEventHandler m_DoubleClickDelegate;
        
        public OlkBusinessCardControlEvents_MouseDownEventHandler m_MouseDownDelegate;
        
        public OlkBusinessCardControlEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        
        public OlkBusinessCardControlEvents_MouseUpEventHandler m_MouseUpDelegate;
        
        /// <summary>
        /// Set to 0 by the constructor; whoever registers the instance writes its registration
        /// cookie here.
        /// </summary>
        public int m_dwCookie;
        
        public void Click() {
            // The null check lets one instance implement every event method while holding a
            // delegate for only some of them.
            if ((this.m_ClickDelegate != null)) {
                this.m_ClickDelegate();
            }
            else {
            }
        }
        
        public void DoubleClick() {
            if ((this.m_DoubleClickDelegate != null)) {
                this.m_DoubleClickDelegate();
            }
            else {
            }
        }
        
        public void MouseDown(OlMouseButton Button, OlShiftState Shift, float X, float Y) {
            if ((this.m_MouseDownDelegate != null)) {
                this.m_MouseDownDelegate(Button, Shift, X, Y);
            }
            else {
            }
        }
        
        public void MouseMove(OlMouseButton Button, OlShiftState Shift, float X, float Y) {
            if ((this.m_MouseMoveDelegate != null)) {
                this.m_MouseMoveDelegate(Button, Shift, X, Y);
            }
            else {
            }
        }
        
        public void MouseUp(OlMouseButton Button, OlShiftState Shift, float X, float Y) {
            if ((this.m_MouseUpDelegate != null)) {
                this.m_MouseUpDelegate(Button, Shift, X, Y);
            }
            else {
            }
        }
        
        /// <summary>
        /// Internal, so only code in the same assembly can create sinks; all delegates start null
        /// and the cookie at 0 until the creator fills them in.
        /// </summary>
        internal OlkBusinessCardControlEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ClickDelegate = null;
            this.m_DoubleClickDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
        }
    }
}
