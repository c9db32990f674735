/*
 * Connects .NET handlers for three OutlookBarShortcutsEvents events, ShortcutAdd,
 * BeforeShortcutAdd and BeforeShortcutRemove, to a COM source through one shared connection point.
 * The source is treated as an IConnectionPointContainer, and the first add looks up the connection
 * point and starts the sink list. Each add advises a new sink that carries only that one handler,
 * so sinks for all three events share one list, and each sink has its own cookie. A remove
 * unadvises the first matching sink, and removing the last sink of any event releases the
 * connection point. The finalizer, which Dispose also runs, unadvises whatever sinks remain.
 */
namespace Microsoft.Office.Interop.Outlook { 
	using System; 
	using System.Runtime.CompilerServices; 
	using System.Runtime.InteropServices; 
	using System.Runtime.InteropServices.ComTypes; 
	using System.Threading; 
	using Microsoft.Office.Interop.Outlook; 
	using System.Collections; 
	     
	/// <summary>Wrapper class for handling events coming from implementation of interface Microsoft.Office.Interop.Outlook.OutlookBarShortcutsEvents</summary>
	internal sealed class OutlookBarShortcutsEvents_EventProvider : OutlookBarShortcutsEvents_Event, IDisposable
	{
		public OutlookBarShortcutsEvents_EventProvider(object Source)
		{
			// The cast throws if Source does not implement IConnectionPointContainer; nothing is
			// connected until the first handler is added.
			m_ConnectionPointContainer = (IConnectionPointContainer)Source;
		}
		
		private void Init() 
		{
			IConnectionPoint pCP = null;			
			// Interface ID of the event interface whose connection point Init asks the container
			// for.
			Guid guid = new Guid(new byte[] { 
													124,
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
													70});
			m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pCP);
			// Each add checks m_ConnectionPoint to decide whether Init has to run again.
			m_ConnectionPoint = pCP; 
			m_aEventSinkHelpers = new ArrayList();
		}
		
		public void add_ShortcutAdd(OutlookBarShortcutsEvents_ShortcutAddEventHandler Th) 
		{ 
			// Uses the same lock as every remove and the finalizer, so the list and connection
			// point stay consistent across threads.
			Monitor.Enter(this); 
			try 
			{ 
				if (m_ConnectionPoint == null) { Init(); }
				OutlookBarShortcutsEvents_SinkHelper EvSink = new OutlookBarShortcutsEvents_SinkHelper();
				int Cookie = 0;
				// Advise runs before the handler is stored; if it throws, the new sink never
				// enters the list.
				m_ConnectionPoint.Advise(EvSink, out Cookie);
				EvSink.m_dwCookie = Cookie;
				// Only the ShortcutAdd field is set on this sink, which lets remove_ShortcutAdd
				// tell it apart from sinks added for the other two events.
				EvSink.m_ShortcutAddDelegate = Th; 
				m_aEventSinkHelpers.Add(EvSink); 
			} 
			finally 
			{ 
				Monitor.Exit(this); 
			} 
		}
		
