/*
 * Receives time zone control events through the OlkTimeZoneControlEvents interface and forwards
 * each one to a .NET delegate kept in a matching public field. Every event method checks its own
 * field and returns without doing anything when that field is null, so a sink with only one
 * delegate set ignores the other thirteen events. Parameters passed by ref (Cancel, KeyCode,
 * KeyAscii) go straight through to the handler, so a value it assigns is written back to the
 * caller. The m_dwCookie field holds the connection cookie next to the delegates.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM sees the object only
    /// through the interfaces it implements; FHidden marks the type as hidden in the type library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class OlkTimeZoneControlEvents_SinkHelper : OlkTimeZoneControlEvents
    {
        
        /// <summary>
        /// The fourteen delegate fields are public so the code that creates a sink can set them
        /// directly; each stays null unless assigned.
        /// </summary>
        public OlkTimeZoneControlEvents_ClickEventHandler m_ClickDelegate;
        
        public OlkTimeZoneControlEvents_DoubleClickEventHandler m_DoubleClickDelegate;
        
        public OlkTimeZoneControlEvents_MouseDownEventHandler m_MouseDownDelegate;
        
        public OlkTimeZoneControlEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        
        public OlkTimeZoneControlEvents_MouseUpEventHandler m_MouseUpDelegate;
        
        public OlkTimeZoneControlEvents_EnterEventHandler m_EnterDelegate;
        
        public OlkTimeZoneControlEvents_ExitEventHandler m_ExitDelegate;
        
        public OlkTimeZoneControlEvents_KeyDownEventHandler m_KeyDownDelegate;
        
        public OlkTimeZoneControlEvents_KeyPressEventHandler m_KeyPressDelegate;
        
        public OlkTimeZoneControlEvents_KeyUpEventHandler m_KeyUpDelegate;
        
        public OlkTimeZoneControlEvents_ChangeEventHandler m_ChangeDelegate;
        
        public OlkTimeZoneControlEvents_DropButtonClickEventHandler m_DropButtonClickDelegate;
        
        public OlkTimeZoneControlEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;
        
        public OlkTimeZoneControlEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;
        
        /// <summary>
        /// Holds the cookie for this sink's connection; the constructor sets it to 0, and nothing
        /// in this class reads or changes it afterwards.
        /// </summary>
        public int m_dwCookie;
        
        public void Click()
        {
            if ((this.m_ClickDelegate != null))
            {
                this.m_ClickDelegate();
            }
        }
        
        public void DoubleClick()
        {
            if ((this.m_DoubleClickDelegate != null))
            {
                this.m_DoubleClickDelegate();
            }
        }
        
        public void MouseDown(OlMouseButton Button, OlShiftState Shift, float X, float Y)
        {
            if ((this.m_MouseDownDelegate != null))
            {
                this.m_MouseDownDelegate(Button, Shift, X, Y);
            }
        }
        
        public void MouseMove(OlMouseButton Button, OlShiftState Shift, float X, float Y)
        {
            if ((this.m_MouseMoveDelegate != null))
            {
                this.m_MouseMoveDelegate(Button, Shift, X, Y);
            }
        }
        
        public void MouseUp(OlMouseButton Button, OlShiftState Shift, float X, float Y)
        {
            if ((this.m_MouseUpDelegate != null))
            {
                this.m_MouseUpDelegate(Button, Shift, X, Y);
            }
        }
        
        public void Enter()
        {
            if ((this.m_EnterDelegate != null))
            {
                this.m_EnterDelegate();
            }
        }
        
        /// <summary>
        /// Cancel passes by reference through the delegate, so a handler that sets it to true
        /// changes the caller's variable; with no handler the caller's value is left unchanged.
        /// </summary>
        public void Exit(ref bool Cancel)
        {
            if ((this.m_ExitDelegate != null))
            {
                this.m_ExitDelegate(ref Cancel);
            }
        }
        
        /// <summary>
        /// KeyCode is by reference, so a new value the handler assigns is written back to the
        /// caller's variable when the call returns.
        /// </summary>
        public void KeyDown(ref int KeyCode, OlShiftState Shift)
        {
            if ((this.m_KeyDownDelegate != null))
            {
                this.m_KeyDownDelegate(ref KeyCode, Shift);
            }
        }
        
        public void KeyPress(ref int KeyAscii)
        {
            if ((this.m_KeyPressDelegate != null))
            {
                this.m_KeyPressDelegate(ref KeyAscii);
            }
        }
        
        public void KeyUp(ref int KeyCode, OlShiftState Shift)
        {
            if ((this.m_KeyUpDelegate != null))
            {
                this.m_KeyUpDelegate(ref KeyCode, Shift);
            }
        }
        
        public void Change()
        {
            if ((this.m_ChangeDelegate != null))
            {
                this.m_ChangeDelegate();
            }
        }
        
        public void DropButtonClick()
        {
            if ((this.m_DropButtonClickDelegate != null))
            {
                this.m_DropButtonClickDelegate();
            }
        }
        
        public void AfterUpdate()
        {
            if ((this.m_AfterUpdateDelegate != null))
            {
                this.m_AfterUpdateDelegate();
            }
        }
        
        public void BeforeUpdate(ref bool Cancel)
        {
            if ((this.m_BeforeUpdateDelegate != null))
            {
                this.m_BeforeUpdateDelegate(ref Cancel);
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can create a sink; the assignments restate the
        /// defaults C# already gives fields, leaving every event unhandled and the cookie at 0.
        /// </summary>
        internal OlkTimeZoneControlEvents_SinkHelper()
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
    }
}
#pragma warning restore 1591
