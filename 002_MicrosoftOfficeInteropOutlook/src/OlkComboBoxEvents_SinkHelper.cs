/*
 * Receives combo-box events from a COM source and forwards each one to a .NET delegate. The class
 * implements the event interface, so an instance can be passed to a connection point's Advise.
 * Each interface method checks its matching delegate field and calls it, or does nothing when the
 * field is null. The cookie field stores the result of Advise so that the owner can later call
 * Unadvise on the same connection.
 */
using System.Runtime.InteropServices;
namespace Microsoft.Office.Interop.Outlook
{
    /// <summary>
    /// FHidden marks the type as hidden in the type library, and ClassInterfaceType.None makes COM
    /// see only the implemented event interface, with no generated class interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
	public sealed class OlkComboBoxEvents_SinkHelper : Microsoft.Office.Interop.Outlook.OlkComboBoxEvents
	{
		/// <summary>
		/// These are public fields so that event-provider code can assign a handler after
		/// construction and compare it when unsubscribing, as the providers in this document do
		/// with their own sink types.
		/// </summary>
		public Microsoft.Office.Interop.Outlook.OlkComboBoxEvents_ClickEventHandler m_ClickDelegate;
		public Microsoft.Office.Interop.Outlook.OlkComboBoxEvents_DoubleClickEventHandler m_DoubleClickDelegate;
		public Microsoft.Office.Interop.Outlook.OlkComboBoxEvents_MouseDownEventHandler m_MouseDownDelegate;
		public Microsoft.Office.Interop.Outlook.OlkComboBoxEvents_MouseMoveEventHandler m_MouseMoveDelegate;
		public Microsoft.Office.Interop.Outlook.OlkComboBoxEvents_MouseUpEventHandler m_MouseUpDelegate;
		public Microsoft.Office.Interop.Outlook.OlkComboBoxEvents_EnterEventHandler m_EnterDelegate;
		public Microsoft.Office.Interop.Outlook.OlkComboBoxEvents_ExitEventHandler m_ExitDelegate;
		public Microsoft.Office.Interop.Outlook.OlkComboBoxEvents_KeyDownEventHandler m_KeyDownDelegate;
		public Microsoft.Office.Interop.Outlook.OlkComboBoxEvents_KeyPressEventHandler m_KeyPressDelegate;
		public Microsoft.Office.Interop.Outlook.OlkComboBoxEvents_KeyUpEventHandler m_KeyUpDelegate;
		public Microsoft.Office.Interop.Outlook.OlkComboBoxEvents_ChangeEventHandler m_ChangeDelegate;
		public Microsoft.Office.Interop.Outlook.OlkComboBoxEvents_DropButtonClickEventHandler m_DropButtonClickDelegate;
		public Microsoft.Office.Interop.Outlook.OlkComboBoxEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;
		public Microsoft.Office.Interop.Outlook.OlkComboBoxEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;
		/// <summary>
		/// Holds the connection cookie returned by Advise; it stays 0 until the owner stores the
		/// real value.
		/// </summary>
		public int m_dwCookie;
		
		public void Click ()
		{
			if (m_ClickDelegate != null)
			{
				m_ClickDelegate ();
				return;
			}
		}
		public void DoubleClick ()
		{
			if (m_DoubleClickDelegate != null)
			{
				m_DoubleClickDelegate ();
				return;
			}
		}
		/// <summary>
		/// Button, shift state and coordinates are passed to the handler unchanged; the sink does
		/// no conversion.
		/// </summary>
		public void MouseDown (Microsoft.Office.Interop.Outlook.OlMouseButton Button, Microsoft.Office.Interop.Outlook.OlShiftState Shift, float X, float Y)
		{
			if (m_MouseDownDelegate != null)
			{
				m_MouseDownDelegate (Button, Shift, X, Y);
				return;
			}
		}
		public void MouseMove (Microsoft.Office.Interop.Outlook.OlMouseButton Button, Microsoft.Office.Interop.Outlook.OlShiftState Shift, float X, float Y)
		{
			if (m_MouseMoveDelegate != null)
			{
				m_MouseMoveDelegate (Button, Shift, X, Y);
				return;
			}
		}
		public void MouseUp (Microsoft.Office.Interop.Outlook.OlMouseButton Button, Microsoft.Office.Interop.Outlook.OlShiftState Shift, float X, float Y)
		{
			if (m_MouseUpDelegate != null)
			{
				m_MouseUpDelegate (Button, Shift, X, Y);
				return;
			}
		}
		public void Enter ()
		{
			if (m_EnterDelegate != null)
			{
				m_EnterDelegate ();
				return;
			}
		}
		/// <summary>
		/// Cancel is passed by ref, so a value the handler assigns flows back to the COM caller;
		/// with no handler, Cancel keeps the value the caller sent.
		/// </summary>
		public void Exit (ref bool Cancel)
		{
			if (m_ExitDelegate != null)
			{
				m_ExitDelegate (ref Cancel);
				return;
			}
		}
		/// <summary>
		/// KeyCode is passed by ref, so the handler can replace the key code the source sees after
		/// the call.
		/// </summary>
		public void KeyDown (ref int KeyCode, Microsoft.Office.Interop.Outlook.OlShiftState Shift)
		{
			if (m_KeyDownDelegate != null)
			{
				m_KeyDownDelegate (ref KeyCode, Shift);
				return;
			}
		}
		/// <summary>
		/// KeyAscii is passed by ref, so a handler can change or clear the character before it
		/// returns to the source.
		/// </summary>
		public void KeyPress (ref int KeyAscii)
		{
			if (m_KeyPressDelegate != null)
			{
				m_KeyPressDelegate (ref KeyAscii);
				return;
			}
		}
		public void KeyUp (ref int KeyCode, Microsoft.Office.Interop.Outlook.OlShiftState Shift)
		{
			if (m_KeyUpDelegate != null)
			{
				m_KeyUpDelegate (ref KeyCode, Shift);
				return;
			}
		}
		public void Change ()
		{
			if (m_ChangeDelegate != null)
			{
				m_ChangeDelegate ();
				return;
			}
		}
		public void DropButtonClick ()
		{
			if (m_DropButtonClickDelegate != null)
			{
				m_DropButtonClickDelegate ();
				return;
			}
		}
		public void AfterUpdate ()
		{
			if (m_AfterUpdateDelegate != null)
			{
				m_AfterUpdateDelegate ();
				return;
			}
		}
		/// <summary>
		/// As with Exit, the handler can set Cancel, and that value reaches the caller through the
		/// ref parameter.
		/// </summary>
		public void BeforeUpdate (ref bool Cancel)
		{
			if (m_BeforeUpdateDelegate != null)
			{
				m_BeforeUpdateDelegate (ref Cancel);
				return;
			}
		}
		
		/// <summary>
		/// The constructor is internal, so only code in this assembly creates sinks. Every delegate
		/// starts null, so each event is a no-op until a handler is assigned.
		/// </summary>
		internal OlkComboBoxEvents_SinkHelper ()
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
			m_DropButtonClickDelegate = null;
			m_AfterUpdateDelegate = null;
			m_BeforeUpdateDelegate = null;
		}
	}
}
