/*
 * Receives text box events as an object implementing OlkTextBoxEvents and forwards each one to a
 * .NET delegate. Each of the 13 interface methods reads its own public delegate field, calls it
 * when set, and otherwise returns, so an event whose field is null is dropped without error. The
 * fields are the only state and are assigned from outside the class. A handler must be in its
 * field before the event is raised in order to receive it. The constructor clears every field and
 * sets m_dwCookie to 0.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
using System.Threading;
namespace Microsoft.Office.Interop.Outlook
{
    /// <summary>
    /// FHidden hides the class in type library listings. ClassInterfaceType.None means no class
    /// interface is generated, so COM sees the object only through the interfaces it implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class OlkTextBoxEvents_SinkHelper : OlkTextBoxEvents
    {
        /// <summary>
        /// The delegate fields are public and may hold a combined multicast delegate, in which case
        /// invoking it runs each handler in the order added.
        /// </summary>
        public OlkTextBoxEvents_ClickEventHandler m_ClickDelegate;
        public OlkTextBoxEvents_DoubleClickEventHandler m_DoubleClickDelegate;
        public OlkTextBoxEvents_MouseDownEventHandler m_MouseDownDelegate;
        public OlkTextBoxEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public OlkTextBoxEvents_MouseUpEventHandler m_MouseUpDelegate;
        public OlkTextBoxEvents_EnterEventHandler m_EnterDelegate;
        public OlkTextBoxEvents_ExitEventHandler m_ExitDelegate;
        public OlkTextBoxEvents_KeyDownEventHandler m_KeyDownDelegate;
        public OlkTextBoxEvents_KeyPressEventHandler m_KeyPressDelegate;
        public OlkTextBoxEvents_KeyUpEventHandler m_KeyUpDelegate;
        public OlkTextBoxEvents_ChangeEventHandler m_ChangeDelegate;
        public OlkTextBoxEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;
        public OlkTextBoxEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;
        /// <summary>
        /// Set to 0 in the constructor; nothing in this class reads or changes it afterwards.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Like every forwarding method below, this tests the field for null before calling it,
        /// since invoking a null delegate would throw NullReferenceException.
        /// </summary>
        public void Click()
        {
            if (null != m_ClickDelegate)
            {
                m_ClickDelegate();
            }
            else
            {
                return;
            }
        }
        public void DoubleClick()
        {
            if (null != m_DoubleClickDelegate)
            {
                m_DoubleClickDelegate();
            }
            else
            {
                return;
            }
        }
        /// <summary>
        /// Button, Shift and the float coordinates are passed through unchanged; MouseMove and
        /// MouseUp forward the same four values.
        /// </summary>
        public void MouseDown(OlMouseButton Button, OlShiftState Shift, float X, float Y)
        {
            if (null != m_MouseDownDelegate)
            {
                m_MouseDownDelegate(Button, Shift, X, Y);
            }
            else
            {
                return;
            }
        }
        public void MouseMove(OlMouseButton Button, OlShiftState Shift, float X, float Y)
        {
            if (null != m_MouseMoveDelegate)
            {
                m_MouseMoveDelegate(Button, Shift, X, Y);
            }
            else
            {
                return;
            }
        }
        public void MouseUp(OlMouseButton Button, OlShiftState Shift, float X, float Y)
        {
            if (null != m_MouseUpDelegate)
            {
                m_MouseUpDelegate(Button, Shift, X, Y);
            }
            else
            {
                return;
            }
        }
        public void Enter()
        {
            if (null != m_EnterDelegate)
            {
                m_EnterDelegate();
            }
            else
            {
                return;
            }
        }
        /// <summary>
        /// Cancel is passed on by ref, so whatever the handler writes reaches the caller. With
        /// Cancel false on entry and a handler that sets it to true, the caller reads true; with no
        /// handler, the value is left as it came in.
        /// </summary>
        public void Exit(ref bool Cancel)
        {
            if (null != m_ExitDelegate)
            {
                m_ExitDelegate(ref Cancel);
            }
            else
            {
                return;
            }
        }
        /// <summary>
        /// KeyCode is forwarded by ref, so a handler that changes it, say from 65 to 0, hands 0
        /// back to the caller; KeyPress and KeyUp pass their ints the same way.
        /// </summary>
        public void KeyDown(ref int KeyCode, OlShiftState Shift)
        {
            if (null != m_KeyDownDelegate)
            {
                m_KeyDownDelegate(ref KeyCode, Shift);
            }
            else
            {
                return;
            }
        }
        public void KeyPress(ref int KeyAscii)
        {
            if (null != m_KeyPressDelegate)
            {
                m_KeyPressDelegate(ref KeyAscii);
            }
            else
            {
                return;
            }
        }
        public void KeyUp(ref int KeyCode, OlShiftState Shift)
        {
            if (null != m_KeyUpDelegate)
            {
                m_KeyUpDelegate(ref KeyCode, Shift);
            }
            else
            {
                return;
            }
        }
        public void Change()
        {
            if (null != m_ChangeDelegate)
            {
                m_ChangeDelegate();
            }
            else
            {
                return;
            }
        }
        public void AfterUpdate()
        {
            if (null != m_AfterUpdateDelegate)
            {
                m_AfterUpdateDelegate();
            }
            else
            {
                return;
            }
        }
        public void BeforeUpdate(ref bool Cancel)
        {
            if (null != m_BeforeUpdateDelegate)
            {
                m_BeforeUpdateDelegate(ref Cancel);
            }
            else
            {
                return;
            }
        }
        /// <summary>
        /// Being internal, only code in this assembly can create a sink. The explicit null and zero
        /// assignments match the defaults the fields would have anyway.
        /// </summary>
        internal OlkTextBoxEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ClickDelegate = null;
            m_DoubleClickDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseUpDelegate = null;
            m_EnterDelegate = null;
            m_ExitDelegate = null;
            m_KeyDownDelegate = null;
            m_KeyPressDelegate = null;
            m_KeyUpDelegate = null;
            m_ChangeDelegate = null;
            m_AfterUpdateDelegate = null;
            m_BeforeUpdateDelegate = null;
        }
    }
}
