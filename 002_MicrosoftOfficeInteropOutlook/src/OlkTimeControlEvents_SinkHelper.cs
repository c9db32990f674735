/*
 * Receives time control events from COM and passes each one to the matching delegate field when
 * that field is set; unset fields make the event a no-op. Methods with ref parameters pass the
 * reference straight through, so a handler that sets Cancel or changes KeyCode or KeyAscii hands
 * that value back to the caller. m_dwCookie holds the advise cookie that the code which advised
 * this sink uses to unadvise it.
 */
namespace Microsoft.Office.Interop.Outlook
{
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using Microsoft.Win32;

    /// <summary>
    /// FHidden hides the type in the type library; ClassInterfaceType.None means COM sees only the
    /// implemented events interface, not a generated class interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class OlkTimeControlEvents_SinkHelper : OlkTimeControlEvents
    {
        // Methods
        public void AfterUpdate()
        {
            // Each method checks only its own field, so a helper with just one delegate set
            // ignores every other event.
            if (this.m_AfterUpdateDelegate != null)
            {
                this.m_AfterUpdateDelegate();
            }
        }

        /// <summary>
        /// Cancel is passed by reference, so a handler that sets it to true returns that value to
        /// the caller.
        /// </summary>
        public void BeforeUpdate(ref bool Cancel)
        {
            if (this.m_BeforeUpdateDelegate != null)
            {
                this.m_BeforeUpdateDelegate(ref Cancel);
            }
        }

        public void Change()
        {
            if (this.m_ChangeDelegate != null)
            {
                this.m_ChangeDelegate();
            }
        }

        public void Click()
        {
            if (this.m_ClickDelegate != null)
            {
                this.m_ClickDelegate();
            }
        }

        public void DoubleClick()
        {
            if (this.m_DoubleClickDelegate != null)
            {
                this.m_DoubleClickDelegate();
            }
        }

        public void DropButtonClick()
        {
            if (this.m_DropButtonClickDelegate != null)
            {
                this.m_DropButtonClickDelegate();
            }
        }

        public void Enter()
        {
            if (this.m_EnterDelegate != null)
            {
                this.m_EnterDelegate();
            }
        }

        /// <summary>
        /// Like BeforeUpdate, Cancel flows back through the reference.
        /// </summary>
        public void Exit(ref bool Cancel)
        {
            if (this.m_ExitDelegate != null)
            {
                this.m_ExitDelegate(ref Cancel);
            }
        }

        /// <summary>
        /// KeyCode is passed by reference, so the handler may replace it; Shift is passed by value.
        /// </summary>
        public void KeyDown(ref int KeyCode, OlShiftState Shift)
        {
            if (this.m_KeyDownDelegate != null)
            {
                this.m_KeyDownDelegate(ref KeyCode, Shift);
            }
        }

        /// <summary>
        /// KeyAscii is passed by reference, so a changed value goes back to the caller.
        /// </summary>
        public void KeyPress(ref int KeyAscii)
        {
            if (this.m_KeyPressDelegate != null)
            {
                this.m_KeyPressDelegate(ref KeyAscii);
            }
        }

        /// <summary>
        /// Same pass-through as KeyDown: KeyCode by reference, Shift by value.
        /// </summary>
        public void KeyUp(ref int KeyCode, OlShiftState Shift)
        {
            if (this.m_KeyUpDelegate != null)
            {
                this.m_KeyUpDelegate(ref KeyCode, Shift);
            }
        }

        /// <summary>
        /// Button, Shift and the X and Y coordinates are forwarded unchanged.
        /// </summary>
        public void MouseDown(OlMouseButton Button, OlShiftState Shift, float X, float Y)
        {
            if (this.m_MouseDownDelegate != null)
            {
                this.m_MouseDownDelegate(Button, Shift, X, Y);
            }
        }

        public void MouseMove(OlMouseButton Button, OlShiftState Shift, float X, float Y)
        {
            if (this.m_MouseMoveDelegate != null)
            {
                this.m_MouseMoveDelegate(Button, Shift, X, Y);
            }
        }

        public void MouseUp(OlMouseButton Button, OlShiftState Shift, float X, float Y)
        {
            if (this.m_MouseUpDelegate != null)
            {
                this.m_MouseUpDelegate(Button, Shift, X, Y);
            }
        }

        /// <summary>
        /// Starts with a zero cookie and no delegates, so every event is ignored until a field is
        /// set.
        /// </summary>
        internal OlkTimeControlEvents_SinkHelper()
        {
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
            this.m_DropButtonClickDelegate = null;
            this.m_AfterUpdateDelegate = null;
            this.m_BeforeUpdateDelegate = null;
        }

        // Fields
        public int m_dwCookie;
        /// <summary>
        /// One public delegate slot per event, assigned directly by the code that creates the
        /// helper; replacing a slot changes which handler later events reach.
        /// </summary>
        public OlkTimeControlEvents_ClickEventHandler m_ClickDelegate;
        public OlkTimeControlEvents_DoubleClickEventHandler m_DoubleClickDelegate;
        public OlkTimeControlEvents_MouseDownEventHandler m_MouseDownDelegate;
        public OlkTimeControlEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public OlkTimeControlEvents_MouseUpEventHandler m_MouseUpDelegate;
        public OlkTimeControlEvents_EnterEventHandler m_EnterDelegate;
        public OlkTimeControlEvents_ExitEventHandler m_ExitDelegate;
        public OlkTimeControlEvents_KeyDownEventHandler m_KeyDownDelegate;
        public OlkTimeControlEvents_KeyPressEventHandler m_KeyPressDelegate;
        public OlkTimeControlEvents_KeyUpEventHandler m_KeyUpDelegate;
        public OlkTimeControlEvents_ChangeEventHandler m_ChangeDelegate;
        public OlkTimeControlEvents_DropButtonClickEventHandler m_DropButtonClickDelegate;
        public OlkTimeControlEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;
        public OlkTimeControlEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;
    }
}
