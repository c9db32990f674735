/*
 * Bridges .NET delegates to a connection-point event source. The object given to the constructor
 * is used as an IConnectionPointContainer, and on the first registration Init asks it for the
 * connection point of one event interface, chosen by a fixed GUID. Each add_ method creates a
 * fresh OlkDateControlEvents_SinkHelper, advises it on that connection point, stores the returned
 * cookie and the one delegate in it, and keeps it in m_aEventSinkHelpers. Each remove_ method
 * finds the first sink holding an equal delegate of its kind and unadvises it; if that was the
 * only sink left, it releases the connection point and clears both fields, so the next add starts
 * over with Init. Dispose and the finalizer unadvise every remaining sink and release the
 * connection point. All of these lock the provider instance itself, so registration, removal and
 * cleanup on one provider never overlap one another.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace Microsoft.Office.Interop.Outlook
{
	//============================================================
	// Delegate support for Dynamic Event Sinks for
	//  interface OlkDateControlEvents

	//		Register Event:			
	//			add_[event name](new ...EventHandler([callback function name]));
	//		Unregister Event:
	//			remove_[event name](new ...EventHandler([callback function name]));
	//============================================================

	internal sealed partial class OlkDateControlEvents_EventProvider 
		: OlkDateControlEvents_Event, IDisposable 
	{

		//---------------------------------------------------
		// constructor

		public OlkDateControlEvents_EventProvider(Object p_objParent)
		{
			// The cast is made once, here. If the parent object does not expose
			// IConnectionPointContainer, it throws InvalidCastException and no provider is built.
			// No connection is opened yet; that waits for the first add_ call.
			m_ConnectionPointContainer = (IConnectionPointContainer) p_objParent;
		}

		//---------------------------------------------------
		// Initialize event support.

		private void Init()
		{
			// Init runs only from the add_ methods, under their lock, and only while
			// m_ConnectionPoint is null. So it never replaces a live connection point or a list
			// that still holds sinks.
			IConnectionPoint tmp_ConnectionPoint = null;
			Guid tmp_guidEventInterface = new Guid( 0x000672FB, 0, 0,
				new byte[] { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 });

			// If FindConnectionPoint throws, the exception passes out through the calling add_
			// method before either field is set. m_ConnectionPoint stays null, and the next add_
			// call tries Init again.
			m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guidEventInterface, 
				out tmp_ConnectionPoint);

			// The connection point and the list are set together here and cleared together in the
			// remove_ methods and the finalizer. That is why those paths can test one field and
			// then use the other.
			m_ConnectionPoint = tmp_ConnectionPoint;
			
			// One list holds the sinks of every event kind, so a sink's position says nothing
			// about its event. The remove_ methods tell sinks apart by which delegate field is
			// non-null.
			m_aEventSinkHelpers = new ArrayList();
		}

		//---------------------------------------------------
		// Register delegate.

		public void add_Click(OlkDateControlEvents_ClickEventHandler p_Deleg)
		{
			// Locks on the provider object itself. The matching Exit in finally runs even when
			// Init or Advise throws, so a failed registration does not leave the lock held.
			System.Threading.Monitor.Enter(this);
			try
			{
				// A null connection point means no sink is registered, so the connection is opened
				// on demand by the first registration of any kind.
				if ( m_ConnectionPoint == null )
				{
					Init();
				}

				// Every registration gets its own sink and its own Advise connection, even for a
				// repeated delegate. Adding handler H twice gives two sinks with two cookies, and
				// it takes two remove_Click(H) calls to drop both.
				OlkDateControlEvents_SinkHelper tmp_EventSink = 
					new OlkDateControlEvents_SinkHelper();

				# region local vars

				int tmp_dwCookie;
				# endregion local vars

				// Advise connects the sink so the event source calls its methods, and the cookie
				// it returns is the handle Unadvise needs later. If Advise throws, nothing is
				// added to the list.
				m_ConnectionPoint.Advise(tmp_EventSink, out tmp_dwCookie);
				tmp_EventSink.m_dwCookie = tmp_dwCookie;
				// Only the Click field is set, so this sink forwards Click and ignores every other
				// event it receives.
				tmp_EventSink.m_ClickDelegate = p_Deleg;

				// The sink is added only after Advise has succeeded and its cookie and delegate
				// are set. So every listed sink can be unadvised by the remove_ methods and the
				// finalizer.
				m_aEventSinkHelpers.Add(tmp_EventSink);

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		//---------------------------------------------------
		// Unregister delegate.

		public void remove_Click(OlkDateControlEvents_ClickEventHandler p_Deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// A null list means nothing was registered or the last sink was already removed.
				// In that case removing does nothing, and so does removing a delegate that matches
				// no sink.
				if ( m_aEventSinkHelpers != null )
				{
					// The count is read once, before the loop. The loop leaves by break right
					// after RemoveAt, so the old count is never used to index the shortened list.
					// The count also tells below whether the removed sink was the last one.
					int tmp_nNumSinks = m_aEventSinkHelpers.Count;
                    int tmp_nDx = 0;
					// Guards the do-while. The list can be empty but not null when Init succeeded
					// and the first Advise failed. Without this check, the body would read index 0
					// of an empty list and throw ArgumentOutOfRangeException.
					if ( tmp_nDx < tmp_nNumSinks )
					{
						do
						{
							OlkDateControlEvents_SinkHelper tmp_EventSink =
								(OlkDateControlEvents_SinkHelper) m_aEventSinkHelpers[tmp_nDx];
							// Sinks of other kinds have a null Click field and are skipped.
							// Delegate Equals compares target and method, so a new delegate
							// wrapping the same method on the same object matches the one added.
							// Example with sinks [Click A, KeyUp B, Click C] and remove_Click(C):
							// index 0 fails Equals, index 1 has no Click delegate, and index 2
							// matches.
							if ( tmp_EventSink.m_ClickDelegate != null &&
								tmp_EventSink.m_ClickDelegate.Equals(p_Deleg) )
							{
								// The sink leaves the list before Unadvise runs. If Unadvise
								// throws, the sink is already gone from the list, the connection
								// point is kept, and the lock still unwinds through finally.
								m_aEventSinkHelpers.RemoveAt(tmp_nDx);
								m_ConnectionPoint.Unadvise(tmp_EventSink.m_dwCookie);

								// tmp_nNumSinks holds the count from before RemoveAt, so a value
								// of 1 means the list is now empty. In the example above the count
								// was 3, so the connection point stays open for A and B. Because
								// the list holds sinks of all kinds, the release happens only when
								// the last sink of any kind goes, not the last Click sink.
								if (tmp_nNumSinks <= 1)
								{
									// ReleaseComObject drops the runtime wrapper's reference to
									// the connection point. Clearing both fields afterwards makes
									// the next add_ call run Init again and get a new one.
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							tmp_nDx = tmp_nDx + 1;
						} while (tmp_nDx < tmp_nNumSinks);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		//---------------------------------------------------
		// Register delegate.

		public void add_DoubleClick(OlkDateControlEvents_DoubleClickEventHandler p_Deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// The first registration of any kind opens the shared connection point. Later ones
				// of any kind reuse it.
				if ( m_ConnectionPoint == null )
				{
					Init();
				}

				OlkDateControlEvents_SinkHelper tmp_EventSink = 
					new OlkDateControlEvents_SinkHelper();

				# region local vars

				int tmp_dwCookie;
				# endregion local vars

				m_ConnectionPoint.Advise(tmp_EventSink, out tmp_dwCookie);
				tmp_EventSink.m_dwCookie = tmp_dwCookie;
				// As in every add_ method, exactly one delegate field of the new sink is filled.
				tmp_EventSink.m_DoubleClickDelegate = p_Deleg;

				m_aEventSinkHelpers.Add(tmp_EventSink);

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		//---------------------------------------------------
		// Unregister delegate.

		public void remove_DoubleClick(OlkDateControlEvents_DoubleClickEventHandler p_Deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if ( m_aEventSinkHelpers != null )
				{
					int tmp_nNumSinks = m_aEventSinkHelpers.Count;
                    int tmp_nDx = 0;
					if ( tmp_nDx < tmp_nNumSinks )
					{
						do
						{
							OlkDateControlEvents_SinkHelper tmp_EventSink =
								(OlkDateControlEvents_SinkHelper) m_aEventSinkHelpers[tmp_nDx];
							// Only the first matching sink is removed. If the same handler was
							// added twice, a second remove_DoubleClick call is needed for the
							// other sink.
							if ( tmp_EventSink.m_DoubleClickDelegate != null &&
								tmp_EventSink.m_DoubleClickDelegate.Equals(p_Deleg) )
							{
								m_aEventSinkHelpers.RemoveAt(tmp_nDx);
								m_ConnectionPoint.Unadvise(tmp_EventSink.m_dwCookie);

								if (tmp_nNumSinks <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							tmp_nDx = tmp_nDx + 1;
						} while (tmp_nDx < tmp_nNumSinks);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		//---------------------------------------------------
		// Register delegate.

		public void add_MouseDown(OlkDateControlEvents_MouseDownEventHandler p_Deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if ( m_ConnectionPoint == null )
				{
					Init();
				}

				OlkDateControlEvents_SinkHelper tmp_EventSink = 
					new OlkDateControlEvents_SinkHelper();

				# region local vars

				int tmp_dwCookie;
				# endregion local vars

				m_ConnectionPoint.Advise(tmp_EventSink, out tmp_dwCookie);
				tmp_EventSink.m_dwCookie = tmp_dwCookie;
				// MouseDown handlers receive the button, shift state and coordinates exactly as
				// the event source passes them to the sink.
				tmp_EventSink.m_MouseDownDelegate = p_Deleg;

				m_aEventSinkHelpers.Add(tmp_EventSink);

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		//---------------------------------------------------
		// Unregister delegate.

		public void remove_MouseDown(OlkDateControlEvents_MouseDownEventHandler p_Deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if ( m_aEventSinkHelpers != null )
				{
					int tmp_nNumSinks = m_aEventSinkHelpers.Count;
                    int tmp_nDx = 0;
					if ( tmp_nDx < tmp_nNumSinks )
					{
						do
						{
							OlkDateControlEvents_SinkHelper tmp_EventSink =
								(OlkDateControlEvents_SinkHelper) m_aEventSinkHelpers[tmp_nDx];
							if ( tmp_EventSink.m_MouseDownDelegate != null &&
								tmp_EventSink.m_MouseDownDelegate.Equals(p_Deleg) )
							{
								m_aEventSinkHelpers.RemoveAt(tmp_nDx);
								m_ConnectionPoint.Unadvise(tmp_EventSink.m_dwCookie);

								// The release happens here only if this MouseDown sink was the one
								// sink left. Any remaining sink of another kind keeps the
								// connection point alive.
								if (tmp_nNumSinks <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							tmp_nDx = tmp_nDx + 1;
						} while (tmp_nDx < tmp_nNumSinks);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		//---------------------------------------------------
		// Register delegate.

		public void add_MouseMove(OlkDateControlEvents_MouseMoveEventHandler p_Deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if ( m_ConnectionPoint == null )
				{
					Init();
				}

				OlkDateControlEvents_SinkHelper tmp_EventSink = 
					new OlkDateControlEvents_SinkHelper();

				# region local vars

				int tmp_dwCookie;
				# endregion local vars

				m_ConnectionPoint.Advise(tmp_EventSink, out tmp_dwCookie);
				tmp_EventSink.m_dwCookie = tmp_dwCookie;
				// Events reach the sink holding this delegate without passing through the
				// provider, so delivery of frequent events like MouseMove never takes the
				// provider's lock.
				tmp_EventSink.m_MouseMoveDelegate = p_Deleg;

				m_aEventSinkHelpers.Add(tmp_EventSink);

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		//---------------------------------------------------
		// Unregister delegate.

		public void remove_MouseMove(OlkDateControlEvents_MouseMoveEventHandler p_Deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if ( m_aEventSinkHelpers != null )
				{
					int tmp_nNumSinks = m_aEventSinkHelpers.Count;
                    int tmp_nDx = 0;
					if ( tmp_nDx < tmp_nNumSinks )
					{
						do
						{
							OlkDateControlEvents_SinkHelper tmp_EventSink =
								(OlkDateControlEvents_SinkHelper) m_aEventSinkHelpers[tmp_nDx];
							if ( tmp_EventSink.m_MouseMoveDelegate != null &&
								tmp_EventSink.m_MouseMoveDelegate.Equals(p_Deleg) )
							{
								m_aEventSinkHelpers.RemoveAt(tmp_nDx);
								// Unadvise uses the cookie saved at registration. After it
								// returns, the event source no longer calls this sink.
								m_ConnectionPoint.Unadvise(tmp_EventSink.m_dwCookie);

								if (tmp_nNumSinks <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							tmp_nDx = tmp_nDx + 1;
						} while (tmp_nDx < tmp_nNumSinks);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		//---------------------------------------------------
		// Register delegate.

		public void add_MouseUp(OlkDateControlEvents_MouseUpEventHandler p_Deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if ( m_ConnectionPoint == null )
				{
					Init();
				}

				OlkDateControlEvents_SinkHelper tmp_EventSink = 
					new OlkDateControlEvents_SinkHelper();

				# region local vars

				int tmp_dwCookie;
				# endregion local vars

				m_ConnectionPoint.Advise(tmp_EventSink, out tmp_dwCookie);
				tmp_EventSink.m_dwCookie = tmp_dwCookie;
				// MouseUp carries the same button, shift and coordinate arguments as MouseDown.
				tmp_EventSink.m_MouseUpDelegate = p_Deleg;

				m_aEventSinkHelpers.Add(tmp_EventSink);

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		//---------------------------------------------------
		// Unregister delegate.

		public void remove_MouseUp(OlkDateControlEvents_MouseUpEventHandler p_Deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if ( m_aEventSinkHelpers != null )
				{
					int tmp_nNumSinks = m_aEventSinkHelpers.Count;
                    int tmp_nDx = 0;
					if ( tmp_nDx < tmp_nNumSinks )
					{
						do
						{
							OlkDateControlEvents_SinkHelper tmp_EventSink =
								(OlkDateControlEvents_SinkHelper) m_aEventSinkHelpers[tmp_nDx];
							if ( tmp_EventSink.m_MouseUpDelegate != null &&
								tmp_EventSink.m_MouseUpDelegate.Equals(p_Deleg) )
							{
								m_aEventSinkHelpers.RemoveAt(tmp_nDx);
								// If the cookie is not recognised by the connection point,
								// Unadvise throws. The sink has already left the list by then, and
								// the exception leaves the method.
								m_ConnectionPoint.Unadvise(tmp_EventSink.m_dwCookie);

								if (tmp_nNumSinks <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							tmp_nDx = tmp_nDx + 1;
						} while (tmp_nDx < tmp_nNumSinks);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		//---------------------------------------------------
		// Register delegate.

		public void add_Enter(OlkDateControlEvents_EnterEventHandler p_Deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if ( m_ConnectionPoint == null )
				{
					Init();
				}

				OlkDateControlEvents_SinkHelper tmp_EventSink = 
					new OlkDateControlEvents_SinkHelper();

				# region local vars

				int tmp_dwCookie;
				# endregion local vars

				m_ConnectionPoint.Advise(tmp_EventSink, out tmp_dwCookie);
				tmp_EventSink.m_dwCookie = tmp_dwCookie;
				// Enter takes no arguments; the sink calls this delegate with none.
				tmp_EventSink.m_EnterDelegate = p_Deleg;

				m_aEventSinkHelpers.Add(tmp_EventSink);

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		//---------------------------------------------------
		// Unregister delegate.

		public void remove_Enter(OlkDateControlEvents_EnterEventHandler p_Deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if ( m_aEventSinkHelpers != null )
				{
					int tmp_nNumSinks = m_aEventSinkHelpers.Count;
                    int tmp_nDx = 0;
					if ( tmp_nDx < tmp_nNumSinks )
					{
						do
						{
							OlkDateControlEvents_SinkHelper tmp_EventSink =
								(OlkDateControlEvents_SinkHelper) m_aEventSinkHelpers[tmp_nDx];
							if ( tmp_EventSink.m_EnterDelegate != null &&
								tmp_EventSink.m_EnterDelegate.Equals(p_Deleg) )
							{
								m_aEventSinkHelpers.RemoveAt(tmp_nDx);
								m_ConnectionPoint.Unadvise(tmp_EventSink.m_dwCookie);

								// The count of 1 here counts sinks of all kinds together, not just
								// Enter sinks.
								if (tmp_nNumSinks <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							tmp_nDx = tmp_nDx + 1;
						} while (tmp_nDx < tmp_nNumSinks);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		//---------------------------------------------------
		// Register delegate.

		public void add_Exit(OlkDateControlEvents_ExitEventHandler p_Deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if ( m_ConnectionPoint == null )
				{
					Init();
				}

				OlkDateControlEvents_SinkHelper tmp_EventSink = 
					new OlkDateControlEvents_SinkHelper();

				# region local vars

				int tmp_dwCookie;
				# endregion local vars

				m_ConnectionPoint.Advise(tmp_EventSink, out tmp_dwCookie);
				tmp_EventSink.m_dwCookie = tmp_dwCookie;
				// Exit handlers get cancel by reference through the sink, so a value they set is
				// passed back to the event source.
				tmp_EventSink.m_ExitDelegate = p_Deleg;

				m_aEventSinkHelpers.Add(tmp_EventSink);

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		//---------------------------------------------------
		// Unregister delegate.

		public void remove_Exit(OlkDateControlEvents_ExitEventHandler p_Deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if ( m_aEventSinkHelpers != null )
				{
					int tmp_nNumSinks = m_aEventSinkHelpers.Count;
                    int tmp_nDx = 0;
					if ( tmp_nDx < tmp_nNumSinks )
					{
						do
						{
							OlkDateControlEvents_SinkHelper tmp_EventSink =
								(OlkDateControlEvents_SinkHelper) m_aEventSinkHelpers[tmp_nDx];
							if ( tmp_EventSink.m_ExitDelegate != null &&
								tmp_EventSink.m_ExitDelegate.Equals(p_Deleg) )
							{
								m_aEventSinkHelpers.RemoveAt(tmp_nDx);
								m_ConnectionPoint.Unadvise(tmp_EventSink.m_dwCookie);

								// After the release, m_aEventSinkHelpers is null, so further
								// remove_ calls return at once until an add_ call runs Init.
								if (tmp_nNumSinks <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							tmp_nDx = tmp_nDx + 1;
						} while (tmp_nDx < tmp_nNumSinks);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		//---------------------------------------------------
		// Register delegate.

		public void add_KeyDown(OlkDateControlEvents_KeyDownEventHandler p_Deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if ( m_ConnectionPoint == null )
				{
					Init();
				}

				OlkDateControlEvents_SinkHelper tmp_EventSink = 
					new OlkDateControlEvents_SinkHelper();

				# region local vars

				int tmp_dwCookie;
				# endregion local vars

				m_ConnectionPoint.Advise(tmp_EventSink, out tmp_dwCookie);
				tmp_EventSink.m_dwCookie = tmp_dwCookie;
				// KeyDown handlers receive keyCode by reference, so a handler can replace the code
				// the event source sees.
				tmp_EventSink.m_KeyDownDelegate = p_Deleg;

				m_aEventSinkHelpers.Add(tmp_EventSink);

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		//---------------------------------------------------
		// Unregister delegate.

		public void remove_KeyDown(OlkDateControlEvents_KeyDownEventHandler p_Deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if ( m_aEventSinkHelpers != null )
				{
					int tmp_nNumSinks = m_aEventSinkHelpers.Count;
                    int tmp_nDx = 0;
					if ( tmp_nDx < tmp_nNumSinks )
					{
						do
						{
							OlkDateControlEvents_SinkHelper tmp_EventSink =
								(OlkDateControlEvents_SinkHelper) m_aEventSinkHelpers[tmp_nDx];
							if ( tmp_EventSink.m_KeyDownDelegate != null &&
								tmp_EventSink.m_KeyDownDelegate.Equals(p_Deleg) )
							{
								m_aEventSinkHelpers.RemoveAt(tmp_nDx);
								m_ConnectionPoint.Unadvise(tmp_EventSink.m_dwCookie);

								// As in every remove_ method, the connection point is released
								// only when this call empties the shared list.
								if (tmp_nNumSinks <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							tmp_nDx = tmp_nDx + 1;
						} while (tmp_nDx < tmp_nNumSinks);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		//---------------------------------------------------
		// Register delegate.

		public void add_KeyPress(OlkDateControlEvents_KeyPressEventHandler p_Deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if ( m_ConnectionPoint == null )
				{
					Init();
				}

				OlkDateControlEvents_SinkHelper tmp_EventSink = 
					new OlkDateControlEvents_SinkHelper();

				# region local vars

				int tmp_dwCookie;
				# endregion local vars

				m_ConnectionPoint.Advise(tmp_EventSink, out tmp_dwCookie);
				tmp_EventSink.m_dwCookie = tmp_dwCookie;
				// KeyPress handlers get keyAscii by reference and may change it.
				tmp_EventSink.m_KeyPressDelegate = p_Deleg;

				m_aEventSinkHelpers.Add(tmp_EventSink);

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		//---------------------------------------------------
		// Unregister delegate.

		public void remove_KeyPress(OlkDateControlEvents_KeyPressEventHandler p_Deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if ( m_aEventSinkHelpers != null )
				{
					int tmp_nNumSinks = m_aEventSinkHelpers.Count;
                    int tmp_nDx = 0;
					if ( tmp_nDx < tmp_nNumSinks )
					{
						do
						{
							OlkDateControlEvents_SinkHelper tmp_EventSink =
								(OlkDateControlEvents_SinkHelper) m_aEventSinkHelpers[tmp_nDx];
							if ( tmp_EventSink.m_KeyPressDelegate != null &&
								tmp_EventSink.m_KeyPressDelegate.Equals(p_Deleg) )
							{
								m_aEventSinkHelpers.RemoveAt(tmp_nDx);
								m_ConnectionPoint.Unadvise(tmp_EventSink.m_dwCookie);

								// When the list held one KeyPress sink, the release runs right
								// after that sink's Unadvise.
								if (tmp_nNumSinks <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							tmp_nDx = tmp_nDx + 1;
						} while (tmp_nDx < tmp_nNumSinks);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		//---------------------------------------------------
		// Register delegate.

		public void add_KeyUp(OlkDateControlEvents_KeyUpEventHandler p_Deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if ( m_ConnectionPoint == null )
				{
					Init();
				}

				OlkDateControlEvents_SinkHelper tmp_EventSink = 
					new OlkDateControlEvents_SinkHelper();

				# region local vars

				int tmp_dwCookie;
				# endregion local vars

				m_ConnectionPoint.Advise(tmp_EventSink, out tmp_dwCookie);
				tmp_EventSink.m_dwCookie = tmp_dwCookie;
				// KeyUp handlers receive keyCode by reference, like KeyDown.
				tmp_EventSink.m_KeyUpDelegate = p_Deleg;

				m_aEventSinkHelpers.Add(tmp_EventSink);

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		//---------------------------------------------------
		// Unregister delegate.

		public void remove_KeyUp(OlkDateControlEvents_KeyUpEventHandler p_Deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if ( m_aEventSinkHelpers != null )
				{
					int tmp_nNumSinks = m_aEventSinkHelpers.Count;
                    int tmp_nDx = 0;
					if ( tmp_nDx < tmp_nNumSinks )
					{
						do
						{
							OlkDateControlEvents_SinkHelper tmp_EventSink =
								(OlkDateControlEvents_SinkHelper) m_aEventSinkHelpers[tmp_nDx];
							if ( tmp_EventSink.m_KeyUpDelegate != null &&
								tmp_EventSink.m_KeyUpDelegate.Equals(p_Deleg) )
							{
								m_aEventSinkHelpers.RemoveAt(tmp_nDx);
								m_ConnectionPoint.Unadvise(tmp_EventSink.m_dwCookie);

								// Same rule as the other remove_ methods: the release happens only
								// when the list had exactly one sink before RemoveAt.
								if (tmp_nNumSinks <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							tmp_nDx = tmp_nDx + 1;
						} while (tmp_nDx < tmp_nNumSinks);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		//---------------------------------------------------
		// Register delegate.

		public void add_Change(OlkDateControlEvents_ChangeEventHandler p_Deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if ( m_ConnectionPoint == null )
				{
					Init();
				}

				OlkDateControlEvents_SinkHelper tmp_EventSink = 
					new OlkDateControlEvents_SinkHelper();

				# region local vars

				int tmp_dwCookie;
				# endregion local vars

				m_ConnectionPoint.Advise(tmp_EventSink, out tmp_dwCookie);
				tmp_EventSink.m_dwCookie = tmp_dwCookie;
				// Change takes no arguments.
				tmp_EventSink.m_ChangeDelegate = p_Deleg;

				m_aEventSinkHelpers.Add(tmp_EventSink);

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		//---------------------------------------------------
		// Unregister delegate.

		public void remove_Change(OlkDateControlEvents_ChangeEventHandler p_Deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if ( m_aEventSinkHelpers != null )
				{
					int tmp_nNumSinks = m_aEventSinkHelpers.Count;
                    int tmp_nDx = 0;
					if ( tmp_nDx < tmp_nNumSinks )
					{
						do
						{
							OlkDateControlEvents_SinkHelper tmp_EventSink =
								(OlkDateControlEvents_SinkHelper) m_aEventSinkHelpers[tmp_nDx];
							if ( tmp_EventSink.m_ChangeDelegate != null &&
								tmp_EventSink.m_ChangeDelegate.Equals(p_Deleg) )
							{
								m_aEventSinkHelpers.RemoveAt(tmp_nDx);
								m_ConnectionPoint.Unadvise(tmp_EventSink.m_dwCookie);

								// If the last Change sink goes while sinks of other kinds remain,
								// the connection point stays open for them.
								if (tmp_nNumSinks <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							tmp_nDx = tmp_nDx + 1;
						} while (tmp_nDx < tmp_nNumSinks);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		//---------------------------------------------------
		// Register delegate.

		public void add_DropButtonClick(OlkDateControlEvents_DropButtonClickEventHandler p_Deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if ( m_ConnectionPoint == null )
				{
					Init();
				}

				OlkDateControlEvents_SinkHelper tmp_EventSink = 
					new OlkDateControlEvents_SinkHelper();

				# region local vars

				int tmp_dwCookie;
				# endregion local vars

				m_ConnectionPoint.Advise(tmp_EventSink, out tmp_dwCookie);
				tmp_EventSink.m_dwCookie = tmp_dwCookie;
				// DropButtonClick takes no arguments.
				tmp_EventSink.m_DropButtonClickDelegate = p_Deleg;

				m_aEventSinkHelpers.Add(tmp_EventSink);

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		//---------------------------------------------------
		// Unregister delegate.

		public void remove_DropButtonClick(OlkDateControlEvents_DropButtonClickEventHandler p_Deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if ( m_aEventSinkHelpers != null )
				{
					int tmp_nNumSinks = m_aEventSinkHelpers.Count;
                    int tmp_nDx = 0;
					if ( tmp_nDx < tmp_nNumSinks )
					{
						do
						{
							OlkDateControlEvents_SinkHelper tmp_EventSink =
								(OlkDateControlEvents_SinkHelper) m_aEventSinkHelpers[tmp_nDx];
							if ( tmp_EventSink.m_DropButtonClickDelegate != null &&
								tmp_EventSink.m_DropButtonClickDelegate.Equals(p_Deleg) )
							{
								m_aEventSinkHelpers.RemoveAt(tmp_nDx);
								m_ConnectionPoint.Unadvise(tmp_EventSink.m_dwCookie);

								// An unmatched DropButtonClick delegate walks the whole list and
								// changes nothing.
								if (tmp_nNumSinks <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							tmp_nDx = tmp_nDx + 1;
						} while (tmp_nDx < tmp_nNumSinks);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		//---------------------------------------------------
		// Register delegate.

		public void add_AfterUpdate(OlkDateControlEvents_AfterUpdateEventHandler p_Deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if ( m_ConnectionPoint == null )
				{
					Init();
				}

				OlkDateControlEvents_SinkHelper tmp_EventSink = 
					new OlkDateControlEvents_SinkHelper();

				# region local vars

				int tmp_dwCookie;
				# endregion local vars

				m_ConnectionPoint.Advise(tmp_EventSink, out tmp_dwCookie);
				tmp_EventSink.m_dwCookie = tmp_dwCookie;
				// AfterUpdate takes no arguments.
				tmp_EventSink.m_AfterUpdateDelegate = p_Deleg;

				m_aEventSinkHelpers.Add(tmp_EventSink);

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		//---------------------------------------------------
		// Unregister delegate.

		public void remove_AfterUpdate(OlkDateControlEvents_AfterUpdateEventHandler p_Deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if ( m_aEventSinkHelpers != null )
				{
					int tmp_nNumSinks = m_aEventSinkHelpers.Count;
                    int tmp_nDx = 0;
					if ( tmp_nDx < tmp_nNumSinks )
					{
						do
						{
							OlkDateControlEvents_SinkHelper tmp_EventSink =
								(OlkDateControlEvents_SinkHelper) m_aEventSinkHelpers[tmp_nDx];
							if ( tmp_EventSink.m_AfterUpdateDelegate != null &&
								tmp_EventSink.m_AfterUpdateDelegate.Equals(p_Deleg) )
							{
								m_aEventSinkHelpers.RemoveAt(tmp_nDx);
								m_ConnectionPoint.Unadvise(tmp_EventSink.m_dwCookie);

								// Clearing both fields here is what lets a later add_AfterUpdate
								// start over with Init.
								if (tmp_nNumSinks <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							tmp_nDx = tmp_nDx + 1;
						} while (tmp_nDx < tmp_nNumSinks);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		//---------------------------------------------------
		// Register delegate.

		public void add_BeforeUpdate(OlkDateControlEvents_BeforeUpdateEventHandler p_Deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if ( m_ConnectionPoint == null )
				{
					Init();
				}

				OlkDateControlEvents_SinkHelper tmp_EventSink = 
					new OlkDateControlEvents_SinkHelper();

				# region local vars

				int tmp_dwCookie;
				# endregion local vars

				m_ConnectionPoint.Advise(tmp_EventSink, out tmp_dwCookie);
				tmp_EventSink.m_dwCookie = tmp_dwCookie;
				// BeforeUpdate handlers get cancel by reference, like Exit, so they can report a
				// cancel back.
				tmp_EventSink.m_BeforeUpdateDelegate = p_Deleg;

				m_aEventSinkHelpers.Add(tmp_EventSink);

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		//---------------------------------------------------
		// Unregister delegate.

		public void remove_BeforeUpdate(OlkDateControlEvents_BeforeUpdateEventHandler p_Deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if ( m_aEventSinkHelpers != null )
				{
					int tmp_nNumSinks = m_aEventSinkHelpers.Count;
                    int tmp_nDx = 0;
					if ( tmp_nDx < tmp_nNumSinks )
					{
						do
						{
							OlkDateControlEvents_SinkHelper tmp_EventSink =
								(OlkDateControlEvents_SinkHelper) m_aEventSinkHelpers[tmp_nDx];
							if ( tmp_EventSink.m_BeforeUpdateDelegate != null &&
								tmp_EventSink.m_BeforeUpdateDelegate.Equals(p_Deleg) )
							{
								m_aEventSinkHelpers.RemoveAt(tmp_nDx);
								m_ConnectionPoint.Unadvise(tmp_EventSink.m_dwCookie);

								// This is the last of the fourteen remove_ methods, and all of
								// them share this release rule.
								if (tmp_nNumSinks <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							tmp_nDx = tmp_nDx + 1;
						} while (tmp_nDx < tmp_nNumSinks);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//---------------------------------------------------
		// Implement IDisposable to release event sink helper 
		//  objects in a deterministic manner.

		public void Dispose()
		{
			// Runs the finalizer body now. Looking up Object.Finalize as a non-public instance
			// method and invoking it on this dispatches to the override, so Dispose unadvises
			// every sink and releases the connection point at once.
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			// Keeps the garbage collector from running the same cleanup later. A repeated Dispose
			// finds m_ConnectionPoint null and does nothing more.
			System.GC.SuppressFinalize(this);
		}

		~OlkDateControlEvents_EventProvider()
		{
			// Takes the same lock as the add_ and remove_ methods, so cleanup cannot overlap a
			// registration or removal in progress on another thread.
			System.Threading.Monitor.Enter(this);
			try
			{
				// A non-null connection point implies a non-null list, because the two are set and
				// cleared together.
				if (m_ConnectionPoint != null)
				{
					int tmp_nNumSinks = m_aEventSinkHelpers.Count;
					// Every remaining sink of every kind is unadvised by its cookie. Unlike in the
					// remove_ methods, the list is only read here and then dropped as a whole.
					for (int tmp_nDx = 0; tmp_nDx < tmp_nNumSinks; tmp_nDx++)
					{
						OlkDateControlEvents_SinkHelper tmp_EventSink = (OlkDateControlEvents_SinkHelper) m_aEventSinkHelpers[tmp_nDx];
						m_ConnectionPoint.Unadvise(tmp_EventSink.m_dwCookie);
					}
					// The order matters: all sinks are unadvised while the connection point is
					// still held, and only then is it released and both fields cleared.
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
				System.Threading.Monitor.Exit(this);
			}
		}

		//---------------------------------------------------
		IConnectionPointContainer m_ConnectionPointContainer;

		//---------------------------------------------------
		// helper objects for delegate support

		ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null until the first add_ call, and null again after the last sink is removed or cleanup
		/// has run. It is set and cleared together with m_aEventSinkHelpers.
		/// </summary>
		IConnectionPoint m_ConnectionPoint;
	}

}
