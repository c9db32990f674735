/*
 * Receives event calls from a connection point and forwards each one to a stored .NET delegate.
 * The provider creates one instance per registration, fills one delegate field and the cookie, and
 * advises it. Every event method checks its own field and does nothing when that field is null, so
 * a sink answers only the event it was created for. Parameters passed by ref travel both ways, so
 * a value a handler writes reaches the caller of the sink method.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{

	//============================================================
	// Helper class containing Dynamic Event Sink support
	//  for OlkDateControlEvents
	//============================================================

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class OlkDateControlEvents_SinkHelper
		: OlkDateControlEvents
	{

		//---------------------------------------------------
		// ctor

		internal OlkDateControlEvents_SinkHelper()
		{
			// The cookie stays zero until the provider stores the value returned by Advise, and
			// the provider reads it back for Unadvise.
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

		//---------------------------------------------------
		// Delegate wrappers for individual interface events

		public void Click()
		{
			// The null check matters because the event source calls every event method on the
			// sink, while only one field is ever set.
			if ( m_ClickDelegate != null )
			{
				m_ClickDelegate();
				return;
			}
		}

		public void DoubleClick()
		{
			if ( m_DoubleClickDelegate != null )
			{
				m_DoubleClickDelegate();
				return;
			}
		}

		/// <summary>
		/// The arguments are passed through unchanged.
		/// </summary>
		public void MouseDown(OlMouseButton button, OlShiftState shift, float x, float y)
		{
			if ( m_MouseDownDelegate != null )
			{
				m_MouseDownDelegate(button, shift, x, y);
				return;
			}
		}

		public void MouseMove(OlMouseButton button, OlShiftState shift, float x, float y)
		{
			if ( m_MouseMoveDelegate != null )
			{
				m_MouseMoveDelegate(button, shift, x, y);
				return;
			}
		}

		public void MouseUp(OlMouseButton button, OlShiftState shift, float x, float y)
		{
			if ( m_MouseUpDelegate != null )
			{
				m_MouseUpDelegate(button, shift, x, y);
				return;
			}
		}

		public void Enter()
		{
			if ( m_EnterDelegate != null )
			{
				m_EnterDelegate();
				return;
			}
		}

		/// <summary>
		/// cancel is forwarded by reference. If no Exit delegate is set, it comes back as it
		/// arrived.
		/// </summary>
		public void Exit(ref bool cancel)
		{
			if ( m_ExitDelegate != null )
			{
				m_ExitDelegate(ref cancel);
				return;
			}
		}

		/// <summary>
		/// keyCode is forwarded by reference, so a handler's change reaches the caller.
		/// </summary>
		public void KeyDown(ref int keyCode, OlShiftState shift)
		{
			if ( m_KeyDownDelegate != null )
			{
				m_KeyDownDelegate(ref keyCode, shift);
				return;
			}
		}

		/// <summary>
		/// keyAscii goes to the handler by reference and comes back with any value the handler
		/// wrote.
		/// </summary>
		public void KeyPress(ref int keyAscii)
		{
			if ( m_KeyPressDelegate != null )
			{
				m_KeyPressDelegate(ref keyAscii);
				return;
			}
		}

		public void KeyUp(ref int keyCode, OlShiftState shift)
		{
			if ( m_KeyUpDelegate != null )
			{
				m_KeyUpDelegate(ref keyCode, shift);
				return;
			}
		}

		public void Change()
		{
			if ( m_ChangeDelegate != null )
			{
				m_ChangeDelegate();
				return;
			}
		}

		public void DropButtonClick()
		{
			if ( m_DropButtonClickDelegate != null )
			{
				m_DropButtonClickDelegate();
				return;
			}
		}

		public void AfterUpdate()
		{
			if ( m_AfterUpdateDelegate != null )
			{
				m_AfterUpdateDelegate();
				return;
			}
		}

		/// <summary>
		/// Like Exit, a handler can set cancel, and that value is returned to the caller.
		/// </summary>
		public void BeforeUpdate(ref bool cancel)
		{
			if ( m_BeforeUpdateDelegate != null )
			{
				m_BeforeUpdateDelegate(ref cancel);
				return;
			}
		}

		//---------------------------------------------------
		// Storage for registered delegates.

		public OlkDateControlEvents_ClickEventHandler m_ClickDelegate;

		/// <summary>
		/// The fields are public so the provider can set and compare them directly. The constructor
		/// is internal, so only code in this assembly creates sinks.
		/// </summary>
		public OlkDateControlEvents_DoubleClickEventHandler m_DoubleClickDelegate;

		public OlkDateControlEvents_MouseDownEventHandler m_MouseDownDelegate;

		public OlkDateControlEvents_MouseMoveEventHandler m_MouseMoveDelegate;

		public OlkDateControlEvents_MouseUpEventHandler m_MouseUpDelegate;

		public OlkDateControlEvents_EnterEventHandler m_EnterDelegate;

		public OlkDateControlEvents_ExitEventHandler m_ExitDelegate;

		public OlkDateControlEvents_KeyDownEventHandler m_KeyDownDelegate;

		public OlkDateControlEvents_KeyPressEventHandler m_KeyPressDelegate;

		public OlkDateControlEvents_KeyUpEventHandler m_KeyUpDelegate;

		public OlkDateControlEvents_ChangeEventHandler m_ChangeDelegate;

		public OlkDateControlEvents_DropButtonClickEventHandler m_DropButtonClickDelegate;

		public OlkDateControlEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;

		public OlkDateControlEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;

		//---------------------------------------------------
		// Storage for cookie to connection point.

		public int m_dwCookie;

	}

}
