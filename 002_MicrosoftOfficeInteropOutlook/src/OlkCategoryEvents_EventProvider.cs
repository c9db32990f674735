/*
 * Turns managed add/remove calls for the category control's eleven events into COM
 * connection-point subscriptions. Nothing is looked up until the first add, which calls Init to
 * find the OlkCategoryEvents connection point and create the helper list. Each add advises a fresh
 * OlkCategoryEvents_SinkHelper that carries the handler in its event's slot, and it keeps the
 * cookie. Each remove unadvises the first matching helper and, once none remain, releases the
 * connection point so a later add starts over. Every method, and the finalizer that Dispose runs,
 * holds a lock on the provider object itself.
 */
namespace Microsoft.Office.Interop.Outlook
{
	#pragma warning disable 1591

	/// <summary>
	/// The sink helpers are the objects COM actually calls; this class only manages their
	/// subscriptions. IDisposable lets callers end all of them without waiting for finalization.
	/// </summary>
	internal sealed class OlkCategoryEvents_EventProvider : Microsoft.Office.Interop.Outlook.OlkCategoryEvents_Event, System.IDisposable
	{
		/// <summary>
		/// Set once by the constructor and read only by Init, which asks it for the connection
		/// point.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
		 m_ConnectionPointContainer;
		/// <summary>
		/// Null until the first add, and null again after the last remove or after finalization.
		/// The add methods test it to decide whether Init must run.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint
		 m_ConnectionPoint;
		/// <summary>
		/// One entry per registered handler, in registration order, each an
		/// OlkCategoryEvents_SinkHelper with its own cookie. It is cleared together with
		/// m_ConnectionPoint, so the remove methods test it to tell whether anything is subscribed.
		/// </summary>
		private System.Collections.ArrayList
		 m_aEventSinkHelpers;
		/// <summary>
		/// Runs with the lock held, on the first add after construction or after everything was
		/// removed. The lookup uses the GUID of the OlkCategoryEvents interface. If
		/// FindConnectionPoint throws, neither field is set, the exception leaves the add method,
		/// and the next add retries.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			System.Guid guid = typeof(Microsoft.Office.Interop.Outlook.OlkCategoryEvents).GUID;
			m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pCP);
			m_ConnectionPoint = pCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Subscribes one Click handler through its own sink helper and its own connection, so N
		/// handlers mean N Advise calls and N cookies.
		/// </summary>
		public void add_Click(Microsoft.Office.Interop.Outlook.OlkCategoryEvents_ClickEventHandler handler)
		{
			// The lock is taken before the try block, so the finally only exits a monitor that was
			// actually entered.
			System.Threading.Monitor.Enter(this);
			try
			{
				// Lazy setup: the container is not queried until a handler is first added.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper _helper = new Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper();
				int _cookie = 0;
				// If Advise throws, the helper is never added to the list and the handler is not
				// registered; the finally block still releases the lock.
				m_ConnectionPoint.Advise(_helper, out _cookie);
				// Unadvise accepts only this cookie, so it must travel with the helper for remove
				// and the finalizer to use later.
				_helper.m_dwCookie = _cookie;
				_helper.m_ClickDelegate = handler;
				m_aEventSinkHelpers.Add(_helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Drops the first helper whose Click slot equals the handler. Delegates compare equal when
		/// they have the same target and method, so a newly built delegate for the same method
		/// removes an earlier one.
		/// </summary>
		public void remove_Click(Microsoft.Office.Interop.Outlook.OlkCategoryEvents_ClickEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Null before the first add and after the last remove; in both cases nothing is
				// subscribed and nothing happens.
				if (m_aEventSinkHelpers != null)
				{
					// This is the count before any removal, and it stays fixed while the loop
					// runs.
					int _cnt = m_aEventSinkHelpers.Count;
					for (int _index = 0; _index < _cnt; ++_index)
					{
						Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper _helper = (Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper)m_aEventSinkHelpers[_index];
						// Only helpers with a Click slot set are compared. Helpers made for other
						// events leave this slot null and are skipped.
						if (((_helper.m_ClickDelegate != null) && (_helper.m_ClickDelegate.Equals(handler))))
						{
							// The helper leaves the list before its connection is cut; its cookie
							// is still read from the local variable.
							m_aEventSinkHelpers.RemoveAt(_index);
							m_ConnectionPoint.Unadvise(_helper.m_dwCookie);
							// Because _cnt is the count before removal, 1 means the list is now
							// empty. Example: with two Click handlers, removing one sees _cnt 2
							// and keeps the connection point. Removing the second sees 1, so it
							// releases the connection point and nulls both fields, and the next
							// add calls Init again.
							if (_cnt == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Stops after one match, so duplicates go one per call. Continuing
							// would also index past the end, since the list shrank while _cnt did
							// not.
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
		/// Same steps as add_Click, with the handler stored in the DoubleClick slot of its own
		/// helper.
		/// </summary>
		public void add_DoubleClick(Microsoft.Office.Interop.Outlook.OlkCategoryEvents_DoubleClickEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper _helper = new Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper();
				int _cookie = 0;
				m_ConnectionPoint.Advise(_helper, out _cookie);
				_helper.m_dwCookie = _cookie;
				_helper.m_DoubleClickDelegate = handler;
				m_aEventSinkHelpers.Add(_helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same search as remove_Click, over the DoubleClick slot. Whether the connection point is
		/// released depends on the total helper count across all events, not on how many
		/// DoubleClick handlers remain.
		/// </summary>
		public void remove_DoubleClick(Microsoft.Office.Interop.Outlook.OlkCategoryEvents_DoubleClickEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int _cnt = m_aEventSinkHelpers.Count;
					for (int _index = 0; _index < _cnt; ++_index)
					{
						Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper _helper = (Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper)m_aEventSinkHelpers[_index];
						if (((_helper.m_DoubleClickDelegate != null) && (_helper.m_DoubleClickDelegate.Equals(handler))))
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
		/// Whichever event is subscribed first runs Init, so every event shares the one connection
		/// point it sets up.
		/// </summary>
		public void add_MouseDown(Microsoft.Office.Interop.Outlook.OlkCategoryEvents_MouseDownEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper _helper = new Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper();
				int _cookie = 0;
				m_ConnectionPoint.Advise(_helper, out _cookie);
				_helper.m_dwCookie = _cookie;
				_helper.m_MouseDownDelegate = handler;
				m_aEventSinkHelpers.Add(_helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes at most one helper per call; if the same MouseDown handler was added twice, a
		/// second call removes the other copy.
		/// </summary>
		public void remove_MouseDown(Microsoft.Office.Interop.Outlook.OlkCategoryEvents_MouseDownEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int _cnt = m_aEventSinkHelpers.Count;
					for (int _index = 0; _index < _cnt; ++_index)
					{
						Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper _helper = (Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper)m_aEventSinkHelpers[_index];
						if (((_helper.m_MouseDownDelegate != null) && (_helper.m_MouseDownDelegate.Equals(handler))))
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
		/// MouseMove handlers get their own helper and cookie like every other event; this method
		/// leaves the helper's other delegate slots unset.
		/// </summary>
		public void add_MouseMove(Microsoft.Office.Interop.Outlook.OlkCategoryEvents_MouseMoveEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper _helper = new Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper();
				int _cookie = 0;
				m_ConnectionPoint.Advise(_helper, out _cookie);
				_helper.m_dwCookie = _cookie;
				_helper.m_MouseMoveDelegate = handler;
				m_aEventSinkHelpers.Add(_helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// If Unadvise throws, the helper has already left the list; the exception propagates after
		/// the finally block releases the lock.
		/// </summary>
		public void remove_MouseMove(Microsoft.Office.Interop.Outlook.OlkCategoryEvents_MouseMoveEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int _cnt = m_aEventSinkHelpers.Count;
					for (int _index = 0; _index < _cnt; ++_index)
					{
						Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper _helper = (Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper)m_aEventSinkHelpers[_index];
						if (((_helper.m_MouseMoveDelegate != null) && (_helper.m_MouseMoveDelegate.Equals(handler))))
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
		/// Holding the lock across Init, Advise and Add stops another thread's remove from
		/// releasing the connection point between the lookup and the Advise call.
		/// </summary>
		public void add_MouseUp(Microsoft.Office.Interop.Outlook.OlkCategoryEvents_MouseUpEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper _helper = new Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper();
				int _cookie = 0;
				m_ConnectionPoint.Advise(_helper, out _cookie);
				_helper.m_dwCookie = _cookie;
				_helper.m_MouseUpDelegate = handler;
				m_aEventSinkHelpers.Add(_helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches on the MouseUp slot only; MouseDown or MouseMove handlers built from the same
		/// method are not affected.
		/// </summary>
		public void remove_MouseUp(Microsoft.Office.Interop.Outlook.OlkCategoryEvents_MouseUpEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int _cnt = m_aEventSinkHelpers.Count;
					for (int _index = 0; _index < _cnt; ++_index)
					{
						Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper _helper = (Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper)m_aEventSinkHelpers[_index];
						if (((_helper.m_MouseUpDelegate != null) && (_helper.m_MouseUpDelegate.Equals(handler))))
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
		/// Same as the other add methods, with the handler placed in the Enter slot.
		/// </summary>
		public void add_Enter(Microsoft.Office.Interop.Outlook.OlkCategoryEvents_EnterEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper _helper = new Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper();
				int _cookie = 0;
				m_ConnectionPoint.Advise(_helper, out _cookie);
				_helper.m_dwCookie = _cookie;
				_helper.m_EnterDelegate = handler;
				m_aEventSinkHelpers.Add(_helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one Enter handler; the connection point survives while handlers for any other
		/// event remain.
		/// </summary>
		public void remove_Enter(Microsoft.Office.Interop.Outlook.OlkCategoryEvents_EnterEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int _cnt = m_aEventSinkHelpers.Count;
					for (int _index = 0; _index < _cnt; ++_index)
					{
						Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper _helper = (Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper)m_aEventSinkHelpers[_index];
						if (((_helper.m_EnterDelegate != null) && (_helper.m_EnterDelegate.Equals(handler))))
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
		/// Exit handlers are subscribed the same way, each with a separate cookie.
		/// </summary>
		public void add_Exit(Microsoft.Office.Interop.Outlook.OlkCategoryEvents_ExitEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper _helper = new Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper();
				int _cookie = 0;
				m_ConnectionPoint.Advise(_helper, out _cookie);
				_helper.m_dwCookie = _cookie;
				_helper.m_ExitDelegate = handler;
				m_aEventSinkHelpers.Add(_helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first helper whose Exit slot equals the handler; a handler that was never
		/// added leaves the list untouched.
		/// </summary>
		public void remove_Exit(Microsoft.Office.Interop.Outlook.OlkCategoryEvents_ExitEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int _cnt = m_aEventSinkHelpers.Count;
					for (int _index = 0; _index < _cnt; ++_index)
					{
						Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper _helper = (Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper)m_aEventSinkHelpers[_index];
						if (((_helper.m_ExitDelegate != null) && (_helper.m_ExitDelegate.Equals(handler))))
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
		/// KeyDown subscription follows the same lazy-Init, Advise, store-cookie, Add sequence.
		/// </summary>
		public void add_KeyDown(Microsoft.Office.Interop.Outlook.OlkCategoryEvents_KeyDownEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper _helper = new Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper();
				int _cookie = 0;
				m_ConnectionPoint.Advise(_helper, out _cookie);
				_helper.m_dwCookie = _cookie;
				_helper.m_KeyDownDelegate = handler;
				m_aEventSinkHelpers.Add(_helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one KeyDown helper and unadvises it by its own cookie, so other KeyDown handlers
		/// keep receiving events.
		/// </summary>
		public void remove_KeyDown(Microsoft.Office.Interop.Outlook.OlkCategoryEvents_KeyDownEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int _cnt = m_aEventSinkHelpers.Count;
					for (int _index = 0; _index < _cnt; ++_index)
					{
						Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper _helper = (Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper)m_aEventSinkHelpers[_index];
						if (((_helper.m_KeyDownDelegate != null) && (_helper.m_KeyDownDelegate.Equals(handler))))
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
		/// KeyPress handlers are subscribed the same way under the provider lock.
		/// </summary>
		public void add_KeyPress(Microsoft.Office.Interop.Outlook.OlkCategoryEvents_KeyPressEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper _helper = new Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper();
				int _cookie = 0;
				m_ConnectionPoint.Advise(_helper, out _cookie);
				_helper.m_dwCookie = _cookie;
				_helper.m_KeyPressDelegate = handler;
				m_aEventSinkHelpers.Add(_helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one KeyPress helper; if it was the only helper of any kind, the connection point
		/// is released.
		/// </summary>
		public void remove_KeyPress(Microsoft.Office.Interop.Outlook.OlkCategoryEvents_KeyPressEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int _cnt = m_aEventSinkHelpers.Count;
					for (int _index = 0; _index < _cnt; ++_index)
					{
						Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper _helper = (Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper)m_aEventSinkHelpers[_index];
						if (((_helper.m_KeyPressDelegate != null) && (_helper.m_KeyPressDelegate.Equals(handler))))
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
		/// KeyUp handlers are subscribed the same way, each through a new helper.
		/// </summary>
		public void add_KeyUp(Microsoft.Office.Interop.Outlook.OlkCategoryEvents_KeyUpEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper _helper = new Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper();
				int _cookie = 0;
				m_ConnectionPoint.Advise(_helper, out _cookie);
				_helper.m_dwCookie = _cookie;
				_helper.m_KeyUpDelegate = handler;
				m_aEventSinkHelpers.Add(_helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one KeyUp helper; a remove before any add finds the list null and does nothing.
		/// </summary>
		public void remove_KeyUp(Microsoft.Office.Interop.Outlook.OlkCategoryEvents_KeyUpEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int _cnt = m_aEventSinkHelpers.Count;
					for (int _index = 0; _index < _cnt; ++_index)
					{
						Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper _helper = (Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper)m_aEventSinkHelpers[_index];
						if (((_helper.m_KeyUpDelegate != null) && (_helper.m_KeyUpDelegate.Equals(handler))))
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
		/// Change handlers are subscribed the same way, each with its own cookie.
		/// </summary>
		public void add_Change(Microsoft.Office.Interop.Outlook.OlkCategoryEvents_ChangeEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper _helper = new Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper();
				int _cookie = 0;
				m_ConnectionPoint.Advise(_helper, out _cookie);
				_helper.m_dwCookie = _cookie;
				_helper.m_ChangeDelegate = handler;
				m_aEventSinkHelpers.Add(_helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one Change helper, with the same last-helper release rule as every other remove.
		/// </summary>
		public void remove_Change(Microsoft.Office.Interop.Outlook.OlkCategoryEvents_ChangeEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int _cnt = m_aEventSinkHelpers.Count;
					for (int _index = 0; _index < _cnt; ++_index)
					{
						Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper _helper = (Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper)m_aEventSinkHelpers[_index];
						if (((_helper.m_ChangeDelegate != null) && (_helper.m_ChangeDelegate.Equals(handler))))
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
		/// Casting a COM object wrapper to IConnectionPointContainer queries the object for that
		/// interface and throws InvalidCastException if it lacks it. No connection point is looked
		/// up here; that waits for the first add.
		/// </summary>
		public OlkCategoryEvents_EventProvider(object connectionPointContainer)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer;
		}
		/// <summary>
		/// Object.Finalize is protected, so it is invoked through reflection. The call dispatches
		/// virtually to this class's finalizer, which unadvises every helper. SuppressFinalize then
		/// stops the garbage collector from running that cleanup a second time.
		/// </summary>
		public void Dispose()
		{
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Unadvises every remaining helper by its cookie and releases the connection point,
		/// whether the garbage collector or Dispose calls it. Afterwards both fields are null, so a
		/// second run does nothing.
		/// </summary>
		~OlkCategoryEvents_EventProvider()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// If it is null, either nothing was subscribed or cleanup already ran, and only
				// the lock is released.
				if (m_ConnectionPoint != null)
				{
					int _cnt = m_aEventSinkHelpers.Count;
					for (int _index = 0; _index < _cnt; _index++)
					{
						Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper _helper = (Microsoft.Office.Interop.Outlook.OlkCategoryEvents_SinkHelper)m_aEventSinkHelpers[_index];
						// Helpers stay in the list during this loop; the whole list is dropped
						// afterwards.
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
