/*
 * Adapts callbacks from a COM event source to .NET delegates: the source calls the
 * OlkCategoryEvents methods on this object, and each method forwards its arguments to the matching
 * delegate field if one is set. Fields are public so the code that registers the sink can fill in
 * a delegate and store the cookie. The constructor starts every delegate as null, so every
 * callback does nothing until a delegate is assigned. Ref parameters pass straight through, so a
 * handler's change to Cancel, KeyCode or KeyAscii is seen by the caller.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
	/// <summary>
	/// ClassInterfaceType.None stops a class interface from being generated, so COM sees only the
	/// implemented OlkCategoryEvents interface.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class OlkCategoryEvents_SinkHelper : OlkCategoryEvents
	{
		public OlkCategoryEvents_ClickEventHandler m_ClickDelegate;
		public OlkCategoryEvents_DoubleClickEventHandler m_DoubleClickDelegate;
		public OlkCategoryEvents_MouseDownEventHandler m_MouseDownDelegate;
		public OlkCategoryEvents_MouseMoveEventHandler m_MouseMoveDelegate;
		public OlkCategoryEvents_MouseUpEventHandler m_MouseUpDelegate;
		public OlkCategoryEvents_EnterEventHandler m_EnterDelegate;
		public OlkCategoryEvents_ExitEventHandler m_ExitDelegate;
		public OlkCategoryEvents_KeyDownEventHandler m_KeyDownDelegate;
		public OlkCategoryEvents_KeyPressEventHandler m_KeyPressDelegate;
		public OlkCategoryEvents_KeyUpEventHandler m_KeyUpDelegate;
		public OlkCategoryEvents_ChangeEventHandler m_ChangeDelegate;
		/// <summary>
		/// Holds the cookie that identifies this sink's advise connection, needed later to unadvise
		/// it; 0 until it is set.
		/// </summary>
		public int m_dwCookie;

		public void Click()
		{
			if (m_ClickDelegate != null)
				m_ClickDelegate();
		}

		public void DoubleClick()
		{
			if (m_DoubleClickDelegate != null)
				m_DoubleClickDelegate();
		}

		/// <summary>
		/// MouseDown, MouseMove and MouseUp pass the button, shift state and X and Y position
		/// through unchanged.
		/// </summary>
		public void MouseDown(OlMouseButton Button, OlShiftState Shift, float X, float Y)
		{
			if (m_MouseDownDelegate != null)
				m_MouseDownDelegate(Button, Shift, X, Y);
		}

		public void MouseMove(OlMouseButton Button, OlShiftState Shift, float X, float Y)
		{
			if (m_MouseMoveDelegate != null)
				m_MouseMoveDelegate(Button, Shift, X, Y);
		}

		public void MouseUp(OlMouseButton Button, OlShiftState Shift, float X, float Y)
		{
			if (m_MouseUpDelegate != null)
				m_MouseUpDelegate(Button, Shift, X, Y);
		}

		public void Enter()
		{
			if(m_EnterDelegate != null)
				m_EnterDelegate();
		}

		/// <summary>
		/// The handler can set Cancel, and because it is passed by ref the new value goes back to
		/// the caller.
		/// </summary>
		public void Exit(ref bool Cancel)
		{
			if (m_ExitDelegate != null)
				m_ExitDelegate(ref Cancel);
		}

		/// <summary>
		/// KeyCode is passed by ref, so a handler can replace the key code the caller receives.
		/// </summary>
		public void KeyDown(ref int KeyCode, OlShiftState Shift)
		{
			if (m_KeyDownDelegate != null)
				m_KeyDownDelegate(ref KeyCode, Shift);
		}

		public void KeyPress(ref int KeyAscii)
		{
			if (m_KeyPressDelegate != null)
				m_KeyPressDelegate(ref KeyAscii);
		}

		public void KeyUp(ref int KeyCode, OlShiftState Shift)
		{
			if (m_KeyUpDelegate != null)
				m_KeyUpDelegate(ref KeyCode, Shift);
		}

		public void Change()
		{
			if (m_ChangeDelegate != null)
				m_ChangeDelegate();
		}

		/// <summary>
		/// Internal, so only code in this assembly can create a sink.
		/// </summary>
		internal OlkCategoryEvents_SinkHelper()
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
		}
	}
}
