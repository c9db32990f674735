/*
 * Receives info-bar events as a COM sink and passes each one to the matching delegate field. An
 * event whose field is null is dropped without error. Each instance also carries the cookie
 * returned when it was advised, so it can later be unadvised.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so COM sees only the
	/// implemented event interface.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class OlkInfoBarEvents_SinkHelper : OlkInfoBarEvents
	{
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

		public void MouseDown(OlMouseButton Button, OlShiftState Shift, float x, float y)
		{
			if (this.m_MouseDownDelegate != null)
			{
				this.m_MouseDownDelegate(Button, Shift, x, y);
			}
		}

		public void MouseMove(OlMouseButton Button, OlShiftState Shift, float x, float y)
		{
			if (this.m_MouseMoveDelegate != null)
			{
				this.m_MouseMoveDelegate(Button, Shift, x, y);
			}
		}

		public void MouseUp(OlMouseButton Button, OlShiftState Shift, float x, float y)
		{
			if (this.m_MouseUpDelegate != null)
			{
				this.m_MouseUpDelegate(Button, Shift, x, y);
			}
		}

		/// <summary>
		/// Starts with no handlers and cookie 0. The caller sets the cookie and one delegate after
		/// construction.
		/// </summary>
		internal OlkInfoBarEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_ClickDelegate = null;
			this.m_DoubleClickDelegate = null;
			this.m_MouseDownDelegate = null;
			this.m_MouseMoveDelegate = null;
			this.m_MouseUpDelegate = null;
		}

		public OlkInfoBarEvents_ClickEventHandler m_ClickDelegate;

		public OlkInfoBarEvents_DoubleClickEventHandler m_DoubleClickDelegate;

		public OlkInfoBarEvents_MouseDownEventHandler m_MouseDownDelegate;

		public OlkInfoBarEvents_MouseMoveEventHandler m_MouseMoveDelegate;

		public OlkInfoBarEvents_MouseUpEventHandler m_MouseUpDelegate;

		public int m_dwCookie;
	}
}