		public void remove_ShortcutAdd(OutlookBarShortcutsEvents_ShortcutAddEventHandler Th) 
		{
			Monitor.Enter(this);
			try 
			{
				if (m_aEventSinkHelpers != null)
				{
					int Cnt = m_aEventSinkHelpers.Count;
					for(int i = 0; i < Cnt; i++)
					{
						OutlookBarShortcutsEvents_SinkHelper EvSink = (OutlookBarShortcutsEvents_SinkHelper)m_aEventSinkHelpers[i];
						// This class never sets the ShortcutAdd field on sinks from the other two
						// adds, so only ShortcutAdd sinks can match; delegate Equals compares
						// target and method.
						if ((EvSink.m_ShortcutAddDelegate != null) && (EvSink.m_ShortcutAddDelegate.Equals(Th)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);
							// Cnt counts sinks of all three events before RemoveAt, so the release
							// happens only for the very last sink. Example: adding handlers for
							// ShortcutAdd and BeforeShortcutRemove gives Cnt = 2; removing the
							// first keeps the connection, and removing the second sees Cnt = 1 and
							// releases it.
							if (Cnt <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Leaves after the first match, so a handler added twice must be
							// removed twice; the loop also must not go on using the old Cnt once
							// the list has shrunk.
							break;
						} // if
					} // for
				} // if
			}
			finally 
			{ 
				Monitor.Exit(this); 
			}
		} // public void remove_ShortcutAdd(...)
		
		public void add_BeforeShortcutAdd(OutlookBarShortcutsEvents_BeforeShortcutAddEventHandler Th) 
		{ 
			Monitor.Enter(this); 
			try 
			{ 
				if (m_ConnectionPoint == null) { Init(); }
				OutlookBarShortcutsEvents_SinkHelper EvSink = new OutlookBarShortcutsEvents_SinkHelper();
				int Cookie = 0;
				m_ConnectionPoint.Advise(EvSink, out Cookie);
				EvSink.m_dwCookie = Cookie;
				// As in add_ShortcutAdd, this sink carries only the one handler.
				EvSink.m_BeforeShortcutAddDelegate = Th; 
				m_aEventSinkHelpers.Add(EvSink); 
			} 
			finally 
			{ 
				Monitor.Exit(this); 
			} 
		}
		
		public void remove_BeforeShortcutAdd(OutlookBarShortcutsEvents_BeforeShortcutAddEventHandler Th) 
		{
			Monitor.Enter(this);
			try 
			{
				if (m_aEventSinkHelpers != null)
				{
					int Cnt = m_aEventSinkHelpers.Count;
					for(int i = 0; i < Cnt; i++)
					{
						OutlookBarShortcutsEvents_SinkHelper EvSink = (OutlookBarShortcutsEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Only sinks whose BeforeShortcutAdd field equals the handler can match
						// here.
						if ((EvSink.m_BeforeShortcutAddDelegate != null) && (EvSink.m_BeforeShortcutAddDelegate.Equals(Th)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);
							if (Cnt <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						} // if
					} // for
				} // if
			}
			finally 
			{ 
				Monitor.Exit(this); 
			}
		} // public void remove_BeforeShortcutAdd(...)
		
		public void add_BeforeShortcutRemove(OutlookBarShortcutsEvents_BeforeShortcutRemoveEventHandler Th) 
		{ 
			Monitor.Enter(this); 
			try 
			{ 
				if (m_ConnectionPoint == null) { Init(); }
				OutlookBarShortcutsEvents_SinkHelper EvSink = new OutlookBarShortcutsEvents_SinkHelper();
				int Cookie = 0;
				m_ConnectionPoint.Advise(EvSink, out Cookie);
				EvSink.m_dwCookie = Cookie;
				// The sink carries only the BeforeShortcutRemove handler, so the other removes
				// pass over it.
				EvSink.m_BeforeShortcutRemoveDelegate = Th; 
				m_aEventSinkHelpers.Add(EvSink); 
			} 
			finally 
			{ 
				Monitor.Exit(this); 
			} 
		}
		
		public void remove_BeforeShortcutRemove(OutlookBarShortcutsEvents_BeforeShortcutRemoveEventHandler Th) 
		{
			Monitor.Enter(this);
			try 
			{
				if (m_aEventSinkHelpers != null)
				{
					int Cnt = m_aEventSinkHelpers.Count;
					for(int i = 0; i < Cnt; i++)
					{
						OutlookBarShortcutsEvents_SinkHelper EvSink = (OutlookBarShortcutsEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((EvSink.m_BeforeShortcutRemoveDelegate != null) && (EvSink.m_BeforeShortcutRemoveDelegate.Equals(Th)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);
							// Same last-sink test as in the other removes; after it, the next add
							// for any of the three events calls Init again.
							if (Cnt <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						} // if
					} // for
				} // if
			}
			finally 
			{ 
				Monitor.Exit(this); 
			}
		} // public void remove_BeforeShortcutRemove(...)
		
		// IDisposable's interface implementation 
		public void Dispose() 
		{ 
			// Runs the finalizer body now through reflection, then suppresses finalization so the
			// garbage collector does not run the cleanup a second time.
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null); 
			// Remove this object from the Finalization queue 
			GC.SuppressFinalize(this); 
		} 

		~OutlookBarShortcutsEvents_EventProvider()
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					// Each remaining sink is unadvised, whatever event it carries, before the
					// connection point itself is released.
					int Cnt = m_aEventSinkHelpers.Count;
					for (int i = 0; i < Cnt; i++)
					{
						OutlookBarShortcutsEvents_SinkHelper EvSink = (OutlookBarShortcutsEvents_SinkHelper)m_aEventSinkHelpers[i];
						m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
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
				Monitor.Exit(this);
			}
		}
		
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
	}
}
