/*
 * Receives OlkCommandButtonEvents calls from COM and passes each one to the delegate field for
 * that event, doing nothing when that field is null. The fields are public so that the code that
 * advises the sink can set them, and m_dwCookie holds the cookie from that Advise for a later
 * Unadvise. Events with ref parameters pass the caller's variable through by reference, so a
 * handler can change it and the COM caller sees the new value.
 */
namespace Microsoft.Office.Interop.Outlook { 
	using System.Runtime.CompilerServices; 
	using System.Runtime.InteropServices; 
	using System.Runtime.InteropServices.ComTypes; 
	using Microsoft.Office.Interop.Outlook; 
	     
	/// <summary>
	///SinkHelper class for interface OlkCommandButtonEvents
	/// </summary>
	#pragma warning disable 1591
	    
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface( ClassInterfaceType.None)]
	public sealed class OlkCommandButtonEvents_SinkHelper : OlkCommandButtonEvents
	{
		/// <summary>
		/// Zero until the sink has been advised and the returned cookie stored here.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// One field per event; each stays null until set, and a null field makes its event a
		/// no-op.
		/// </summary>
		public OlkCommandButtonEvents_ClickEventHandler m_ClickDelegate;
		public OlkCommandButtonEvents_DoubleClickEventHandler m_DoubleClickDelegate;
		public OlkCommandButtonEvents_MouseDownEventHandler m_MouseDownDelegate;
		public OlkCommandButtonEvents_MouseMoveEventHandler m_MouseMoveDelegate;
		public OlkCommandButtonEvents_MouseUpEventHandler m_MouseUpDelegate;
		public OlkCommandButtonEvents_EnterEventHandler m_EnterDelegate;
		public OlkCommandButtonEvents_ExitEventHandler m_ExitDelegate;
		public OlkCommandButtonEvents_KeyDownEventHandler m_KeyDownDelegate;
		public OlkCommandButtonEvents_KeyPressEventHandler m_KeyPressDelegate;
		public OlkCommandButtonEvents_KeyUpEventHandler m_KeyUpDelegate;
		public OlkCommandButtonEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;
		public OlkCommandButtonEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;
		 		
		public void Click()
		{
			if (m_ClickDelegate != null)
			{
				m_ClickDelegate();
			} // if
		} // public void Click()
		
		public void DoubleClick()
		{
			if (m_DoubleClickDelegate != null)
			{
				m_DoubleClickDelegate();
			} // if
		} // public void DoubleClick()
		
		/// <summary>
		/// Button, shift state and the float X and Y coordinates are passed through to the handler
		/// unchanged.
		/// </summary>
		public void MouseDown(OlMouseButton Button, OlShiftState Shift, float X, float Y)
		{
			if (m_MouseDownDelegate != null)
			{
				m_MouseDownDelegate(Button, Shift, X, Y);
			} // if
		} // public void MouseDown()
		
		public void MouseMove(OlMouseButton Button, OlShiftState Shift, float X, float Y)
		{
			if (m_MouseMoveDelegate != null)
			{
				m_MouseMoveDelegate(Button, Shift, X, Y);
			} // if
		} // public void MouseMove()
		
		public void MouseUp(OlMouseButton Button, OlShiftState Shift, float X, float Y)
		{
			if (m_MouseUpDelegate != null)
			{
				m_MouseUpDelegate(Button, Shift, X, Y);
			} // if
		} // public void MouseUp()
		
		public void Enter()
		{
			if (m_EnterDelegate != null)
			{
				m_EnterDelegate();
			} // if
		} // public void Enter()
		
		/// <summary>
		/// Cancel is passed by reference, so a handler that sets it to true changes the caller's
		/// variable and the COM caller sees that change.
		/// </summary>
		public void Exit(ref bool Cancel)
		{
			if (m_ExitDelegate != null)
			{
				m_ExitDelegate(ref Cancel);
			} // if
		} // public void Exit()
		
		/// <summary>
		/// KeyCode is passed by reference, so a handler may replace the key code the caller sees
		/// afterwards.
		/// </summary>
		public void KeyDown(ref int KeyCode, OlShiftState Shift)
		{
			if (m_KeyDownDelegate != null)
			{
				m_KeyDownDelegate(ref KeyCode, Shift);
			} // if
		} // public void KeyDown()
		
		/// <summary>
		/// KeyAscii is passed by reference in the same way, so a handler can replace the character.
		/// </summary>
		public void KeyPress(ref int KeyAscii)
		{
			if (m_KeyPressDelegate != null)
			{
				m_KeyPressDelegate(ref KeyAscii);
			} // if
		} // public void KeyPress()
		
		public void KeyUp(ref int KeyCode, OlShiftState Shift)
		{
			if (m_KeyUpDelegate != null)
			{
				m_KeyUpDelegate(ref KeyCode, Shift);
			} // if
		} // public void KeyUp()
		
		public void AfterUpdate()
		{
			if (m_AfterUpdateDelegate != null)
			{
				m_AfterUpdateDelegate();
			} // if
		} // public void AfterUpdate()
		
		/// <summary>
		/// As with Exit, a handler can set Cancel and the COM caller sees the new value.
		/// </summary>
		public void BeforeUpdate(ref bool Cancel)
		{
			if (m_BeforeUpdateDelegate != null)
			{
				m_BeforeUpdateDelegate(ref Cancel);
			} // if
		} // public void BeforeUpdate()
		 		
		/// <summary>
		/// Initializes a new instance of the <see cref="OlkCommandButtonEvents_SinkHelper"/> class.
		/// </summary>
		internal OlkCommandButtonEvents_SinkHelper() : base()
		{
			// The constructor is internal, so only this assembly creates sinks; each sink starts
			// with a zero cookie and no handlers.
			m_dwCookie=0;
			m_ClickDelegate=null;
			m_DoubleClickDelegate = null;
			m_MouseDownDelegate = null;
			m_MouseMoveDelegate = null;
			m_MouseUpDelegate = null;
			m_EnterDelegate = null;
			m_ExitDelegate = null;
			m_KeyDownDelegate = null;
			m_KeyPressDelegate = null;
			m_KeyUpDelegate = null;
			m_AfterUpdateDelegate = null;
			m_BeforeUpdateDelegate = null;
		} // internal OlkCommandButtonEvents_SinkHelper() : base() {...}		 		
	} // public sealed class OlkCommandButtonEvents_SinkHelper:OlkCommandButtonEvents {...}
	    
	#pragma warning restore 1591
} // namespace Microsoft.Office.Interop.Outlook
