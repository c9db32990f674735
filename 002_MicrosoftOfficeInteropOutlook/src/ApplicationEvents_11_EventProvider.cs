/*
 * Bridges a COM object's connection-point event source to .NET delegates, one event at a time.
 * Each add_ method lazily looks up the connection point through Init, creates a fresh sink helper
 * holding just that one delegate, advises it and records it in the shared sink list. The matching
 * remove_ method finds that sink by delegate equality, unadvises it by its cookie, and releases
 * the connection point once the list would be empty. Dispose and the finalizer unadvise every
 * remaining sink. All of this shared state is only read or changed while holding the lock on this
 * instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
namespace Microsoft.Office.Interop.Outlook
{

	// ApplicationEvents_11_EventProvider
	internal sealed partial class ApplicationEvents_11_EventProvider : global::Microsoft.Office.Interop.Outlook.ApplicationEvents_11_Event, System.IDisposable
	{
		/// <summary>
		/// Set once by the constructor from the wrapped object and only read afterwards, by Init,
		/// to look up the connection point.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per successful add call, in advise order, across all event kinds.
		/// It is null before the first add and again after the last sink is removed or the instance
		/// is finalized.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means Init has not run yet or the connection was torn down. Every add_ method
		/// checks this field, not the list, to decide whether Init must run first.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		#region ApplicationEvents_11_EventProvider Helper Functions
		/// <summary>
		/// Must run under the instance lock, as every caller does, so that two threads adding the
		/// first handler cannot both create a connection point and list.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
			// The interface ID handed to FindConnectionPoint to choose which outgoing interface of
			// the container to connect to.
			System.Guid IID_ApplicationEvents_11 = new System.Guid(405548, 0, 0, 192, 0, 0, 0, 0, 0, 0, 70);
			// A failing lookup surfaces as an exception before either field is assigned, so
			// m_ConnectionPoint stays null and the next add call retries Init.
			m_ConnectionPointContainer.FindConnectionPoint(ref IID_ApplicationEvents_11, out pConnectionPoint);

			// Assigned before the list is created; both fields are set together here and cleared
			// together on teardown, which keeps them null or non-null as a pair.
			m_ConnectionPoint = pConnectionPoint;
			// A new empty list each time, so sinks from an earlier, released connection point are
			// never mixed with ones advised on the new one.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		#endregion

		#region ApplicationEvents_11_Event Members
		/// <summary>
		/// Every add_ method follows the same steps: lock, lazy Init, new sink, Advise, store the
		/// cookie and the delegate, append to the list. Adding the same handler twice advises two
		/// separate sinks, so it is then called twice per event.
		/// </summary>
		public void add_ItemSend(ApplicationEvents_11_ItemSendEventHandler EventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Runs on the very first add and again after a remove_ call or the finalizer has
				// cleared the connection point.
				if (m_ConnectionPoint == null)
					Init();

				// One helper per handler rather than one shared sink; each helper has exactly one
				// delegate field set, so only the remove_ method for that same event will ever
				// match it.
				ApplicationEvents_11_SinkHelper Sink = new ApplicationEvents_11_SinkHelper();
				int Cookie = 0;

				// If Advise throws, the sink never reaches the list and the finally block still
				// releases the lock, leaving the state as it was before the call.
				m_ConnectionPoint.Advise(Sink, out Cookie);
				// The cookie is the only handle Unadvise accepts, so the remove_ methods and the
				// finalizer read it back from the sink.
				Sink.m_dwCookie = Cookie;
				Sink.m_ItemSendDelegate = EventHandler;

				// Appended only after Advise succeeded, so every sink in the list has a valid
				// cookie.
				m_aEventSinkHelpers.Add(Sink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Every remove_ method follows the same steps: lock, scan the list for the first sink
		/// whose delegate for this event equals the argument, unadvise it, and tear down the
		/// connection if it was the last sink of any kind.
		/// </summary>
		public void remove_ItemSend(ApplicationEvents_11_ItemSendEventHandler EventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Null before any add or after teardown; removing then is a silent no-op, as is
				// removing a handler that was never added.
				if (m_aEventSinkHelpers != null)
				{
					// The count is read once; the loop is safe even though RemoveAt shrinks the
					// list, because the loop breaks right after the first removal.
					int nCount = m_aEventSinkHelpers.Count;
					for (int Index = 0; Index < nCount; Index++)
					{
						ApplicationEvents_11_SinkHelper Sink = (ApplicationEvents_11_SinkHelper)m_aEventSinkHelpers[Index];
						// Delegate Equals compares target and method, so a new delegate built from
						// the same instance method still matches. The null check skips sinks
						// registered for other events. With the same handler added twice, only the
						// first sink in the list is removed.
						if ((Sink.m_ItemSendDelegate != null) && (Sink.m_ItemSendDelegate.Equals(EventHandler)))
						{
							// Removed from the list before Unadvise; if Unadvise then throws, the
							// sink is already gone and is not unadvised again by the finalizer.
							m_aEventSinkHelpers.RemoveAt(Index);
							m_ConnectionPoint.Unadvise(Sink.m_dwCookie);

							// nCount is the size before removal, so 1 means the list is now empty.
							// Example: one ItemSend and one NewMail handler give nCount 2, the
							// connection stays; removing the other one later sees nCount 1 and
							// releases it.
							if (nCount == 1)
							{
								// Releases the runtime wrapper's reference to the connection
								// point; nulling both fields afterwards makes the next add call
								// run Init again.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Stops after one match, so one remove call undoes at most one add
							// call.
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
		/// Same add pattern; sets only the NewMail delegate on its sink, so that sink can only be
		/// removed through remove_NewMail.
		/// </summary>
		public void add_NewMail(ApplicationEvents_11_NewMailEventHandler EventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();

				ApplicationEvents_11_SinkHelper Sink = new ApplicationEvents_11_SinkHelper();
				int Cookie = 0;

				m_ConnectionPoint.Advise(Sink, out Cookie);
				Sink.m_dwCookie = Cookie;
				Sink.m_NewMailDelegate = EventHandler;

				m_aEventSinkHelpers.Add(Sink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches sinks on their NewMail delegate only; sinks added through other add_ methods are
		/// skipped by the null check.
		/// </summary>
		public void remove_NewMail(ApplicationEvents_11_NewMailEventHandler EventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int Index = 0; Index < nCount; Index++)
					{
						ApplicationEvents_11_SinkHelper Sink = (ApplicationEvents_11_SinkHelper)m_aEventSinkHelpers[Index];
						if ((Sink.m_NewMailDelegate != null) && (Sink.m_NewMailDelegate.Equals(EventHandler)))
						{
							m_aEventSinkHelpers.RemoveAt(Index);
							m_ConnectionPoint.Unadvise(Sink.m_dwCookie);

							// Same teardown as in remove_ItemSend: the connection point is
							// released only when this was the sole sink across all events.
							if (nCount == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
		/// Same add pattern for Reminder; any existing connection point is reused, so only the
		/// first add of any kind pays for Init.
		/// </summary>
		public void add_Reminder(ApplicationEvents_11_ReminderEventHandler EventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();

				ApplicationEvents_11_SinkHelper Sink = new ApplicationEvents_11_SinkHelper();
				int Cookie = 0;

				m_ConnectionPoint.Advise(Sink, out Cookie);
				Sink.m_dwCookie = Cookie;
				Sink.m_ReminderDelegate = EventHandler;

				m_aEventSinkHelpers.Add(Sink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first sink whose Reminder delegate equals the argument, and releases the
		/// connection point if the list then becomes empty.
		/// </summary>
		public void remove_Reminder(ApplicationEvents_11_ReminderEventHandler EventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int Index = 0; Index < nCount; Index++)
					{
						ApplicationEvents_11_SinkHelper Sink = (ApplicationEvents_11_SinkHelper)m_aEventSinkHelpers[Index];
						if ((Sink.m_ReminderDelegate != null) && (Sink.m_ReminderDelegate.Equals(EventHandler)))
						{
							m_aEventSinkHelpers.RemoveAt(Index);
							m_ConnectionPoint.Unadvise(Sink.m_dwCookie);

							if (nCount == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
		/// Same add pattern; the sink carries only the OptionsPagesAdd delegate and its own cookie.
		/// </summary>
		public void add_OptionsPagesAdd(ApplicationEvents_11_OptionsPagesAddEventHandler EventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();

				ApplicationEvents_11_SinkHelper Sink = new ApplicationEvents_11_SinkHelper();
				int Cookie = 0;

				m_ConnectionPoint.Advise(Sink, out Cookie);
				Sink.m_dwCookie = Cookie;
				Sink.m_OptionsPagesAddDelegate = EventHandler;

				m_aEventSinkHelpers.Add(Sink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Scans for the OptionsPagesAdd delegate; a handler that is not found leaves the list and
		/// the connection untouched.
		/// </summary>
		public void remove_OptionsPagesAdd(ApplicationEvents_11_OptionsPagesAddEventHandler EventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int Index = 0; Index < nCount; Index++)
					{
						ApplicationEvents_11_SinkHelper Sink = (ApplicationEvents_11_SinkHelper)m_aEventSinkHelpers[Index];
						if ((Sink.m_OptionsPagesAddDelegate != null) && (Sink.m_OptionsPagesAddDelegate.Equals(EventHandler)))
						{
							m_aEventSinkHelpers.RemoveAt(Index);
							m_ConnectionPoint.Unadvise(Sink.m_dwCookie);

							if (nCount == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
		/// Same add pattern for Startup; each call advises a separate sink, even for a handler that
		/// is already registered.
		/// </summary>
		public void add_Startup(ApplicationEvents_11_StartupEventHandler EventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();

				ApplicationEvents_11_SinkHelper Sink = new ApplicationEvents_11_SinkHelper();
				int Cookie = 0;

				m_ConnectionPoint.Advise(Sink, out Cookie);
				Sink.m_dwCookie = Cookie;
				Sink.m_StartupDelegate = EventHandler;

				m_aEventSinkHelpers.Add(Sink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Undoes one earlier add_Startup call for an equal delegate, unadvising that sink by its
		/// stored cookie.
		/// </summary>
		public void remove_Startup(ApplicationEvents_11_StartupEventHandler EventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int Index = 0; Index < nCount; Index++)
					{
						ApplicationEvents_11_SinkHelper Sink = (ApplicationEvents_11_SinkHelper)m_aEventSinkHelpers[Index];
						if ((Sink.m_StartupDelegate != null) && (Sink.m_StartupDelegate.Equals(EventHandler)))
						{
							m_aEventSinkHelpers.RemoveAt(Index);
							m_ConnectionPoint.Unadvise(Sink.m_dwCookie);

							if (nCount == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
		/// Same add pattern for Quit, appending its sink after a successful Advise.
		/// </summary>
		public void add_Quit(ApplicationEvents_11_QuitEventHandler EventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();

				ApplicationEvents_11_SinkHelper Sink = new ApplicationEvents_11_SinkHelper();
				int Cookie = 0;

				m_ConnectionPoint.Advise(Sink, out Cookie);
				Sink.m_dwCookie = Cookie;
				Sink.m_QuitDelegate = EventHandler;

				m_aEventSinkHelpers.Add(Sink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches on the Quit delegate; removing the last remaining sink of any event clears both
		/// fields.
		/// </summary>
		public void remove_Quit(ApplicationEvents_11_QuitEventHandler EventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int Index = 0; Index < nCount; Index++)
					{
						ApplicationEvents_11_SinkHelper Sink = (ApplicationEvents_11_SinkHelper)m_aEventSinkHelpers[Index];
						if ((Sink.m_QuitDelegate != null) && (Sink.m_QuitDelegate.Equals(EventHandler)))
						{
							m_aEventSinkHelpers.RemoveAt(Index);
							m_ConnectionPoint.Unadvise(Sink.m_dwCookie);

							if (nCount == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
		/// Same add pattern; the sink stores the AdvancedSearchComplete delegate alongside its
		/// cookie.
		/// </summary>
		public void add_AdvancedSearchComplete(ApplicationEvents_11_AdvancedSearchCompleteEventHandler EventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();

				ApplicationEvents_11_SinkHelper Sink = new ApplicationEvents_11_SinkHelper();
				int Cookie = 0;

				m_ConnectionPoint.Advise(Sink, out Cookie);
				Sink.m_dwCookie = Cookie;
				Sink.m_AdvancedSearchCompleteDelegate = EventHandler;

				m_aEventSinkHelpers.Add(Sink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Finds the first sink with an equal AdvancedSearchComplete delegate, unadvises it and, if
		/// it was the only sink, releases the connection point.
		/// </summary>
		public void remove_AdvancedSearchComplete(ApplicationEvents_11_AdvancedSearchCompleteEventHandler EventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int Index = 0; Index < nCount; Index++)
					{
						ApplicationEvents_11_SinkHelper Sink = (ApplicationEvents_11_SinkHelper)m_aEventSinkHelpers[Index];
						if ((Sink.m_AdvancedSearchCompleteDelegate != null) && (Sink.m_AdvancedSearchCompleteDelegate.Equals(EventHandler)))
						{
							m_aEventSinkHelpers.RemoveAt(Index);
							m_ConnectionPoint.Unadvise(Sink.m_dwCookie);

							if (nCount == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
		/// Same add pattern for AdvancedSearchStopped, with lazy Init if no connection point is
		/// held.
		/// </summary>
		public void add_AdvancedSearchStopped(ApplicationEvents_11_AdvancedSearchStoppedEventHandler EventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();

				ApplicationEvents_11_SinkHelper Sink = new ApplicationEvents_11_SinkHelper();
				int Cookie = 0;

				m_ConnectionPoint.Advise(Sink, out Cookie);
				Sink.m_dwCookie = Cookie;
				Sink.m_AdvancedSearchStoppedDelegate = EventHandler;

				m_aEventSinkHelpers.Add(Sink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes at most one sink whose AdvancedSearchStopped delegate matches; other sinks keep
		/// their place in the list.
		/// </summary>
		public void remove_AdvancedSearchStopped(ApplicationEvents_11_AdvancedSearchStoppedEventHandler EventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int Index = 0; Index < nCount; Index++)
					{
						ApplicationEvents_11_SinkHelper Sink = (ApplicationEvents_11_SinkHelper)m_aEventSinkHelpers[Index];
						if ((Sink.m_AdvancedSearchStoppedDelegate != null) && (Sink.m_AdvancedSearchStoppedDelegate.Equals(EventHandler)))
						{
							m_aEventSinkHelpers.RemoveAt(Index);
							m_ConnectionPoint.Unadvise(Sink.m_dwCookie);

							if (nCount == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
		/// Same add pattern; only the MAPILogonComplete delegate field of the new sink is set.
		/// </summary>
		public void add_MAPILogonComplete(ApplicationEvents_11_MAPILogonCompleteEventHandler EventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();

				ApplicationEvents_11_SinkHelper Sink = new ApplicationEvents_11_SinkHelper();
				int Cookie = 0;

				m_ConnectionPoint.Advise(Sink, out Cookie);
				Sink.m_dwCookie = Cookie;
				Sink.m_MAPILogonCompleteDelegate = EventHandler;

				m_aEventSinkHelpers.Add(Sink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Scans for the MAPILogonComplete delegate; if the list is null because nothing was added,
		/// the call does nothing.
		/// </summary>
		public void remove_MAPILogonComplete(ApplicationEvents_11_MAPILogonCompleteEventHandler EventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int Index = 0; Index < nCount; Index++)
					{
						ApplicationEvents_11_SinkHelper Sink = (ApplicationEvents_11_SinkHelper)m_aEventSinkHelpers[Index];
						if ((Sink.m_MAPILogonCompleteDelegate != null) && (Sink.m_MAPILogonCompleteDelegate.Equals(EventHandler)))
						{
							m_aEventSinkHelpers.RemoveAt(Index);
							m_ConnectionPoint.Unadvise(Sink.m_dwCookie);

							if (nCount == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
		/// Same add pattern for NewMailEx; it is independent of add_NewMail and uses a sink of its
		/// own.
		/// </summary>
		public void add_NewMailEx(ApplicationEvents_11_NewMailExEventHandler EventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();

				ApplicationEvents_11_SinkHelper Sink = new ApplicationEvents_11_SinkHelper();
				int Cookie = 0;

				m_ConnectionPoint.Advise(Sink, out Cookie);
				Sink.m_dwCookie = Cookie;
				Sink.m_NewMailExDelegate = EventHandler;

				m_aEventSinkHelpers.Add(Sink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches only the NewMailEx delegate, so handlers added through add_NewMail are left
		/// untouched even if they are the same method.
		/// </summary>
		public void remove_NewMailEx(ApplicationEvents_11_NewMailExEventHandler EventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int Index = 0; Index < nCount; Index++)
					{
						ApplicationEvents_11_SinkHelper Sink = (ApplicationEvents_11_SinkHelper)m_aEventSinkHelpers[Index];
						if ((Sink.m_NewMailExDelegate != null) && (Sink.m_NewMailExDelegate.Equals(EventHandler)))
						{
							m_aEventSinkHelpers.RemoveAt(Index);
							m_ConnectionPoint.Unadvise(Sink.m_dwCookie);

							if (nCount == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
		/// Same add pattern; the sink carries the AttachmentContextMenuDisplay delegate.
		/// </summary>
		public void add_AttachmentContextMenuDisplay(ApplicationEvents_11_AttachmentContextMenuDisplayEventHandler EventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();

				ApplicationEvents_11_SinkHelper Sink = new ApplicationEvents_11_SinkHelper();
				int Cookie = 0;

				m_ConnectionPoint.Advise(Sink, out Cookie);
				Sink.m_dwCookie = Cookie;
				Sink.m_AttachmentContextMenuDisplayDelegate = EventHandler;

				m_aEventSinkHelpers.Add(Sink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Undoes one AttachmentContextMenuDisplay subscription, with the shared teardown when it
		/// was the last sink.
		/// </summary>
		public void remove_AttachmentContextMenuDisplay(ApplicationEvents_11_AttachmentContextMenuDisplayEventHandler EventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int Index = 0; Index < nCount; Index++)
					{
						ApplicationEvents_11_SinkHelper Sink = (ApplicationEvents_11_SinkHelper)m_aEventSinkHelpers[Index];
						if ((Sink.m_AttachmentContextMenuDisplayDelegate != null) && (Sink.m_AttachmentContextMenuDisplayDelegate.Equals(EventHandler)))
						{
							m_aEventSinkHelpers.RemoveAt(Index);
							m_ConnectionPoint.Unadvise(Sink.m_dwCookie);

							if (nCount == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
		/// Same add pattern for FolderContextMenuDisplay, under the instance lock.
		/// </summary>
		public void add_FolderContextMenuDisplay(ApplicationEvents_11_FolderContextMenuDisplayEventHandler EventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();

				ApplicationEvents_11_SinkHelper Sink = new ApplicationEvents_11_SinkHelper();
				int Cookie = 0;

				m_ConnectionPoint.Advise(Sink, out Cookie);
				Sink.m_dwCookie = Cookie;
				Sink.m_FolderContextMenuDisplayDelegate = EventHandler;

				m_aEventSinkHelpers.Add(Sink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first sink with an equal FolderContextMenuDisplay delegate and unadvises it
		/// by its cookie.
		/// </summary>
		public void remove_FolderContextMenuDisplay(ApplicationEvents_11_FolderContextMenuDisplayEventHandler EventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int Index = 0; Index < nCount; Index++)
					{
						ApplicationEvents_11_SinkHelper Sink = (ApplicationEvents_11_SinkHelper)m_aEventSinkHelpers[Index];
						if ((Sink.m_FolderContextMenuDisplayDelegate != null) && (Sink.m_FolderContextMenuDisplayDelegate.Equals(EventHandler)))
						{
							m_aEventSinkHelpers.RemoveAt(Index);
							m_ConnectionPoint.Unadvise(Sink.m_dwCookie);

							if (nCount == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
		/// Same add pattern; the new sink holds only the StoreContextMenuDisplay delegate.
		/// </summary>
		public void add_StoreContextMenuDisplay(ApplicationEvents_11_StoreContextMenuDisplayEventHandler EventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();

				ApplicationEvents_11_SinkHelper Sink = new ApplicationEvents_11_SinkHelper();
				int Cookie = 0;

				m_ConnectionPoint.Advise(Sink, out Cookie);
				Sink.m_dwCookie = Cookie;
				Sink.m_StoreContextMenuDisplayDelegate = EventHandler;

				m_aEventSinkHelpers.Add(Sink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Scans for the StoreContextMenuDisplay delegate; an unmatched handler is ignored without
		/// error.
		/// </summary>
		public void remove_StoreContextMenuDisplay(ApplicationEvents_11_StoreContextMenuDisplayEventHandler EventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int Index = 0; Index < nCount; Index++)
					{
						ApplicationEvents_11_SinkHelper Sink = (ApplicationEvents_11_SinkHelper)m_aEventSinkHelpers[Index];
						if ((Sink.m_StoreContextMenuDisplayDelegate != null) && (Sink.m_StoreContextMenuDisplayDelegate.Equals(EventHandler)))
						{
							m_aEventSinkHelpers.RemoveAt(Index);
							m_ConnectionPoint.Unadvise(Sink.m_dwCookie);

							if (nCount == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
		/// Same add pattern for ShortcutContextMenuDisplay, appending after a successful Advise.
		/// </summary>
		public void add_ShortcutContextMenuDisplay(ApplicationEvents_11_ShortcutContextMenuDisplayEventHandler EventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();

				ApplicationEvents_11_SinkHelper Sink = new ApplicationEvents_11_SinkHelper();
				int Cookie = 0;

				m_ConnectionPoint.Advise(Sink, out Cookie);
				Sink.m_dwCookie = Cookie;
				Sink.m_ShortcutContextMenuDisplayDelegate = EventHandler;

				m_aEventSinkHelpers.Add(Sink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Undoes one ShortcutContextMenuDisplay subscription and releases the connection point
		/// when nothing else is subscribed.
		/// </summary>
		public void remove_ShortcutContextMenuDisplay(ApplicationEvents_11_ShortcutContextMenuDisplayEventHandler EventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int Index = 0; Index < nCount; Index++)
					{
						ApplicationEvents_11_SinkHelper Sink = (ApplicationEvents_11_SinkHelper)m_aEventSinkHelpers[Index];
						if ((Sink.m_ShortcutContextMenuDisplayDelegate != null) && (Sink.m_ShortcutContextMenuDisplayDelegate.Equals(EventHandler)))
						{
							m_aEventSinkHelpers.RemoveAt(Index);
							m_ConnectionPoint.Unadvise(Sink.m_dwCookie);

							if (nCount == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
		/// Same add pattern; the sink carries the ViewContextMenuDisplay delegate.
		/// </summary>
		public void add_ViewContextMenuDisplay(ApplicationEvents_11_ViewContextMenuDisplayEventHandler EventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();

				ApplicationEvents_11_SinkHelper Sink = new ApplicationEvents_11_SinkHelper();
				int Cookie = 0;

				m_ConnectionPoint.Advise(Sink, out Cookie);
				Sink.m_dwCookie = Cookie;
				Sink.m_ViewContextMenuDisplayDelegate = EventHandler;

				m_aEventSinkHelpers.Add(Sink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches only the ViewContextMenuDisplay delegate and stops after the first match.
		/// </summary>
		public void remove_ViewContextMenuDisplay(ApplicationEvents_11_ViewContextMenuDisplayEventHandler EventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int Index = 0; Index < nCount; Index++)
					{
						ApplicationEvents_11_SinkHelper Sink = (ApplicationEvents_11_SinkHelper)m_aEventSinkHelpers[Index];
						if ((Sink.m_ViewContextMenuDisplayDelegate != null) && (Sink.m_ViewContextMenuDisplayDelegate.Equals(EventHandler)))
						{
							m_aEventSinkHelpers.RemoveAt(Index);
							m_ConnectionPoint.Unadvise(Sink.m_dwCookie);

							if (nCount == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
		/// Same add pattern for ItemContextMenuDisplay, reusing any connection point already held.
		/// </summary>
		public void add_ItemContextMenuDisplay(ApplicationEvents_11_ItemContextMenuDisplayEventHandler EventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();

				ApplicationEvents_11_SinkHelper Sink = new ApplicationEvents_11_SinkHelper();
				int Cookie = 0;

				m_ConnectionPoint.Advise(Sink, out Cookie);
				Sink.m_dwCookie = Cookie;
				Sink.m_ItemContextMenuDisplayDelegate = EventHandler;

				m_aEventSinkHelpers.Add(Sink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one ItemContextMenuDisplay sink; the count taken before removal decides whether
		/// to tear down.
		/// </summary>
		public void remove_ItemContextMenuDisplay(ApplicationEvents_11_ItemContextMenuDisplayEventHandler EventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int Index = 0; Index < nCount; Index++)
					{
						ApplicationEvents_11_SinkHelper Sink = (ApplicationEvents_11_SinkHelper)m_aEventSinkHelpers[Index];
						if ((Sink.m_ItemContextMenuDisplayDelegate != null) && (Sink.m_ItemContextMenuDisplayDelegate.Equals(EventHandler)))
						{
							m_aEventSinkHelpers.RemoveAt(Index);
							m_ConnectionPoint.Unadvise(Sink.m_dwCookie);

							if (nCount == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
		/// Same add pattern; the new sink holds only the ContextMenuClose delegate.
		/// </summary>
		public void add_ContextMenuClose(ApplicationEvents_11_ContextMenuCloseEventHandler EventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();

				ApplicationEvents_11_SinkHelper Sink = new ApplicationEvents_11_SinkHelper();
				int Cookie = 0;

				m_ConnectionPoint.Advise(Sink, out Cookie);
				Sink.m_dwCookie = Cookie;
				Sink.m_ContextMenuCloseDelegate = EventHandler;

				m_aEventSinkHelpers.Add(Sink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Finds the first sink with an equal ContextMenuClose delegate and unadvises it.
		/// </summary>
		public void remove_ContextMenuClose(ApplicationEvents_11_ContextMenuCloseEventHandler EventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int Index = 0; Index < nCount; Index++)
					{
						ApplicationEvents_11_SinkHelper Sink = (ApplicationEvents_11_SinkHelper)m_aEventSinkHelpers[Index];
						if ((Sink.m_ContextMenuCloseDelegate != null) && (Sink.m_ContextMenuCloseDelegate.Equals(EventHandler)))
						{
							m_aEventSinkHelpers.RemoveAt(Index);
							m_ConnectionPoint.Unadvise(Sink.m_dwCookie);

							if (nCount == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
		/// Same add pattern for ItemLoad, with a separate sink and cookie per call.
		/// </summary>
		public void add_ItemLoad(ApplicationEvents_11_ItemLoadEventHandler EventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();

				ApplicationEvents_11_SinkHelper Sink = new ApplicationEvents_11_SinkHelper();
				int Cookie = 0;

				m_ConnectionPoint.Advise(Sink, out Cookie);
				Sink.m_dwCookie = Cookie;
				Sink.m_ItemLoadDelegate = EventHandler;

				m_aEventSinkHelpers.Add(Sink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Undoes one ItemLoad subscription; if no ItemLoad handler matches, nothing changes.
		/// </summary>
		public void remove_ItemLoad(ApplicationEvents_11_ItemLoadEventHandler EventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int Index = 0; Index < nCount; Index++)
					{
						ApplicationEvents_11_SinkHelper Sink = (ApplicationEvents_11_SinkHelper)m_aEventSinkHelpers[Index];
						if ((Sink.m_ItemLoadDelegate != null) && (Sink.m_ItemLoadDelegate.Equals(EventHandler)))
						{
							m_aEventSinkHelpers.RemoveAt(Index);
							m_ConnectionPoint.Unadvise(Sink.m_dwCookie);

							if (nCount == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
		/// Same add pattern; the sink stores the BeforeFolderSharingDialog delegate.
		/// </summary>
		public void add_BeforeFolderSharingDialog(ApplicationEvents_11_BeforeFolderSharingDialogEventHandler EventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();

				ApplicationEvents_11_SinkHelper Sink = new ApplicationEvents_11_SinkHelper();
				int Cookie = 0;

				m_ConnectionPoint.Advise(Sink, out Cookie);
				Sink.m_dwCookie = Cookie;
				Sink.m_BeforeFolderSharingDialogDelegate = EventHandler;

				m_aEventSinkHelpers.Add(Sink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first matching BeforeFolderSharingDialog sink and, if it was the last sink
		/// of any event, releases the connection point and clears the list.
		/// </summary>
		public void remove_BeforeFolderSharingDialog(ApplicationEvents_11_BeforeFolderSharingDialogEventHandler EventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int Index = 0; Index < nCount; Index++)
					{
						ApplicationEvents_11_SinkHelper Sink = (ApplicationEvents_11_SinkHelper)m_aEventSinkHelpers[Index];
						if ((Sink.m_BeforeFolderSharingDialogDelegate != null) && (Sink.m_BeforeFolderSharingDialogDelegate.Equals(EventHandler)))
						{
							m_aEventSinkHelpers.RemoveAt(Index);
							m_ConnectionPoint.Unadvise(Sink.m_dwCookie);

							if (nCount == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
		#endregion

		/// <summary>
		/// Only stores the container; no connection point is looked up until the first add call. An
		/// object that does not implement IConnectionPointContainer makes this cast throw
		/// InvalidCastException.
		/// </summary>
		public ApplicationEvents_11_EventProvider(Object pObject)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pObject;
		}

		#region IDisposable Members

		/// <summary>
		/// Runs the finalizer body right away to unadvise all sinks, then stops the garbage
		/// collector from running it a second time.
		/// </summary>
		public void Dispose()
		{
			// Reflection invokes the virtual Finalize on this instance, which dispatches to the
			// destructor defined below.
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			// Without this the finalizer would run again later; that second run would find
			// m_ConnectionPoint null and do nothing.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Reached either from the garbage collector or through Dispose. It only does work if a
		/// connection point is still held, so repeated calls are harmless.
		/// </summary>
		~ApplicationEvents_11_EventProvider()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Both fields are set and cleared together, so a non-null connection point means
				// the list is also non-null here.
				if (m_ConnectionPoint != null)
				{
					// Unlike the remove_ methods, this loop keeps every sink in the list and
					// unadvises each of them by its cookie. For example, three registered handlers
					// lead to three Unadvise calls and then one release.
					int nCount = m_aEventSinkHelpers.Count;
					for (int Index = 0; Index < nCount; Index++)
					{
						ApplicationEvents_11_SinkHelper Sink = (ApplicationEvents_11_SinkHelper)m_aEventSinkHelpers[Index];
						m_ConnectionPoint.Unadvise(Sink.m_dwCookie);
					}
					// Released only after all sinks are unadvised, since Unadvise is called on
					// this same connection point.
					Marshal.ReleaseComObject(m_ConnectionPoint);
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
				// The lock taken at the start is released on every path, including when the catch
				// block has swallowed an exception.
				System.Threading.Monitor.Exit(this);
			}
		}

		#endregion

	} // ApplicationEvents_11_EventProvider
}
