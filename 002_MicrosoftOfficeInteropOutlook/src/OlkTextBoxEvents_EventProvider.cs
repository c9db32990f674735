/*
 * Lets .NET code subscribe to a COM text box's events through ordinary C# events, using the COM
 * connection-point protocol. The constructor keeps the object's IConnectionPointContainer, and the
 * first handler added runs Init, which looks up the connection point and creates the list of sink
 * helpers. Every add creates its own sink helper, advises it, and stores the handler and cookie in
 * it, so each handler has a separate COM connection. Every remove unadvises one matching helper,
 * and removing the last helper releases the connection point, so the next add starts over with
 * Init. All add, remove and finalizer work holds a lock on the provider instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using ComTypes = System.Runtime.InteropServices.ComTypes;

namespace Microsoft.Office.Interop.Outlook
{
	internal sealed class OlkTextBoxEvents_EventProvider : OlkTextBoxEvents_Event, IDisposable
	{
		/// <summary>
		/// Called only from an add accessor, while the lock is held and m_ConnectionPoint is null.
		/// It sets the connection point and a fresh, empty helper list together. That keeps the
		/// rule that the list is non-null whenever the connection point is non-null.
		/// </summary>
		private void Init()
		{
			ComTypes.IConnectionPoint connectionPoint = null;
			// Builds the interface identifier of the outgoing event interface from a fixed 16-byte
			// table. FindConnectionPoint uses it to choose which of the object's connection points
			// to return.
			Guid guid = new Guid(new byte[]
			{
				230,
				114,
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
			});
			// The interop declaration turns a failing HRESULT into an exception. A failed lookup
			// therefore leaves both fields unchanged, and the exception reaches the caller of add.
			this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
			this.m_ConnectionPoint = connectionPoint;
			this.m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Each handler added gets its own COM connection. The same delegate added twice gets two
		/// helpers and two cookies, and it is invoked once per connection.
		/// </summary>
		public event OlkTextBoxEvents_ClickEventHandler Click
		{
			add
			{
				// Locks on the provider instance itself, so add, remove and the finalizer never
				// interleave for one object.
				Monitor.Enter(this);
				try
				{
					// A null connection point means no helper is live: nothing has been added yet,
					// or the last one was removed. In either case Init rebuilds both fields.
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					OlkTextBoxEvents_SinkHelper olkTextBoxEvents_SinkHelper = new OlkTextBoxEvents_SinkHelper();
					int cookie = 0;
					// Advise comes before the helper is added to the list. If Advise throws, the
					// helper is never recorded, and the exception leaves after the finally block
					// releases the lock.
					this.m_ConnectionPoint.Advise(olkTextBoxEvents_SinkHelper, out cookie);
					// Unadvise accepts only this cookie, so it is saved on the helper for remove
					// and for the finalizer.
					olkTextBoxEvents_SinkHelper.m_dwCookie = cookie;
					// Only the Click field is set. The helper's other delegate fields stay null,
					// so this connection forwards Click alone.
					olkTextBoxEvents_SinkHelper.m_ClickDelegate = value;
					this.m_aEventSinkHelpers.Add(olkTextBoxEvents_SinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			// Removes one subscription. A null list (nothing added, or everything removed) does
			// nothing, and so does a handler with no match.
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers != null)
					{
						// count is read before any removal, and the loop breaks right after the
						// first match, so the shrinking list is never indexed past its end.
						int count = this.m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							do
							{
								OlkTextBoxEvents_SinkHelper olkTextBoxEvents_SinkHelper = (OlkTextBoxEvents_SinkHelper)this.m_aEventSinkHelpers[index];
								// Delegate.Equals compares target and method, so a different
								// delegate instance for the same method still matches. Helpers
								// created for other events have a null Click field and are
								// skipped.
								if (olkTextBoxEvents_SinkHelper.m_ClickDelegate != null && olkTextBoxEvents_SinkHelper.m_ClickDelegate.Equals(value))
								{
									// Only the first match is removed, so a handler added twice
									// needs two removes.
									this.m_aEventSinkHelpers.RemoveAt(index);
									this.m_ConnectionPoint.Unadvise(olkTextBoxEvents_SinkHelper.m_dwCookie);
									// count was read before RemoveAt, so count <= 1 means the list
									// has just become empty. Example: with one Click helper and
									// one KeyUp helper, count is 2 and the connection point stays;
									// a later KeyUp remove sees count 1 and releases it.
									if (count <= 1)
									{
										// Releases the runtime wrapper of the connection point and
										// clears both fields, so the next add goes through Init
										// again.
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
								index++;
							}
							while (index < count);
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Same add and remove pattern as Click, keyed on the helper's DoubleClick delegate field.
		/// </summary>
		public event OlkTextBoxEvents_DoubleClickEventHandler DoubleClick
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					OlkTextBoxEvents_SinkHelper olkTextBoxEvents_SinkHelper = new OlkTextBoxEvents_SinkHelper();
					int cookie = 0;
					// A fresh cookie is issued for every DoubleClick subscription, even when a
					// helper for another event is already advised.
					this.m_ConnectionPoint.Advise(olkTextBoxEvents_SinkHelper, out cookie);
					olkTextBoxEvents_SinkHelper.m_dwCookie = cookie;
					olkTextBoxEvents_SinkHelper.m_DoubleClickDelegate = value;
					this.m_aEventSinkHelpers.Add(olkTextBoxEvents_SinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							do
							{
								OlkTextBoxEvents_SinkHelper olkTextBoxEvents_SinkHelper = (OlkTextBoxEvents_SinkHelper)this.m_aEventSinkHelpers[index];
								// Matching looks only at the DoubleClick field. The same delegate
								// subscribed to another event is left alone here.
								if (olkTextBoxEvents_SinkHelper.m_DoubleClickDelegate != null && olkTextBoxEvents_SinkHelper.m_DoubleClickDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(index);
									this.m_ConnectionPoint.Unadvise(olkTextBoxEvents_SinkHelper.m_dwCookie);
									// The check against the pre-removal count covers helpers of
									// every event, not only DoubleClick ones.
									if (count <= 1)
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
								index++;
							}
							while (index < count);
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// MouseDown follows the Click pattern: one helper, one Advise and one cookie per handler.
		/// </summary>
		public event OlkTextBoxEvents_MouseDownEventHandler MouseDown
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					OlkTextBoxEvents_SinkHelper olkTextBoxEvents_SinkHelper = new OlkTextBoxEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(olkTextBoxEvents_SinkHelper, out cookie);
					olkTextBoxEvents_SinkHelper.m_dwCookie = cookie;
					// Only the MouseDown field is filled, so this helper passes no other event to
					// the handler.
					olkTextBoxEvents_SinkHelper.m_MouseDownDelegate = value;
					this.m_aEventSinkHelpers.Add(olkTextBoxEvents_SinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							do
							{
								OlkTextBoxEvents_SinkHelper olkTextBoxEvents_SinkHelper = (OlkTextBoxEvents_SinkHelper)this.m_aEventSinkHelpers[index];
								// A handler that is not subscribed to MouseDown finds no match,
								// and the loop ends at count without changing anything.
								if (olkTextBoxEvents_SinkHelper.m_MouseDownDelegate != null && olkTextBoxEvents_SinkHelper.m_MouseDownDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(index);
									this.m_ConnectionPoint.Unadvise(olkTextBoxEvents_SinkHelper.m_dwCookie);
									if (count <= 1)
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
								index++;
							}
							while (index < count);
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// MouseMove uses the Click pattern. Every subscriber is a separate advised sink, so each
		/// event reaches each helper through its own connection.
		/// </summary>
		public event OlkTextBoxEvents_MouseMoveEventHandler MouseMove
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					OlkTextBoxEvents_SinkHelper olkTextBoxEvents_SinkHelper = new OlkTextBoxEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(olkTextBoxEvents_SinkHelper, out cookie);
					olkTextBoxEvents_SinkHelper.m_dwCookie = cookie;
					// Other fields stay null, so this helper ignores every event except MouseMove.
					olkTextBoxEvents_SinkHelper.m_MouseMoveDelegate = value;
					this.m_aEventSinkHelpers.Add(olkTextBoxEvents_SinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							do
							{
								OlkTextBoxEvents_SinkHelper olkTextBoxEvents_SinkHelper = (OlkTextBoxEvents_SinkHelper)this.m_aEventSinkHelpers[index];
								if (olkTextBoxEvents_SinkHelper.m_MouseMoveDelegate != null && olkTextBoxEvents_SinkHelper.m_MouseMoveDelegate.Equals(value))
								{
									// Removal from the list comes before Unadvise; if Unadvise
									// throws, the helper is already out of the list.
									this.m_aEventSinkHelpers.RemoveAt(index);
									this.m_ConnectionPoint.Unadvise(olkTextBoxEvents_SinkHelper.m_dwCookie);
									if (count <= 1)
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
								index++;
							}
							while (index < count);
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// MouseUp uses the same pattern, keyed on m_MouseUpDelegate.
		/// </summary>
		public event OlkTextBoxEvents_MouseUpEventHandler MouseUp
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					OlkTextBoxEvents_SinkHelper olkTextBoxEvents_SinkHelper = new OlkTextBoxEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(olkTextBoxEvents_SinkHelper, out cookie);
					olkTextBoxEvents_SinkHelper.m_dwCookie = cookie;
					olkTextBoxEvents_SinkHelper.m_MouseUpDelegate = value;
					this.m_aEventSinkHelpers.Add(olkTextBoxEvents_SinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							do
							{
								OlkTextBoxEvents_SinkHelper olkTextBoxEvents_SinkHelper = (OlkTextBoxEvents_SinkHelper)this.m_aEventSinkHelpers[index];
								if (olkTextBoxEvents_SinkHelper.m_MouseUpDelegate != null && olkTextBoxEvents_SinkHelper.m_MouseUpDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(index);
									this.m_ConnectionPoint.Unadvise(olkTextBoxEvents_SinkHelper.m_dwCookie);
									// When this was the only helper of any kind, the connection
									// point is released and both fields become null.
									if (count <= 1)
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
								index++;
							}
							while (index < count);
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Enter uses the Click pattern, keyed on m_EnterDelegate.
		/// </summary>
		public event OlkTextBoxEvents_EnterEventHandler Enter
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					OlkTextBoxEvents_SinkHelper olkTextBoxEvents_SinkHelper = new OlkTextBoxEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(olkTextBoxEvents_SinkHelper, out cookie);
					olkTextBoxEvents_SinkHelper.m_dwCookie = cookie;
					// The handler is stored only after Advise has succeeded and the cookie has
					// been set.
					olkTextBoxEvents_SinkHelper.m_EnterDelegate = value;
					this.m_aEventSinkHelpers.Add(olkTextBoxEvents_SinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							do
							{
								OlkTextBoxEvents_SinkHelper olkTextBoxEvents_SinkHelper = (OlkTextBoxEvents_SinkHelper)this.m_aEventSinkHelpers[index];
								// A null Enter field on a helper means it belongs to another
								// event, so the helper is skipped.
								if (olkTextBoxEvents_SinkHelper.m_EnterDelegate != null && olkTextBoxEvents_SinkHelper.m_EnterDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(index);
									this.m_ConnectionPoint.Unadvise(olkTextBoxEvents_SinkHelper.m_dwCookie);
									if (count <= 1)
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
								index++;
							}
							while (index < count);
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Exit uses the Click pattern, keyed on m_ExitDelegate.
		/// </summary>
		public event OlkTextBoxEvents_ExitEventHandler Exit
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					OlkTextBoxEvents_SinkHelper olkTextBoxEvents_SinkHelper = new OlkTextBoxEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(olkTextBoxEvents_SinkHelper, out cookie);
					olkTextBoxEvents_SinkHelper.m_dwCookie = cookie;
					// One helper per Exit handler, so removing one handler leaves the others
					// connected.
					olkTextBoxEvents_SinkHelper.m_ExitDelegate = value;
					this.m_aEventSinkHelpers.Add(olkTextBoxEvents_SinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							do
							{
								OlkTextBoxEvents_SinkHelper olkTextBoxEvents_SinkHelper = (OlkTextBoxEvents_SinkHelper)this.m_aEventSinkHelpers[index];
								// Only the first helper whose Exit delegate equals value is
								// removed; later duplicates stay advised.
								if (olkTextBoxEvents_SinkHelper.m_ExitDelegate != null && olkTextBoxEvents_SinkHelper.m_ExitDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(index);
									this.m_ConnectionPoint.Unadvise(olkTextBoxEvents_SinkHelper.m_dwCookie);
									if (count <= 1)
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
								index++;
							}
							while (index < count);
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// KeyDown uses the Click pattern, keyed on m_KeyDownDelegate.
		/// </summary>
		public event OlkTextBoxEvents_KeyDownEventHandler KeyDown
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					OlkTextBoxEvents_SinkHelper olkTextBoxEvents_SinkHelper = new OlkTextBoxEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(olkTextBoxEvents_SinkHelper, out cookie);
					olkTextBoxEvents_SinkHelper.m_dwCookie = cookie;
					// This helper's other delegate fields stay null.
					olkTextBoxEvents_SinkHelper.m_KeyDownDelegate = value;
					this.m_aEventSinkHelpers.Add(olkTextBoxEvents_SinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							do
							{
								OlkTextBoxEvents_SinkHelper olkTextBoxEvents_SinkHelper = (OlkTextBoxEvents_SinkHelper)this.m_aEventSinkHelpers[index];
								// A value that was never added leaves the list and the connection
								// point untouched.
								if (olkTextBoxEvents_SinkHelper.m_KeyDownDelegate != null && olkTextBoxEvents_SinkHelper.m_KeyDownDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(index);
									this.m_ConnectionPoint.Unadvise(olkTextBoxEvents_SinkHelper.m_dwCookie);
									if (count <= 1)
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
								index++;
							}
							while (index < count);
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// KeyPress uses the Click pattern, keyed on m_KeyPressDelegate.
		/// </summary>
		public event OlkTextBoxEvents_KeyPressEventHandler KeyPress
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					OlkTextBoxEvents_SinkHelper olkTextBoxEvents_SinkHelper = new OlkTextBoxEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(olkTextBoxEvents_SinkHelper, out cookie);
					olkTextBoxEvents_SinkHelper.m_dwCookie = cookie;
					// The cookie is already on the helper before it becomes visible in the list.
					olkTextBoxEvents_SinkHelper.m_KeyPressDelegate = value;
					this.m_aEventSinkHelpers.Add(olkTextBoxEvents_SinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							do
							{
								OlkTextBoxEvents_SinkHelper olkTextBoxEvents_SinkHelper = (OlkTextBoxEvents_SinkHelper)this.m_aEventSinkHelpers[index];
								// The comparison uses the KeyPress field only, so the same
								// delegate added for KeyDown is not touched.
								if (olkTextBoxEvents_SinkHelper.m_KeyPressDelegate != null && olkTextBoxEvents_SinkHelper.m_KeyPressDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(index);
									this.m_ConnectionPoint.Unadvise(olkTextBoxEvents_SinkHelper.m_dwCookie);
									if (count <= 1)
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
								index++;
							}
							while (index < count);
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// KeyUp uses the Click pattern, keyed on m_KeyUpDelegate.
		/// </summary>
		public event OlkTextBoxEvents_KeyUpEventHandler KeyUp
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					OlkTextBoxEvents_SinkHelper olkTextBoxEvents_SinkHelper = new OlkTextBoxEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(olkTextBoxEvents_SinkHelper, out cookie);
					olkTextBoxEvents_SinkHelper.m_dwCookie = cookie;
					// Each KeyUp handler gets a separate connection and cookie.
					olkTextBoxEvents_SinkHelper.m_KeyUpDelegate = value;
					this.m_aEventSinkHelpers.Add(olkTextBoxEvents_SinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							do
							{
								OlkTextBoxEvents_SinkHelper olkTextBoxEvents_SinkHelper = (OlkTextBoxEvents_SinkHelper)this.m_aEventSinkHelpers[index];
								if (olkTextBoxEvents_SinkHelper.m_KeyUpDelegate != null && olkTextBoxEvents_SinkHelper.m_KeyUpDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(index);
									this.m_ConnectionPoint.Unadvise(olkTextBoxEvents_SinkHelper.m_dwCookie);
									// The pre-removal count decides release. A count of 1 means
									// this KeyUp helper was the last one of any event.
									if (count <= 1)
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
								index++;
							}
							while (index < count);
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Change uses the Click pattern, keyed on m_ChangeDelegate.
		/// </summary>
		public event OlkTextBoxEvents_ChangeEventHandler Change
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					OlkTextBoxEvents_SinkHelper olkTextBoxEvents_SinkHelper = new OlkTextBoxEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(olkTextBoxEvents_SinkHelper, out cookie);
					olkTextBoxEvents_SinkHelper.m_dwCookie = cookie;
					// Only the Change field is set, so the helper forwards nothing else.
					olkTextBoxEvents_SinkHelper.m_ChangeDelegate = value;
					this.m_aEventSinkHelpers.Add(olkTextBoxEvents_SinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							do
							{
								OlkTextBoxEvents_SinkHelper olkTextBoxEvents_SinkHelper = (OlkTextBoxEvents_SinkHelper)this.m_aEventSinkHelpers[index];
								// Skips helpers whose Change field is null, so only Change
								// subscriptions can match.
								if (olkTextBoxEvents_SinkHelper.m_ChangeDelegate != null && olkTextBoxEvents_SinkHelper.m_ChangeDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(index);
									this.m_ConnectionPoint.Unadvise(olkTextBoxEvents_SinkHelper.m_dwCookie);
									if (count <= 1)
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
								index++;
							}
							while (index < count);
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// AfterUpdate uses the Click pattern, keyed on m_AfterUpdateDelegate.
		/// </summary>
		public event OlkTextBoxEvents_AfterUpdateEventHandler AfterUpdate
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					OlkTextBoxEvents_SinkHelper olkTextBoxEvents_SinkHelper = new OlkTextBoxEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(olkTextBoxEvents_SinkHelper, out cookie);
					olkTextBoxEvents_SinkHelper.m_dwCookie = cookie;
					// The handler lives on its own helper, so removing it does not disturb other
					// AfterUpdate subscribers.
					olkTextBoxEvents_SinkHelper.m_AfterUpdateDelegate = value;
					this.m_aEventSinkHelpers.Add(olkTextBoxEvents_SinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							do
							{
								OlkTextBoxEvents_SinkHelper olkTextBoxEvents_SinkHelper = (OlkTextBoxEvents_SinkHelper)this.m_aEventSinkHelpers[index];
								// Equality is delegate equality, so passing a new delegate to the
								// same method and target removes the earlier one.
								if (olkTextBoxEvents_SinkHelper.m_AfterUpdateDelegate != null && olkTextBoxEvents_SinkHelper.m_AfterUpdateDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(index);
									this.m_ConnectionPoint.Unadvise(olkTextBoxEvents_SinkHelper.m_dwCookie);
									if (count <= 1)
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
								index++;
							}
							while (index < count);
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// BeforeUpdate uses the Click pattern, keyed on m_BeforeUpdateDelegate.
		/// </summary>
		public event OlkTextBoxEvents_BeforeUpdateEventHandler BeforeUpdate
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					OlkTextBoxEvents_SinkHelper olkTextBoxEvents_SinkHelper = new OlkTextBoxEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(olkTextBoxEvents_SinkHelper, out cookie);
					olkTextBoxEvents_SinkHelper.m_dwCookie = cookie;
					// The helper list keeps subscription order. Remove searches from the front, so
					// the oldest matching subscription goes first.
					olkTextBoxEvents_SinkHelper.m_BeforeUpdateDelegate = value;
					this.m_aEventSinkHelpers.Add(olkTextBoxEvents_SinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							do
							{
								OlkTextBoxEvents_SinkHelper olkTextBoxEvents_SinkHelper = (OlkTextBoxEvents_SinkHelper)this.m_aEventSinkHelpers[index];
								if (olkTextBoxEvents_SinkHelper.m_BeforeUpdateDelegate != null && olkTextBoxEvents_SinkHelper.m_BeforeUpdateDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(index);
									this.m_ConnectionPoint.Unadvise(olkTextBoxEvents_SinkHelper.m_dwCookie);
									// Releasing here also discards the empty list, matching the
									// state before the first add.
									if (count <= 1)
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
								index++;
							}
							while (index < count);
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// The cast to IConnectionPointContainer throws InvalidCastException if the object does not
		/// expose that interface. No connection point is looked up until the first add.
		/// </summary>
		public OlkTextBoxEvents_EventProvider(object RCWObject)
		{
			this.m_ConnectionPointContainer = (ComTypes.IConnectionPointContainer)RCWObject;
		}

		/// <summary>
		/// Reflection calls Object.Finalize with virtual dispatch, so this runs the finalizer below
		/// on the calling thread. That finalizer unadvises every helper and releases the connection
		/// point.
		/// </summary>
		public void Dispose()
		{
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			// The cleanup has already run, so the GC must not run the finalizer a second time.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Runs from Dispose or from the GC. If no connection point is held, there is nothing to
		/// undo.
		/// </summary>
		~OlkTextBoxEvents_EventProvider()
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint != null)
				{
					// The list is non-null here because Init and the release paths always set it
					// together with the connection point.
					int count = this.m_aEventSinkHelpers.Count;
					// Unadvises every remaining helper by its cookie, whatever event it was added
					// for, before the connection point itself is released.
					for (int index = 0; index < count; index++)
					{
						OlkTextBoxEvents_SinkHelper olkTextBoxEvents_SinkHelper = (OlkTextBoxEvents_SinkHelper)this.m_aEventSinkHelpers[index];
						this.m_ConnectionPoint.Unadvise(olkTextBoxEvents_SinkHelper.m_dwCookie);
					}
					Marshal.ReleaseComObject(this.m_ConnectionPoint);
					// Clearing both fields makes a second pass through this method a no-op.
					this.m_ConnectionPoint = null;
					this.m_aEventSinkHelpers = null;
				}
			}
			catch (Exception)
			{
				// No exception may leave a finalizer: on the finalizer thread it ends the process,
				// and off Windows ReleaseComObject throws PlatformNotSupportedException.
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Set once by the constructor and never cleared. Init queries it each time the connection
		/// point has to be rebuilt.
		/// </summary>
		private ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Sink helpers in subscription order. It is null exactly when m_ConnectionPoint is null.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null until the first add, and null again after the last remove or after cleanup.
		/// </summary>
		private ComTypes.IConnectionPoint m_ConnectionPoint;
	}
}
