/*
 * Receives the sender-photo control's events from COM and forwards each one to the delegate stored
 * for it. Events whose delegate is null are ignored. An event provider creates one instance per
 * subscription, advises it on the connection point, stores the returned cookie in m_dwCookie, and
 * sets the single delegate it needs.
 */
using System.Runtime.InteropServices;
namespace Microsoft.Office.Interop.Outlook
{
    /// <summary>
    /// Hidden in the type library; exposes only the event interface to COM, with no class
    /// interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
	public sealed class OlkSenderPhotoEvents_SinkHelper : Microsoft.Office.Interop.Outlook.OlkSenderPhotoEvents
	{
		/// <summary>
		/// Written and compared directly by OlkSenderPhotoEvents_EventProvider; a provider-made
		/// sink has exactly one of these fields non-null.
		/// </summary>
		public Microsoft.Office.Interop.Outlook.OlkSenderPhotoEvents_ClickEventHandler m_ClickDelegate;
		public Microsoft.Office.Interop.Outlook.OlkSenderPhotoEvents_DoubleClickEventHandler m_DoubleClickDelegate;
		public Microsoft.Office.Interop.Outlook.OlkSenderPhotoEvents_MouseDownEventHandler m_MouseDownDelegate;
		public Microsoft.Office.Interop.Outlook.OlkSenderPhotoEvents_MouseMoveEventHandler m_MouseMoveDelegate;
		public Microsoft.Office.Interop.Outlook.OlkSenderPhotoEvents_MouseUpEventHandler m_MouseUpDelegate;
		public Microsoft.Office.Interop.Outlook.OlkSenderPhotoEvents_ChangeEventHandler m_ChangeDelegate;
		/// <summary>
		/// Lets the provider's remove_ methods and finalizer unadvise exactly this sink.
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
		/// Button, shift state and the X and Y coordinates pass through unchanged to the handler.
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
		/// <summary>
		/// Change has no arguments, so the source's call maps directly to the handler.
		/// </summary>
		public void Change ()
		{
			if (m_ChangeDelegate != null)
			{
				m_ChangeDelegate ();
				return;
			}
		}
		
		/// <summary>
		/// The constructor is internal, so only this assembly creates sinks; every delegate starts
		/// null until the provider assigns one.
		/// </summary>
		internal OlkSenderPhotoEvents_SinkHelper ()
		{
			m_dwCookie = 0;
			m_ClickDelegate = null;
			m_DoubleClickDelegate = null;
			m_MouseDownDelegate = null;
			m_MouseMoveDelegate = null;
			m_MouseUpDelegate = null;
			m_ChangeDelegate = null;
		}
	}
}
