/*
 * Bridges a COM connection point to .NET events for the inspector's Activate, Deactivate and Close
 * notifications. The first add_ call runs Init, which asks the container passed to the constructor
 * for the connection point of one outgoing interface and creates the sink list. Each add_ then
 * advises a fresh InspectorEvents_SinkHelper that holds only that handler, and records it in the
 * list. A remove_ unadvises the first sink whose matching delegate equals the handler; when that
 * sink was the last one, it also releases the connection point, so the next add_ starts over with
 * Init. Subscription changes and the finalizer all lock on the instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Reflection;
namespace Microsoft.Office.Interop.Outlook
{
	internal sealed partial class InspectorEvents_EventProvider : Microsoft.Office.Interop.Outlook.InspectorEvents_Event ,IDisposable
	{
		/// <summary>
		/// Set once by the constructor and queried by Init each time the connection point has been
		/// dropped.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink per add_ call, in subscription order; it is null before Init and again
		/// after the last sink is removed or the finalizer runs.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null doubles as the "not connected" flag that every add_ method tests before calling
		/// Init.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		
		/// <summary>
		/// Replaces the sink list, so it is only called under the instance lock while the
		/// connection point is null.
		/// </summary>
		private void Init ()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			Guid SrcItf = new Guid (new byte [] {0x7D, 0x30, 0x06, 0x00, 0x00, 0x00, 0x00, 0x00, 0xC0, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x46});
			// The interface ID is fixed; if this call throws, the exception leaves add_ before any
			// sink is created or recorded.
			m_ConnectionPointContainer.FindConnectionPoint (ref SrcItf, out pCP) ;
			m_ConnectionPoint = pCP;
			m_aEventSinkHelpers = new ArrayList ();
		}
		
		public void add_Activate (Microsoft.Office.Interop.Outlook.InspectorEvents_ActivateEventHandler handler)
		{
			// Locking on this serializes subscription changes with each other and with the
			// finalizer, which takes the same lock.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				InspectorEvents_SinkHelper EvSink = new InspectorEvents_SinkHelper();
				int Cookie = 0;
				// The COM source keeps the sink and calls it for each event; the returned cookie
				// is the handle Unadvise needs later.
				m_ConnectionPoint.Advise (EvSink, out Cookie);
				EvSink.m_dwCookie = Cookie;
				// Only this one delegate is set on the sink, so a handler added twice gets two
				// sinks and two cookies.
				EvSink.m_ActivateDelegate = handler;
				m_aEventSinkHelpers.Add (EvSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_Activate (Microsoft.Office.Interop.Outlook.InspectorEvents_ActivateEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					// cnt is read before removal, so the test cnt > 1 below means other sinks
					// remain. With sinks [A, B] and handler B, i reaches 1, B is removed, cnt is
					// 2, and the connection point is kept.
					int cnt = m_aEventSinkHelpers.Count;
					int i = 0;
					if (i < cnt)
					{
						do
						{
							InspectorEvents_SinkHelper EvSink = (InspectorEvents_SinkHelper) (m_aEventSinkHelpers [i]);
							// Delegate equality means the same target and method; sinks created by
							// add_Deactivate or add_Close have a null Activate field and are
							// skipped.
							if (EvSink.m_ActivateDelegate != null && EvSink.m_ActivateDelegate.Equals (handler) )
							{
								// Only the first match is removed, so a handler subscribed twice
								// needs two remove calls.
								m_aEventSinkHelpers.RemoveAt (i);
								m_ConnectionPoint.Unadvise (EvSink.m_dwCookie);
								if (cnt > 1)
								{
									break;
								}
								else
								{
									// Removing the last sink also releases the connection point,
									// so the next add_ re-runs Init and builds a fresh list.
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
		public void add_Deactivate (Microsoft.Office.Interop.Outlook.InspectorEvents_DeactivateEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				InspectorEvents_SinkHelper EvSink = new InspectorEvents_SinkHelper();
				int Cookie = 0;
				m_ConnectionPoint.Advise (EvSink, out Cookie);
				EvSink.m_dwCookie = Cookie;
				EvSink.m_DeactivateDelegate = handler;
				m_aEventSinkHelpers.Add (EvSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// If the handler was never added, or the list is already null, nothing changes.
		/// </summary>
		public void remove_Deactivate (Microsoft.Office.Interop.Outlook.InspectorEvents_DeactivateEventHandler handler)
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
							InspectorEvents_SinkHelper EvSink = (InspectorEvents_SinkHelper) (m_aEventSinkHelpers [i]);
							if (EvSink.m_DeactivateDelegate != null && EvSink.m_DeactivateDelegate.Equals (handler) )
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
		public void add_Close (Microsoft.Office.Interop.Outlook.InspectorEvents_CloseEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				InspectorEvents_SinkHelper EvSink = new InspectorEvents_SinkHelper();
				int Cookie = 0;
				m_ConnectionPoint.Advise (EvSink, out Cookie);
				EvSink.m_dwCookie = Cookie;
				EvSink.m_CloseDelegate = handler;
				m_aEventSinkHelpers.Add (EvSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_Close (Microsoft.Office.Interop.Outlook.InspectorEvents_CloseEventHandler handler)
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
							InspectorEvents_SinkHelper EvSink = (InspectorEvents_SinkHelper) (m_aEventSinkHelpers [i]);
							if (EvSink.m_CloseDelegate != null && EvSink.m_CloseDelegate.Equals (handler) )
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
		/// The container is cast at construction, so a non-container object fails here rather than
		/// on first subscription.
		/// </summary>
		public InspectorEvents_EventProvider(object pContainer)
		{
			m_ConnectionPointContainer  = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) (pContainer);
		}
		
		public void Dispose()
		{
			// Invoking object.Finalize through reflection dispatches to this class's finalizer and
			// runs its cleanup now; SuppressFinalize then keeps the runtime from running it a
			// second time.
			typeof(object).GetMethod ("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke (this, null);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Unadvises every recorded sink, then releases the connection point; it does nothing when
		/// no connection is live.
		/// </summary>
		~InspectorEvents_EventProvider()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					for (int i = 0; i < cnt; i++)
					{
						InspectorEvents_SinkHelper EvSink = (InspectorEvents_SinkHelper) (m_aEventSinkHelpers [i]);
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
