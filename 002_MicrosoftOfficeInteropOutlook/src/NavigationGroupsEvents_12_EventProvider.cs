/*
 * Turns subscriptions to the three navigation-group events into COM connection-point advises. Init
 * runs on the first add_ and again whenever the connection point has been released. Every add_
 * advises a new NavigationGroupsEvents_12_SinkHelper with one delegate and keeps it with its
 * cookie. A remove_ unadvises the first helper whose delegate for that event equals the handler,
 * and releases the connection point once none are left. Dispose and the finalizer unadvise
 * whatever remains, and all paths lock on the provider object.
 */
namespace Microsoft.Office.Interop.Outlook
{
	#pragma warning disable 1591

	internal sealed partial class NavigationGroupsEvents_12_EventProvider : Microsoft.Office.Interop.Outlook.NavigationGroupsEvents_12_Event, System.IDisposable
	{
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
		 m_ConnectionPointContainer;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint
		 m_ConnectionPoint;
		/// <summary>
		/// Subscription helpers in the order added; created by Init and set to null together with
		/// m_ConnectionPoint.
		/// </summary>
		private System.Collections.ArrayList
		 m_aEventSinkHelpers;
		/// <summary>
		/// Asks the container for the connection point matching the id below and creates an empty
		/// helper list; if FindConnectionPoint throws, both fields stay as they were.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			// The Guid(byte[]) constructor needs exactly sixteen bytes and throws
			// ArgumentException otherwise.
			System.Guid guid = new System.Guid(new byte[] {
			244,
			48,
			6,
			0,
			0,
			0,
			0,
			0,
			192,
			0,
			0,
			0,
			0,
			0,
			0,
			70
			}
			);
			m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pCP);
			m_ConnectionPoint = pCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public void add_SelectedChange(Microsoft.Office.Interop.Outlook.NavigationGroupsEvents_12_SelectedChangeEventHandler handler)
		{
			// The monitor on this keeps add_, remove_ and the finalizer from interleaving their
			// updates to the shared fields.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				Microsoft.Office.Interop.Outlook.NavigationGroupsEvents_12_SinkHelper _helper = new Microsoft.Office.Interop.Outlook.NavigationGroupsEvents_12_SinkHelper();
				int _cookie = 0;
				// Advise runs before the helper gets its handler or is listed, so a failing Advise
				// leaves the list unchanged.
				m_ConnectionPoint.Advise(_helper, out _cookie);
				_helper.m_dwCookie = _cookie;
				// Storing the handler here is what lets remove_SelectedChange find this helper; a
				// handler added twice gets two helpers and needs two removes.
				_helper.m_SelectedChangeDelegate =
				 handler;
				m_aEventSinkHelpers.Add(_helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first listed helper whose SelectedChange delegate equals the handler, then
		/// stops; unknown handlers and a null list leave all state alone.
		/// </summary>
		public void remove_SelectedChange(Microsoft.Office.Interop.Outlook.NavigationGroupsEvents_12_SelectedChangeEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int _cnt = m_aEventSinkHelpers.Count;
					for (int _index = 0; _index < _cnt; ++_index)
					{
						Microsoft.Office.Interop.Outlook.NavigationGroupsEvents_12_SinkHelper _helper = (Microsoft.Office.Interop.Outlook.NavigationGroupsEvents_12_SinkHelper)m_aEventSinkHelpers[_index];
						if (((_helper.m_SelectedChangeDelegate != null) && (_helper.m_SelectedChangeDelegate.Equals(handler))))
						{
							m_aEventSinkHelpers.RemoveAt(_index);
							m_ConnectionPoint.Unadvise(_helper.m_dwCookie);
							// _cnt is the count before RemoveAt, so 1 means the list is now empty
							// and the connection point is released; with three helpers, one
							// removal leaves two and keeps the connection.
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
		/// Same as add_SelectedChange except that the helper carries a NavigationFolderAdd
		/// delegate.
		/// </summary>
		public void add_NavigationFolderAdd(Microsoft.Office.Interop.Outlook.NavigationGroupsEvents_12_NavigationFolderAddEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				Microsoft.Office.Interop.Outlook.NavigationGroupsEvents_12_SinkHelper _helper = new Microsoft.Office.Interop.Outlook.NavigationGroupsEvents_12_SinkHelper();
				int _cookie = 0;
				m_ConnectionPoint.Advise(_helper, out _cookie);
				_helper.m_dwCookie = _cookie;
				_helper.m_NavigationFolderAddDelegate =
				 handler;
				m_aEventSinkHelpers.Add(_helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches on the NavigationFolderAdd delegate; helpers added for other events have it null
		/// and are skipped.
		/// </summary>
		public void remove_NavigationFolderAdd(Microsoft.Office.Interop.Outlook.NavigationGroupsEvents_12_NavigationFolderAddEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int _cnt = m_aEventSinkHelpers.Count;
					for (int _index = 0; _index < _cnt; ++_index)
					{
						Microsoft.Office.Interop.Outlook.NavigationGroupsEvents_12_SinkHelper _helper = (Microsoft.Office.Interop.Outlook.NavigationGroupsEvents_12_SinkHelper)m_aEventSinkHelpers[_index];
						if (((_helper.m_NavigationFolderAddDelegate != null) && (_helper.m_NavigationFolderAddDelegate.Equals(handler))))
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
		/// Same sequence again, storing the handler as the helper's NavigationFolderRemove
		/// delegate.
		/// </summary>
		public void add_NavigationFolderRemove(Microsoft.Office.Interop.Outlook.NavigationGroupsEvents_12_NavigationFolderRemoveEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				Microsoft.Office.Interop.Outlook.NavigationGroupsEvents_12_SinkHelper _helper = new Microsoft.Office.Interop.Outlook.NavigationGroupsEvents_12_SinkHelper();
				int _cookie = 0;
				m_ConnectionPoint.Advise(_helper, out _cookie);
				_helper.m_dwCookie = _cookie;
				_helper.m_NavigationFolderRemoveDelegate =
				 handler;
				m_aEventSinkHelpers.Add(_helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Last-helper handling matches remove_SelectedChange; only the NavigationFolderRemove
		/// delegate is compared.
		/// </summary>
		public void remove_NavigationFolderRemove(Microsoft.Office.Interop.Outlook.NavigationGroupsEvents_12_NavigationFolderRemoveEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int _cnt = m_aEventSinkHelpers.Count;
					for (int _index = 0; _index < _cnt; ++_index)
					{
						Microsoft.Office.Interop.Outlook.NavigationGroupsEvents_12_SinkHelper _helper = (Microsoft.Office.Interop.Outlook.NavigationGroupsEvents_12_SinkHelper)m_aEventSinkHelpers[_index];
						if (((_helper.m_NavigationFolderRemoveDelegate != null) && (_helper.m_NavigationFolderRemoveDelegate.Equals(handler))))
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
		/// Only stores the container, cast to IConnectionPointContainer, which throws
		/// InvalidCastException for any other object; connecting waits for the first add_.
		/// </summary>
		public NavigationGroupsEvents_12_EventProvider(object connectionPointContainer)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer;
		}
		/// <summary>
		/// Runs the finalizer's body right away through reflection on object.Finalize, which
		/// dispatches to the override here, then stops the collector from running it again.
		/// </summary>
		public void Dispose()
		{
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// With a live connection, unadvises every helper by cookie, then releases the connection
		/// point and clears both fields; otherwise it does nothing.
		/// </summary>
		~NavigationGroupsEvents_12_EventProvider()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					int _cnt = m_aEventSinkHelpers.Count;
					for (int _index = 0; _index < _cnt; _index++)
					{
						Microsoft.Office.Interop.Outlook.NavigationGroupsEvents_12_SinkHelper _helper = (Microsoft.Office.Interop.Outlook.NavigationGroupsEvents_12_SinkHelper)m_aEventSinkHelpers[_index];
						m_ConnectionPoint.Unadvise(_helper.m_dwCookie);
					}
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
