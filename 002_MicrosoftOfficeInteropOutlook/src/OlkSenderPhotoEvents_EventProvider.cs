/*
 * Exposes the sender-photo control's click, mouse and change notifications as .NET events over a
 * single COM connection point. Init is called lazily from whichever add_ method runs first. It
 * finds the connection point on the container given to the constructor and creates the sink list.
 * Every add_ advises a new OlkSenderPhotoEvents_SinkHelper carrying one handler and appends it to
 * the list. Every remove_ unadvises and drops the first matching sink, and it tears the connection
 * down once the list would be empty. Dispose and the finalizer share one cleanup path. The
 * instance lock guards the three fields throughout.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Reflection;
namespace Microsoft.Office.Interop.Outlook
{
	internal sealed partial class OlkSenderPhotoEvents_EventProvider : Microsoft.Office.Interop.Outlook.OlkSenderPhotoEvents_Event ,IDisposable
	{
		/// <summary>
		/// This is the COM object whose connection point is looked up; it is never released here.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Each entry is an OlkSenderPhotoEvents_SinkHelper, so remove_ and the finalizer can cast
		/// without a type check.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// This field and the sink list are set together in Init and nulled together, so whenever
		/// one is non-null the other is too.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		
		/// <summary>
		/// It runs only when the connection point is null, which is the state after construction or
		/// after the last sink was removed.
		/// </summary>
		private void Init ()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			// This names the outgoing interface the source calls its sinks through;
			// OlkSenderPhotoEvents_SinkHelper implements that interface.
			Guid SrcItf = new Guid (new byte [] {0x56, 0x73, 0x06, 0x00, 0x00, 0x00, 0x00, 0x00, 0xC0, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x46});
			m_ConnectionPointContainer.FindConnectionPoint (ref SrcItf, out pCP) ;
			m_ConnectionPoint = pCP;
			m_aEventSinkHelpers = new ArrayList ();
		}
		
		/// <summary>
		/// Lazily connects, then registers a sink for Click; each call adds one subscription even
		/// if the handler is already subscribed.
		/// </summary>
		public void add_Click (Microsoft.Office.Interop.Outlook.OlkSenderPhotoEvents_ClickEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				OlkSenderPhotoEvents_SinkHelper EvSink = new OlkSenderPhotoEvents_SinkHelper();
				int Cookie = 0;
				// If Advise throws, the sink is never added to the list, so every listed sink has
				// a live cookie.
				m_ConnectionPoint.Advise (EvSink, out Cookie);
				EvSink.m_dwCookie = Cookie;
				EvSink.m_ClickDelegate = handler;
				// The list is appended in call order, and remove_ searches it from the front, so
				// among duplicates the oldest sink is removed first.
				m_aEventSinkHelpers.Add (EvSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Walks the list from index 0 and stops at the first sink whose Click delegate equals the
		/// handler.
		/// </summary>
		public void remove_Click (Microsoft.Office.Interop.Outlook.OlkSenderPhotoEvents_ClickEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// A null list means no subscription is live; the call then returns without
				// touching COM.
				if (m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					int i = 0;
					// This guard lets the do-while skip an empty list.
					if (i < cnt)
					{
						do
						{
							OlkSenderPhotoEvents_SinkHelper EvSink = (OlkSenderPhotoEvents_SinkHelper) (m_aEventSinkHelpers [i]);
							// Sinks made for other events have a null Click field and fail the
							// null test before Equals is called.
							if (EvSink.m_ClickDelegate != null && EvSink.m_ClickDelegate.Equals (handler) )
							{
								// RemoveAt shifts the later sinks down one slot; the loop exits
								// right after, so the stale cnt is never used as an index.
								m_aEventSinkHelpers.RemoveAt (i);
								m_ConnectionPoint.Unadvise (EvSink.m_dwCookie);
								// cnt counts the list before RemoveAt. With three sinks, one goes
								// and the connection stays for the other two. With one sink, the
								// list is now empty and the else branch tears the connection down.
								if (cnt > 1)
								{
									break;
								}
								else
								{
									// The connection point is released only when the list empties,
									// so the sinks still listed keep a valid connection.
									System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
									break;
								}
							}
                            i++;
						}
						while (i < cnt);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Works like add_Click but fills the DoubleClick field, so this sink forwards only
		/// double-clicks.
		/// </summary>
		public void add_DoubleClick (Microsoft.Office.Interop.Outlook.OlkSenderPhotoEvents_DoubleClickEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				OlkSenderPhotoEvents_SinkHelper EvSink = new OlkSenderPhotoEvents_SinkHelper();
				int Cookie = 0;
				m_ConnectionPoint.Advise (EvSink, out Cookie);
				EvSink.m_dwCookie = Cookie;
				EvSink.m_DoubleClickDelegate = handler;
				m_aEventSinkHelpers.Add (EvSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_DoubleClick (Microsoft.Office.Interop.Outlook.OlkSenderPhotoEvents_DoubleClickEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					int i = 0;
					if (i < cnt)
					{
						do
						{
							OlkSenderPhotoEvents_SinkHelper EvSink = (OlkSenderPhotoEvents_SinkHelper) (m_aEventSinkHelpers [i]);
							// A handler subscribed to both Click and DoubleClick has one sink for
							// each, and this method removes only the DoubleClick sink.
							if (EvSink.m_DoubleClickDelegate != null && EvSink.m_DoubleClickDelegate.Equals (handler) )
							{
								m_aEventSinkHelpers.RemoveAt (i);
								m_ConnectionPoint.Unadvise (EvSink.m_dwCookie);
								if (cnt > 1)
								{
									break;
								}
								else
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
									break;
								}
							}
                            i++;
						}
						while (i < cnt);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// MouseDown subscriptions share the one connection point with every other event, but each
		/// gets its own Advise cookie.
		/// </summary>
		public void add_MouseDown (Microsoft.Office.Interop.Outlook.OlkSenderPhotoEvents_MouseDownEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				OlkSenderPhotoEvents_SinkHelper EvSink = new OlkSenderPhotoEvents_SinkHelper();
				int Cookie = 0;
				m_ConnectionPoint.Advise (EvSink, out Cookie);
				EvSink.m_dwCookie = Cookie;
				EvSink.m_MouseDownDelegate = handler;
				m_aEventSinkHelpers.Add (EvSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_MouseDown (Microsoft.Office.Interop.Outlook.OlkSenderPhotoEvents_MouseDownEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					int i = 0;
					if (i < cnt)
					{
						do
						{
							OlkSenderPhotoEvents_SinkHelper EvSink = (OlkSenderPhotoEvents_SinkHelper) (m_aEventSinkHelpers [i]);
							// Delegate Equals compares target and method, so an equivalent but
							// distinct lambda does not match and nothing is removed.
							if (EvSink.m_MouseDownDelegate != null && EvSink.m_MouseDownDelegate.Equals (handler) )
							{
								m_aEventSinkHelpers.RemoveAt (i);
								m_ConnectionPoint.Unadvise (EvSink.m_dwCookie);
								if (cnt > 1)
								{
									break;
								}
								else
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
									break;
								}
							}
                            i++;
						}
						while (i < cnt);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// MouseMove is subscribed like the other events, with no filtering or throttling in this
		/// class.
		/// </summary>
		public void add_MouseMove (Microsoft.Office.Interop.Outlook.OlkSenderPhotoEvents_MouseMoveEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				OlkSenderPhotoEvents_SinkHelper EvSink = new OlkSenderPhotoEvents_SinkHelper();
				int Cookie = 0;
				m_ConnectionPoint.Advise (EvSink, out Cookie);
				EvSink.m_dwCookie = Cookie;
				EvSink.m_MouseMoveDelegate = handler;
				m_aEventSinkHelpers.Add (EvSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_MouseMove (Microsoft.Office.Interop.Outlook.OlkSenderPhotoEvents_MouseMoveEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					int i = 0;
					if (i < cnt)
					{
						do
						{
							OlkSenderPhotoEvents_SinkHelper EvSink = (OlkSenderPhotoEvents_SinkHelper) (m_aEventSinkHelpers [i]);
							// The loop variable advances only on a miss; a hit always breaks out,
							// so at most one sink is removed per call.
							if (EvSink.m_MouseMoveDelegate != null && EvSink.m_MouseMoveDelegate.Equals (handler) )
							{
								m_aEventSinkHelpers.RemoveAt (i);
								m_ConnectionPoint.Unadvise (EvSink.m_dwCookie);
								if (cnt > 1)
								{
									break;
								}
								else
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
									break;
								}
							}
                            i++;
						}
						while (i < cnt);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Each MouseUp subscription gets its own sink, like every other add_ method.
		/// </summary>
		public void add_MouseUp (Microsoft.Office.Interop.Outlook.OlkSenderPhotoEvents_MouseUpEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				OlkSenderPhotoEvents_SinkHelper EvSink = new OlkSenderPhotoEvents_SinkHelper();
				int Cookie = 0;
				m_ConnectionPoint.Advise (EvSink, out Cookie);
				EvSink.m_dwCookie = Cookie;
				EvSink.m_MouseUpDelegate = handler;
				m_aEventSinkHelpers.Add (EvSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_MouseUp (Microsoft.Office.Interop.Outlook.OlkSenderPhotoEvents_MouseUpEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					int i = 0;
					if (i < cnt)
					{
						do
						{
							OlkSenderPhotoEvents_SinkHelper EvSink = (OlkSenderPhotoEvents_SinkHelper) (m_aEventSinkHelpers [i]);
							// After the last sink is removed, both fields are null, so a later
							// remove_ call returns immediately at the null-list check.
							if (EvSink.m_MouseUpDelegate != null && EvSink.m_MouseUpDelegate.Equals (handler) )
							{
								m_aEventSinkHelpers.RemoveAt (i);
								m_ConnectionPoint.Unadvise (EvSink.m_dwCookie);
								if (cnt > 1)
								{
									break;
								}
								else
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
									break;
								}
							}
                            i++;
						}
						while (i < cnt);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Change has no arguments; the sink forwards the call to this handler alone.
		/// </summary>
		public void add_Change (Microsoft.Office.Interop.Outlook.OlkSenderPhotoEvents_ChangeEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				OlkSenderPhotoEvents_SinkHelper EvSink = new OlkSenderPhotoEvents_SinkHelper();
				int Cookie = 0;
				m_ConnectionPoint.Advise (EvSink, out Cookie);
				EvSink.m_dwCookie = Cookie;
				EvSink.m_ChangeDelegate = handler;
				m_aEventSinkHelpers.Add (EvSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_Change (Microsoft.Office.Interop.Outlook.OlkSenderPhotoEvents_ChangeEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					int i = 0;
					if (i < cnt)
					{
						do
						{
							OlkSenderPhotoEvents_SinkHelper EvSink = (OlkSenderPhotoEvents_SinkHelper) (m_aEventSinkHelpers [i]);
							// Removing a Change handler that was never added leaves the list and
							// the connection untouched.
							if (EvSink.m_ChangeDelegate != null && EvSink.m_ChangeDelegate.Equals (handler) )
							{
								m_aEventSinkHelpers.RemoveAt (i);
								m_ConnectionPoint.Unadvise (EvSink.m_dwCookie);
								if (cnt > 1)
								{
									break;
								}
								else
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
									break;
								}
							}
                            i++;
						}
						while (i < cnt);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// The cast happens here, so an object that is not a connection-point container fails at
		/// construction.
		/// </summary>
		public OlkSenderPhotoEvents_EventProvider(object pContainer)
		{
			m_ConnectionPointContainer  = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) (pContainer);
		}
		
		public void Dispose()
		{
			// Reflection on object.Finalize reaches this class's finalizer, so Dispose runs the
			// same cleanup. SuppressFinalize prevents it from running again during collection.
			typeof(object).GetMethod ("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke (this, null);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Unadvises each cookie in list order and then releases the connection point; calling it
		/// again finds the connection point null and does nothing.
		/// </summary>
		~OlkSenderPhotoEvents_EventProvider()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					// The list is non-null here because of the paired-null rule kept by Init,
					// remove_ and this method.
					int cnt = m_aEventSinkHelpers.Count;
					for (int i = 0; i < cnt; i++)
					{
						OlkSenderPhotoEvents_SinkHelper EvSink = (OlkSenderPhotoEvents_SinkHelper) (m_aEventSinkHelpers [i]);
						m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);
					}
					System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			catch (Exception)
			{
				// No exception may leave a finalizer: on the finalizer thread it ends the process,
				// and off Windows ReleaseComObject throws PlatformNotSupportedException.
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
	}
}
