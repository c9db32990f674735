/*
 * Exposes a COM command button's outgoing events as .NET events by subscribing to the source's
 * connection point. The connection point is looked up lazily on the first subscription, and each
 * added handler gets its own sink helper, advised separately and kept in a shared list with its
 * cookie. Removing a handler unadvises only its sink helper, and removing the last one releases
 * the connection point and drops the list, so the next add starts over through Init. Every
 * accessor, and the finalizer, runs under lock(this), so changes to the connection point and the
 * list happen one at a time. Dispose runs the finalizer's cleanup at once and then stops the
 * runtime from running it again.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace Microsoft.Office.Interop.Outlook
{
	internal sealed partial class OlkCommandButtonEvents_EventProvider : OlkCommandButtonEvents_Event, IDisposable
	{
		/// <summary>
		/// Set by the constructor and used only in Init to look up the connection point.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per subscription, across all twelve events. It is null before the
		/// first add and again after the last handler is removed.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null means no connection is held; each add accessor checks this to decide whether Init
		/// must run first.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Init must run under the caller's lock. It replaces the list with an empty one, which is
		/// only correct because it runs when no connection, and so no advised sink, exists.
		/// </summary>
		private void Init()
		{
			IConnectionPoint obj = null;
			// The interface ID of the outgoing event interface whose connection point is
			// requested.
			Guid guid = new Guid(new byte[] { 0xe0, 0x72, 0x06, 0x00, 0x00, 0x00, 0x00, 0x00, 0xc0, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x46 });
			// If the container has no connection point for this ID, the platform call reports an
			// error, and the add that triggered Init does not complete.
			this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out obj);
			this.m_ConnectionPoint = obj;
			this.m_aEventSinkHelpers = new ArrayList();
		}

		public event OlkCommandButtonEvents_ClickEventHandler Click
		{
			add
			{
				// Locks on the provider itself. This keeps a concurrent add, remove or finalizer
				// run from seeing a half-built connection or list.
				lock(this)
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					// A new sink helper is created per subscription, so two handlers on Click mean
					// two separate advise connections, each with its own cookie.
					OlkCommandButtonEvents_SinkHelper sinkHelper = new OlkCommandButtonEvents_SinkHelper();
					// Advise writes the cookie straight into the sink helper's field. The delegate
					// is set only after Advise returns.
					this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
					sinkHelper.m_ClickDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			// A handler that was never added, or a remove after every handler is gone, finds no
			// match or a null list and does nothing.
			remove
			{
				lock(this)
				{
					if (this.m_aEventSinkHelpers != null)
					{
						// The count is read before RemoveAt, so count <= 1 below means the helper
						// just removed was the only one left.
						int count = this.m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; i++)
						{
							OlkCommandButtonEvents_SinkHelper sinkHelper = (OlkCommandButtonEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							// Only helpers created by Click's add have this delegate set. Helpers
							// for other events hold null here and are skipped, and Equals matches
							// the same target and method.
							if (sinkHelper.m_ClickDelegate != null && sinkHelper.m_ClickDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								// Unadvise uses the cookie stored at add time, so the source stops
								// calling this helper.
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// Example: with one subscription, count is 1, so the connection
								// point is released and both fields reset. With a Click and a
								// KeyUp handler, count is 2 and the connection stays open for
								// KeyUp.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								// Only the first match is removed, so a handler added twice needs
								// two removes.
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// DoubleClick follows the same add and remove pattern as Click, using the
		/// m_DoubleClickDelegate field.
		/// </summary>
		public event OlkCommandButtonEvents_DoubleClickEventHandler DoubleClick
		{
			add
			{
				lock(this)
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					OlkCommandButtonEvents_SinkHelper sinkHelper = new OlkCommandButtonEvents_SinkHelper();
					this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
					sinkHelper.m_DoubleClickDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock(this)
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; i++)
						{
							OlkCommandButtonEvents_SinkHelper sinkHelper = (OlkCommandButtonEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (sinkHelper.m_DoubleClickDelegate != null && sinkHelper.m_DoubleClickDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// MouseDown, MouseMove and MouseUp repeat the pattern. Each keeps a separate sink helper,
		/// even when one handler method is attached to all three.
		/// </summary>
		public event OlkCommandButtonEvents_MouseDownEventHandler MouseDown
		{
			add
			{
				lock(this)
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					OlkCommandButtonEvents_SinkHelper sinkHelper = new OlkCommandButtonEvents_SinkHelper();
					this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
					sinkHelper.m_MouseDownDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock(this)
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; i++)
						{
							OlkCommandButtonEvents_SinkHelper sinkHelper = (OlkCommandButtonEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							// Matching checks only this event's field, so removing a MouseDown
							// handler never removes a MouseUp subscription that uses the same
							// delegate.
							if (sinkHelper.m_MouseDownDelegate != null && sinkHelper.m_MouseDownDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		public event OlkCommandButtonEvents_MouseMoveEventHandler MouseMove
		{
			add
			{
				lock(this)
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					OlkCommandButtonEvents_SinkHelper sinkHelper = new OlkCommandButtonEvents_SinkHelper();
					this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
					sinkHelper.m_MouseMoveDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock(this)
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; i++)
						{
							OlkCommandButtonEvents_SinkHelper sinkHelper = (OlkCommandButtonEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (sinkHelper.m_MouseMoveDelegate != null && sinkHelper.m_MouseMoveDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		public event OlkCommandButtonEvents_MouseUpEventHandler MouseUp
		{
			add
			{
				lock(this)
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					OlkCommandButtonEvents_SinkHelper sinkHelper = new OlkCommandButtonEvents_SinkHelper();
					this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
					sinkHelper.m_MouseUpDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock(this)
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; i++)
						{
							OlkCommandButtonEvents_SinkHelper sinkHelper = (OlkCommandButtonEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (sinkHelper.m_MouseUpDelegate != null && sinkHelper.m_MouseUpDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Enter uses the same lazy Init, per-handler sink helper and last-one-releases rule.
		/// </summary>
		public event OlkCommandButtonEvents_EnterEventHandler Enter
		{
			add
			{
				lock(this)
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					OlkCommandButtonEvents_SinkHelper sinkHelper = new OlkCommandButtonEvents_SinkHelper();
					this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
					sinkHelper.m_EnterDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock(this)
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; i++)
						{
							OlkCommandButtonEvents_SinkHelper sinkHelper = (OlkCommandButtonEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (sinkHelper.m_EnterDelegate != null && sinkHelper.m_EnterDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Exit's handler receives Cancel by ref through its sink helper, but it is added and
		/// removed like every other event here.
		/// </summary>
		public event OlkCommandButtonEvents_ExitEventHandler Exit
		{
			add
			{
				lock(this)
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					OlkCommandButtonEvents_SinkHelper sinkHelper = new OlkCommandButtonEvents_SinkHelper();
					this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
					sinkHelper.m_ExitDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock(this)
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; i++)
						{
							OlkCommandButtonEvents_SinkHelper sinkHelper = (OlkCommandButtonEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (sinkHelper.m_ExitDelegate != null && sinkHelper.m_ExitDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// KeyDown, KeyPress and KeyUp each get their own sink helpers, so a remove on one of them
		/// leaves the other two connected.
		/// </summary>
		public event OlkCommandButtonEvents_KeyDownEventHandler KeyDown
		{
			add
			{
				lock(this)
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					OlkCommandButtonEvents_SinkHelper sinkHelper = new OlkCommandButtonEvents_SinkHelper();
					this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
					sinkHelper.m_KeyDownDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock(this)
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; i++)
						{
							OlkCommandButtonEvents_SinkHelper sinkHelper = (OlkCommandButtonEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (sinkHelper.m_KeyDownDelegate != null && sinkHelper.m_KeyDownDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		public event OlkCommandButtonEvents_KeyPressEventHandler KeyPress
		{
			add
			{
				lock(this)
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					OlkCommandButtonEvents_SinkHelper sinkHelper = new OlkCommandButtonEvents_SinkHelper();
					this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
					sinkHelper.m_KeyPressDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock(this)
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; i++)
						{
							OlkCommandButtonEvents_SinkHelper sinkHelper = (OlkCommandButtonEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (sinkHelper.m_KeyPressDelegate != null && sinkHelper.m_KeyPressDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		public event OlkCommandButtonEvents_KeyUpEventHandler KeyUp
		{
			add
			{
				lock(this)
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					OlkCommandButtonEvents_SinkHelper sinkHelper = new OlkCommandButtonEvents_SinkHelper();
					this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
					sinkHelper.m_KeyUpDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock(this)
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; i++)
						{
							OlkCommandButtonEvents_SinkHelper sinkHelper = (OlkCommandButtonEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (sinkHelper.m_KeyUpDelegate != null && sinkHelper.m_KeyUpDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// AfterUpdate and BeforeUpdate share the connection point and list with the other ten
		/// events, so a remove here releases the connection only when no handler of any event
		/// remains.
		/// </summary>
		public event OlkCommandButtonEvents_AfterUpdateEventHandler AfterUpdate
		{
			add
			{
				lock(this)
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					OlkCommandButtonEvents_SinkHelper sinkHelper = new OlkCommandButtonEvents_SinkHelper();
					this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
					sinkHelper.m_AfterUpdateDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock(this)
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; i++)
						{
							OlkCommandButtonEvents_SinkHelper sinkHelper = (OlkCommandButtonEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (sinkHelper.m_AfterUpdateDelegate != null && sinkHelper.m_AfterUpdateDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		public event OlkCommandButtonEvents_BeforeUpdateEventHandler BeforeUpdate
		{
			add
			{
				lock(this)
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					OlkCommandButtonEvents_SinkHelper sinkHelper = new OlkCommandButtonEvents_SinkHelper();
					this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
					sinkHelper.m_BeforeUpdateDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock(this)
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; i++)
						{
							OlkCommandButtonEvents_SinkHelper sinkHelper = (OlkCommandButtonEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (sinkHelper.m_BeforeUpdateDelegate != null && sinkHelper.m_BeforeUpdateDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// No connection is made here; that waits for the first add. The cast throws if the
		/// container does not implement IConnectionPointContainer.
		/// </summary>
		public OlkCommandButtonEvents_EventProvider(object container)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		/// <summary>
		/// Dispose and the finalizer share one cleanup path.
		/// </summary>
		public void Dispose()
		{
			// Invoking object.Finalize through reflection dispatches virtually to this class's
			// finalizer, so the cleanup below runs right away on the calling thread.
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			// With cleanup done, this stops the garbage collector from running the finalizer a
			// second time.
			System.GC.SuppressFinalize(this);
		}

		~OlkCommandButtonEvents_EventProvider()
		{
			lock(this)
			{
				try
				{
					// If no handler is subscribed, the connection point is null and there is
					// nothing to release.
					if (this.m_ConnectionPoint != null)
					{
						// Every remaining sink helper is unadvised by its cookie, whichever event
						// it served, before the connection point itself is released.
						int count = this.m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; i++)
						{
							OlkCommandButtonEvents_SinkHelper sinkHelper = (OlkCommandButtonEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						}
						Marshal.ReleaseComObject(this.m_ConnectionPoint);
						// Resetting both fields makes a later run of this cleanup do nothing, and
						// lets a later add start over through Init.
						this.m_ConnectionPoint = null;
						this.m_aEventSinkHelpers = null;
					}
				}
				catch (Exception)
				{
					// No exception may leave a finalizer: on the finalizer thread it ends the process,
					// and off Windows ReleaseComObject throws PlatformNotSupportedException.
				}
			}
		}
	}
}
