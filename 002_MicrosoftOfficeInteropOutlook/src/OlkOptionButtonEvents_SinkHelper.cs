/*
 * Receives the option-button events raised by a COM source and hands each one on to a .NET
 * delegate. A provider creates the helper, sets one or more of its public delegate fields, and
 * passes it to Advise; the source then calls the interface methods. Each method does nothing while
 * its field is null and otherwise calls the delegate with the same arguments. Parameters passed by
 * ref go straight through, so a handler that sets Cancel or changes KeyCode or KeyAscii changes
 * the value the source sees.
 */
using System;using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook {

    /// <summary>
    /// Hidden in the type library; ClassInterface None means COM reaches the object only through
    /// the event interface it implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class OlkOptionButtonEvents_SinkHelper : OlkOptionButtonEvents
    {
        /// <summary>
        /// Each delegate field is public so the creating provider can set it directly after
        /// construction.
        /// </summary>
        public OlkOptionButtonEvents_ClickEventHandler m_ClickDelegate = null;

        public OlkOptionButtonEvents_DoubleClickEventHandler m_DoubleClickDelegate = null;

        public OlkOptionButtonEvents_MouseDownEventHandler m_MouseDownDelegate = null;

        public OlkOptionButtonEvents_MouseMoveEventHandler m_MouseMoveDelegate = null;

        public OlkOptionButtonEvents_MouseUpEventHandler m_MouseUpDelegate = null;

        public OlkOptionButtonEvents_EnterEventHandler m_EnterDelegate = null;

        public OlkOptionButtonEvents_ExitEventHandler m_ExitDelegate = null;

        public OlkOptionButtonEvents_KeyDownEventHandler m_KeyDownDelegate = null;

        public OlkOptionButtonEvents_KeyPressEventHandler m_KeyPressDelegate = null;

        public OlkOptionButtonEvents_KeyUpEventHandler m_KeyUpDelegate = null;

        public OlkOptionButtonEvents_ChangeEventHandler m_ChangeDelegate = null;

        public OlkOptionButtonEvents_AfterUpdateEventHandler m_AfterUpdateDelegate = null;

        public OlkOptionButtonEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate = null;

        /// <summary>
        /// Cookie returned by Advise for this helper, kept so the same registration can be passed
        /// to Unadvise; 0 until set.
        /// </summary>
        public int m_dwCookie = 0;

        public void Click()
        {
            if (m_ClickDelegate != null) m_ClickDelegate();
        }

        public void DoubleClick()
        {
            if (m_DoubleClickDelegate != null) m_DoubleClickDelegate();
        }

        public void MouseDown(OlMouseButton Button, OlShiftState Shift, float X, float Y)
        {
            if (m_MouseDownDelegate != null) m_MouseDownDelegate(Button, Shift, X, Y);
        }

        public void MouseMove(OlMouseButton Button, OlShiftState Shift, float X, float Y)
        {
            if (m_MouseMoveDelegate != null) m_MouseMoveDelegate(Button, Shift, X, Y);
        }

        public void MouseUp(OlMouseButton Button, OlShiftState Shift, float X, float Y)
        {
            if (m_MouseUpDelegate != null) m_MouseUpDelegate(Button, Shift, X, Y);
        }

        public void Enter()
        {
            if (m_EnterDelegate != null) m_EnterDelegate();
        }

        /// <summary>
        /// The handler may set Cancel to true, and the changed value returns to the caller through
        /// the ref parameter.
        /// </summary>
        public void Exit(ref bool Cancel)
        {
            if (m_ExitDelegate != null) m_ExitDelegate(ref Cancel);
        }

        /// <summary>
        /// KeyCode is passed by ref, so a handler can replace or clear the key before the source
        /// acts on it.
        /// </summary>
        public void KeyDown(ref int KeyCode, OlShiftState Shift)
        {
            if (m_KeyDownDelegate != null) m_KeyDownDelegate(ref KeyCode, Shift);
        }

        public void KeyPress(ref int KeyAscii)
        {
            if (m_KeyPressDelegate != null) m_KeyPressDelegate(ref KeyAscii);
        }

        public void KeyUp(ref int KeyCode, OlShiftState Shift)
        {
            if (m_KeyUpDelegate != null) m_KeyUpDelegate(ref KeyCode, Shift);
        }

        public void Change()
        {
            if (m_ChangeDelegate != null) m_ChangeDelegate();
        }

        public void AfterUpdate()
        {
            if (m_AfterUpdateDelegate != null) m_AfterUpdateDelegate();
        }

        public void BeforeUpdate(ref bool Cancel)
        {
            if (m_BeforeUpdateDelegate != null) m_BeforeUpdateDelegate(ref Cancel);
        }

        /// <summary>
        /// Internal, so only code in this assembly can create helpers.
        /// </summary>
        internal OlkOptionButtonEvents_SinkHelper()
        {
        }

    }   // End of class OlkOptionButtonEvents_SinkHelper
}
