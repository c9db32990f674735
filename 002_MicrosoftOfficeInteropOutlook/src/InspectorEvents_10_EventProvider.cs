/*
 * Connects event handlers to the InspectorEvents_10 connection point of the object given to the
 * constructor. Each add_ call advises a new sink helper and keeps it, together with its cookie and
 * handler, in a list. Each remove_ call unadvises and drops the first helper whose delegate for
 * that event equals the handler. The connection point is looked up on the first add and released
 * after the last remove, by Dispose, or by the finalizer; a later add looks it up again. Every
 * path runs under a Monitor lock on the provider itself.
 */
namespace Microsoft.Office.Interop.Outlook
{
	#pragma warning disable 1591

	internal sealed class InspectorEvents_10_EventProvider : Microsoft.Office.Interop.Outlook.InspectorEvents_10_Event, System.IDisposable
	{
		/// <summary>
		/// This field is held for the provider's whole life, so Init can look the connection point
		/// up again after it has been released.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
		 m_ConnectionPointContainer;
		/// <summary>
		/// This field is null until the first add, and null again after the last remove, Dispose or
		/// finalization. The add methods treat null as "not connected" and call Init.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint
		 m_ConnectionPoint;
		/// <summary>
		/// The list holds one sink helper for each add still in effect, in the order the adds were
		/// made. It is set and cleared together with m_ConnectionPoint, which is why the remove
		/// methods can test this field alone.
		/// </summary>
		private System.Collections.ArrayList
		 m_aEventSinkHelpers;
		/// <summary>
		/// Finds the connection point whose interface ID is the GUID of InspectorEvents_10 and
		/// starts a fresh, empty helper list. It is called only under the lock and only while
		/// m_ConnectionPoint is null.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			System.Guid guid = typeof(Microsoft.Office.Interop.Outlook.InspectorEvents_10).GUID;
			m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pCP);
			m_ConnectionPoint = pCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Every add method follows these same steps, each with its own delegate field. Advise runs
		/// before the helper is put in the list, so if Advise throws, nothing has been recorded and
		/// there is nothing to undo. Adding the same delegate twice creates two helpers with two
		/// cookies, so that handler is connected twice and needs two remove calls to disconnect
		/// fully.
		/// </summary>
		public void add_Activate(Microsoft.Office.Interop.Outlook.InspectorEvents_10_ActivateEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				Microsoft.Office.Interop.Outlook.InspectorEvents_10_SinkHelper _helper = new Microsoft.Office.Interop.Outlook.InspectorEvents_10_SinkHelper();
				int _cookie = 0;
				// The cookie returned here identifies this sink's connection, so it is saved on
				// the helper for the matching Unadvise.
				m_ConnectionPoint.Advise(_helper, out _cookie);
				_helper.m_dwCookie = _cookie;
				// Only this event's field is set on the new helper, and the remove methods match
				// helpers by that field alone.
				_helper.m_ActivateDelegate = handler;
				m_aEventSinkHelpers.Add(_helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Every remove method follows these same steps. Delegate Equals compares target and
		/// method, so a new delegate built from the same instance method still matches. Only the
		/// first matching helper is removed; an unknown handler, or a call when nothing is
		/// connected, changes nothing. The loop breaks right after RemoveAt, so the shifted indexes
		/// are never read.
		/// </summary>
		public void remove_Activate(Microsoft.Office.Interop.Outlook.InspectorEvents_10_ActivateEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int _cnt = m_aEventSinkHelpers.Count;
					for (int _index = 0; _index < _cnt; ++_index)
					{
						Microsoft.Office.Interop.Outlook.InspectorEvents_10_SinkHelper _helper = (Microsoft.Office.Interop.Outlook.InspectorEvents_10_SinkHelper)m_aEventSinkHelpers[_index];
						// Only helpers whose Activate field holds a delegate are candidates here.
						if (((_helper.m_ActivateDelegate != null) && (_helper.m_ActivateDelegate.Equals(handler))))
						{
							m_aEventSinkHelpers.RemoveAt(_index);
							m_ConnectionPoint.Unadvise(_helper.m_dwCookie);
							// _cnt is the count taken before RemoveAt, so 1 means the list is now
							// empty. Example: with two handlers added, the first remove sees _cnt
							// 2 and keeps the connection point; the second sees 1 and releases it,
							// and the next add runs Init again.
							if (_cnt == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as add_Activate, with the handler stored in m_DeactivateDelegate. A
		/// Deactivate handler gets its own helper and cookie even when Activate handlers already
		/// exist.
		/// </summary>
		public void add_Deactivate(Microsoft.Office.Interop.Outlook.InspectorEvents_10_DeactivateEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				Microsoft.Office.Interop.Outlook.InspectorEvents_10_SinkHelper _helper = new Microsoft.Office.Interop.Outlook.InspectorEvents_10_SinkHelper();
				int _cookie = 0;
				m_ConnectionPoint.Advise(_helper, out _cookie);
				_helper.m_dwCookie = _cookie;
				_helper.m_DeactivateDelegate = handler;
				m_aEventSinkHelpers.Add(_helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as remove_Activate, matching on m_DeactivateDelegate. The list is shared by
		/// all events, so removing the last Deactivate handler releases the connection point only
		/// if no helper for any other event remains.
		/// </summary>
		public void remove_Deactivate(Microsoft.Office.Interop.Outlook.InspectorEvents_10_DeactivateEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int _cnt = m_aEventSinkHelpers.Count;
					for (int _index = 0; _index < _cnt; ++_index)
					{
						Microsoft.Office.Interop.Outlook.InspectorEvents_10_SinkHelper _helper = (Microsoft.Office.Interop.Outlook.InspectorEvents_10_SinkHelper)m_aEventSinkHelpers[_index];
						if (((_helper.m_DeactivateDelegate != null) && (_helper.m_DeactivateDelegate.Equals(handler))))
						{
							m_aEventSinkHelpers.RemoveAt(_index);
							m_ConnectionPoint.Unadvise(_helper.m_dwCookie);
							if (_cnt == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as add_Activate, with the handler stored in m_CloseDelegate.
		/// </summary>
		public void add_Close(Microsoft.Office.Interop.Outlook.InspectorEvents_10_CloseEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				Microsoft.Office.Interop.Outlook.InspectorEvents_10_SinkHelper _helper = new Microsoft.Office.Interop.Outlook.InspectorEvents_10_SinkHelper();
				int _cookie = 0;
				m_ConnectionPoint.Advise(_helper, out _cookie);
				_helper.m_dwCookie = _cookie;
				_helper.m_CloseDelegate = handler;
				m_aEventSinkHelpers.Add(_helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// This method matches only m_CloseDelegate. _cnt counts helpers for every event, so the
		/// release branch runs only when this was the last helper of any kind.
		/// </summary>
		public void remove_Close(Microsoft.Office.Interop.Outlook.InspectorEvents_10_CloseEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int _cnt = m_aEventSinkHelpers.Count;
					for (int _index = 0; _index < _cnt; ++_index)
					{
						Microsoft.Office.Interop.Outlook.InspectorEvents_10_SinkHelper _helper = (Microsoft.Office.Interop.Outlook.InspectorEvents_10_SinkHelper)m_aEventSinkHelpers[_index];
						if (((_helper.m_CloseDelegate != null) && (_helper.m_CloseDelegate.Equals(handler))))
						{
							m_aEventSinkHelpers.RemoveAt(_index);
							m_ConnectionPoint.Unadvise(_helper.m_dwCookie);
							if (_cnt == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as add_Activate; the BeforeMaximize handler type takes Cancel by reference.
		/// </summary>
		public void add_BeforeMaximize(Microsoft.Office.Interop.Outlook.InspectorEvents_10_BeforeMaximizeEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				Microsoft.Office.Interop.Outlook.InspectorEvents_10_SinkHelper _helper = new Microsoft.Office.Interop.Outlook.InspectorEvents_10_SinkHelper();
				int _cookie = 0;
				m_ConnectionPoint.Advise(_helper, out _cookie);
				_helper.m_dwCookie = _cookie;
				_helper.m_BeforeMaximizeDelegate = handler;
				m_aEventSinkHelpers.Add(_helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as remove_Activate, matching on m_BeforeMaximizeDelegate.
		/// </summary>
		public void remove_BeforeMaximize(Microsoft.Office.Interop.Outlook.InspectorEvents_10_BeforeMaximizeEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int _cnt = m_aEventSinkHelpers.Count;
					for (int _index = 0; _index < _cnt; ++_index)
					{
						Microsoft.Office.Interop.Outlook.InspectorEvents_10_SinkHelper _helper = (Microsoft.Office.Interop.Outlook.InspectorEvents_10_SinkHelper)m_aEventSinkHelpers[_index];
						if (((_helper.m_BeforeMaximizeDelegate != null) && (_helper.m_BeforeMaximizeDelegate.Equals(handler))))
						{
							m_aEventSinkHelpers.RemoveAt(_index);
							m_ConnectionPoint.Unadvise(_helper.m_dwCookie);
							if (_cnt == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as add_Activate; the BeforeMinimize handler type takes Cancel by reference.
		/// </summary>
		public void add_BeforeMinimize(Microsoft.Office.Interop.Outlook.InspectorEvents_10_BeforeMinimizeEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				Microsoft.Office.Interop.Outlook.InspectorEvents_10_SinkHelper _helper = new Microsoft.Office.Interop.Outlook.InspectorEvents_10_SinkHelper();
				int _cookie = 0;
				m_ConnectionPoint.Advise(_helper, out _cookie);
				_helper.m_dwCookie = _cookie;
				_helper.m_BeforeMinimizeDelegate = handler;
				m_aEventSinkHelpers.Add(_helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as remove_Activate, matching on m_BeforeMinimizeDelegate.
		/// </summary>
		public void remove_BeforeMinimize(Microsoft.Office.Interop.Outlook.InspectorEvents_10_BeforeMinimizeEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int _cnt = m_aEventSinkHelpers.Count;
					for (int _index = 0; _index < _cnt; ++_index)
					{
						Microsoft.Office.Interop.Outlook.InspectorEvents_10_SinkHelper _helper = (Microsoft.Office.Interop.Outlook.InspectorEvents_10_SinkHelper)m_aEventSinkHelpers[_index];
						if (((_helper.m_BeforeMinimizeDelegate != null) && (_helper.m_BeforeMinimizeDelegate.Equals(handler))))
						{
							m_aEventSinkHelpers.RemoveAt(_index);
							m_ConnectionPoint.Unadvise(_helper.m_dwCookie);
							if (_cnt == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as add_Activate; the BeforeMove handler type takes Cancel by reference.
		/// </summary>
		public void add_BeforeMove(Microsoft.Office.Interop.Outlook.InspectorEvents_10_BeforeMoveEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				Microsoft.Office.Interop.Outlook.InspectorEvents_10_SinkHelper _helper = new Microsoft.Office.Interop.Outlook.InspectorEvents_10_SinkHelper();
				int _cookie = 0;
				m_ConnectionPoint.Advise(_helper, out _cookie);
				_helper.m_dwCookie = _cookie;
				_helper.m_BeforeMoveDelegate = handler;
				m_aEventSinkHelpers.Add(_helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as remove_Activate, matching on m_BeforeMoveDelegate.
		/// </summary>
		public void remove_BeforeMove(Microsoft.Office.Interop.Outlook.InspectorEvents_10_BeforeMoveEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int _cnt = m_aEventSinkHelpers.Count;
					for (int _index = 0; _index < _cnt; ++_index)
					{
						Microsoft.Office.Interop.Outlook.InspectorEvents_10_SinkHelper _helper = (Microsoft.Office.Interop.Outlook.InspectorEvents_10_SinkHelper)m_aEventSinkHelpers[_index];
						if (((_helper.m_BeforeMoveDelegate != null) && (_helper.m_BeforeMoveDelegate.Equals(handler))))
						{
							m_aEventSinkHelpers.RemoveAt(_index);
							m_ConnectionPoint.Unadvise(_helper.m_dwCookie);
							if (_cnt == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as add_Activate; the BeforeSize handler type takes Cancel by reference.
		/// </summary>
		public void add_BeforeSize(Microsoft.Office.Interop.Outlook.InspectorEvents_10_BeforeSizeEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				Microsoft.Office.Interop.Outlook.InspectorEvents_10_SinkHelper _helper = new Microsoft.Office.Interop.Outlook.InspectorEvents_10_SinkHelper();
				int _cookie = 0;
				m_ConnectionPoint.Advise(_helper, out _cookie);
				_helper.m_dwCookie = _cookie;
				_helper.m_BeforeSizeDelegate = handler;
				m_aEventSinkHelpers.Add(_helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as remove_Activate, matching on m_BeforeSizeDelegate.
		/// </summary>
		public void remove_BeforeSize(Microsoft.Office.Interop.Outlook.InspectorEvents_10_BeforeSizeEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int _cnt = m_aEventSinkHelpers.Count;
					for (int _index = 0; _index < _cnt; ++_index)
					{
						Microsoft.Office.Interop.Outlook.InspectorEvents_10_SinkHelper _helper = (Microsoft.Office.Interop.Outlook.InspectorEvents_10_SinkHelper)m_aEventSinkHelpers[_index];
						if (((_helper.m_BeforeSizeDelegate != null) && (_helper.m_BeforeSizeDelegate.Equals(handler))))
						{
							m_aEventSinkHelpers.RemoveAt(_index);
							m_ConnectionPoint.Unadvise(_helper.m_dwCookie);
							if (_cnt == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as add_Activate; the PageChange handler type takes the page name by
		/// reference.
		/// </summary>
		public void add_PageChange(Microsoft.Office.Interop.Outlook.InspectorEvents_10_PageChangeEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				Microsoft.Office.Interop.Outlook.InspectorEvents_10_SinkHelper _helper = new Microsoft.Office.Interop.Outlook.InspectorEvents_10_SinkHelper();
				int _cookie = 0;
				m_ConnectionPoint.Advise(_helper, out _cookie);
				_helper.m_dwCookie = _cookie;
				_helper.m_PageChangeDelegate = handler;
				m_aEventSinkHelpers.Add(_helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as remove_Activate, matching on m_PageChangeDelegate.
		/// </summary>
		public void remove_PageChange(Microsoft.Office.Interop.Outlook.InspectorEvents_10_PageChangeEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int _cnt = m_aEventSinkHelpers.Count;
					for (int _index = 0; _index < _cnt; ++_index)
					{
						Microsoft.Office.Interop.Outlook.InspectorEvents_10_SinkHelper _helper = (Microsoft.Office.Interop.Outlook.InspectorEvents_10_SinkHelper)m_aEventSinkHelpers[_index];
						if (((_helper.m_PageChangeDelegate != null) && (_helper.m_PageChangeDelegate.Equals(handler))))
						{
							m_aEventSinkHelpers.RemoveAt(_index);
							m_ConnectionPoint.Unadvise(_helper.m_dwCookie);
							if (_cnt == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The constructor only stores the container cast to IConnectionPointContainer, so an
		/// object without that interface fails here with InvalidCastException. No connection is
		/// made until the first add.
		/// </summary>
		public InspectorEvents_10_EventProvider(object connectionPointContainer)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer;
		}
		/// <summary>
		/// Reflection invokes Object.Finalize virtually, so this runs the provider's own finalizer
		/// body on the calling thread: every remaining sink is unadvised and the connection point
		/// is released. SuppressFinalize then keeps the GC from running that body a second time. A
		/// second Dispose finds m_ConnectionPoint null and does nothing.
		/// </summary>
		public void Dispose()
		{
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// The finalizer takes the same lock as the add and remove methods, so teardown cannot
		/// interleave with an add or remove running on another thread.
		/// </summary>
		~InspectorEvents_10_EventProvider()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// m_aEventSinkHelpers is non-null here, because Init sets both fields and every
				// release path clears both.
				if (m_ConnectionPoint != null)
				{
					int _cnt = m_aEventSinkHelpers.Count;
					// Each helper is unadvised in the order it was added; afterwards the list is
					// dropped rather than emptied one entry at a time.
					for (int _index = 0; _index < _cnt; _index++)
					{
						Microsoft.Office.Interop.Outlook.InspectorEvents_10_SinkHelper _helper = (Microsoft.Office.Interop.Outlook.InspectorEvents_10_SinkHelper)m_aEventSinkHelpers[_index];
						m_ConnectionPoint.Unadvise(_helper.m_dwCookie);
					}
					// The connection point is released once, after all sinks are disconnected.
					// Clearing both fields makes a later finalizer or Dispose call skip this
					// block.
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			catch (System.Exception)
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
