/*
 * Connects .NET event handlers to a COM connection point on the object passed to the constructor.
 * The first add_ call runs Init, which looks up the connection point; every add_ call then creates
 * a fresh sink helper, advises it to get its own cookie, stores the handler in the sink's field
 * for that event and keeps the sink in a list. Each remove_ call finds the first sink holding an
 * equal delegate and unadvises its cookie. When that sink was the last one, it releases the
 * connection point and drops the list, so the next add_ starts over. Dispose and the finalizer
 * unadvise every sink still listed.
 */
namespace Microsoft.Office.Interop.Outlook
{
	using System.Runtime.InteropServices.ComTypes;

	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using System.Collections;
	using Microsoft.Win32;
	internal sealed partial class ApplicationEvents_10_EventProvider :
		ApplicationEvents_10_Event,
		System.IDisposable
	{
		/// <summary>
		/// Set once by the constructor and never changed; Init asks it for the connection point
		/// each time subscriptions start over from nothing.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// One sink per add_ call, kept in subscription order; null before the first Init and again
		/// after the last sink is removed or the finalizer runs.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means there is no live subscription: add_ methods test it to decide whether Init
		/// must run, and the finalizer tests it to decide whether anything needs unadvising.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;
		private void Init()
		{
			IConnectionPoint pCP = null;
			// These bytes are the ID of the event interface whose connection point is requested;
			// they are passed to the container unchanged.
			System.Guid guid = new System.Guid(new byte[] { 0x0E, 0x30, 0x06, 0x00, 0x00, 0x00, 0x00, 0x00, 0xC0, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x46 });
			// The interop signature turns a failing HRESULT into an exception, so the assignments
			// below are skipped and both fields keep their previous values.
			m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pCP);
			m_ConnectionPoint = pCP;
			// Init only runs when m_ConnectionPoint is null, and in that state the list is also
			// null, so a new list is always needed here.
			m_aEventSinkHelpers = new ArrayList();
		}
		/// <summary>
		/// Synchronized locks on this instance, so the add_ and remove_ bodies and the finalizer
		/// never run at the same time on one provider.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void add_ItemSend(ApplicationEvents_10_ItemSendEventHandler Delegate)
		{
			// Either the first subscription or the first one after all sinks were removed; the
			// connection point must exist before Advise.
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			// Each handler gets its own sink and its own Advise call, so subscribing the same
			// delegate twice makes two sinks, and the handler runs twice per event.
			ApplicationEvents_10_SinkHelper oSink = new ApplicationEvents_10_SinkHelper();
			int intCookie = 0;
			// Advise gives the sink to the COM source and returns the cookie that later identifies
			// this connection to Unadvise; if Advise throws, the sink never reaches the list.
			m_ConnectionPoint.Advise(oSink, out intCookie);
			oSink.m_dwCookie = intCookie;
			// Only the ItemSend field is set on this sink; handlers for other events are attached
			// through their own add_ methods and their own sinks.
			oSink.m_ItemSendDelegate = Delegate;
			m_aEventSinkHelpers.Add(oSink);
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void remove_ItemSend(ApplicationEvents_10_ItemSendEventHandler Delegate)
		{
			// Null when nothing was added or after the last removal, so removing a handler that
			// was never added does nothing.
			if (m_aEventSinkHelpers != null)
			{
				// The count is read once; this is valid because the loop stops right after its
				// only RemoveAt, so shifted indexes are never read.
				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					ApplicationEvents_10_SinkHelper oSink = ((ApplicationEvents_10_SinkHelper) m_aEventSinkHelpers[intIndex]);
					// Delegate.Equals compares target and method, so a separately created delegate
					// for the same method on the same object still matches; sinks for other events
					// have null here and are skipped.
					if (oSink.m_ItemSendDelegate != null && oSink.m_ItemSendDelegate.Equals(Delegate))
					{
						// Only the first match is removed: if one handler was added twice, one
						// remove_ call drops just one of its two sinks.
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
						// intCount is the count before RemoveAt, so 1 means the list is now empty.
						// Example: a single ItemSend handler gives count 1, so the connection
						// point is released and both fields are nulled, and the next add_ runs
						// Init again.
						if (intCount == 1)
						{
							// ReleaseComObject lowers the runtime wrapper's reference count on the
							// connection point before the field is cleared.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// Same steps as add_ItemSend, but the handler goes into the NewMail field of its own sink.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void add_NewMail(ApplicationEvents_10_NewMailEventHandler Delegate)
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			ApplicationEvents_10_SinkHelper oSink = new ApplicationEvents_10_SinkHelper();
			int intCookie = 0;
			m_ConnectionPoint.Advise(oSink, out intCookie);
			oSink.m_dwCookie = intCookie;
			oSink.m_NewMailDelegate = Delegate;
			m_aEventSinkHelpers.Add(oSink);
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void remove_NewMail(ApplicationEvents_10_NewMailEventHandler Delegate)
		{
			if (m_aEventSinkHelpers != null)
			{
				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					ApplicationEvents_10_SinkHelper oSink = ((ApplicationEvents_10_SinkHelper) m_aEventSinkHelpers[intIndex]);
					// Matches only sinks created by add_NewMail, because every other sink leaves
					// this field null.
					if (oSink.m_NewMailDelegate != null && oSink.m_NewMailDelegate.Equals(Delegate))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
						// Last sink gone: tear down the connection so the next add_ of any event
						// runs Init again.
						if (intCount == 1)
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
		/// <summary>
		/// Same steps as add_ItemSend, for the Reminder field.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void add_Reminder(ApplicationEvents_10_ReminderEventHandler Delegate)
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			ApplicationEvents_10_SinkHelper oSink = new ApplicationEvents_10_SinkHelper();
			int intCookie = 0;
			m_ConnectionPoint.Advise(oSink, out intCookie);
			oSink.m_dwCookie = intCookie;
			oSink.m_ReminderDelegate = Delegate;
			m_aEventSinkHelpers.Add(oSink);
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void remove_Reminder(ApplicationEvents_10_ReminderEventHandler Delegate)
		{
			if (m_aEventSinkHelpers != null)
			{
				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					ApplicationEvents_10_SinkHelper oSink = ((ApplicationEvents_10_SinkHelper) m_aEventSinkHelpers[intIndex]);
					// Matches only sinks whose Reminder field is set; the first equal one is
					// removed.
					if (oSink.m_ReminderDelegate != null && oSink.m_ReminderDelegate.Equals(Delegate))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
						if (intCount == 1)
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
		/// <summary>
		/// Same steps as add_ItemSend, for the OptionsPagesAdd field.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void add_OptionsPagesAdd(ApplicationEvents_10_OptionsPagesAddEventHandler Delegate)
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			ApplicationEvents_10_SinkHelper oSink = new ApplicationEvents_10_SinkHelper();
			int intCookie = 0;
			m_ConnectionPoint.Advise(oSink, out intCookie);
			oSink.m_dwCookie = intCookie;
			oSink.m_OptionsPagesAddDelegate = Delegate;
			m_aEventSinkHelpers.Add(oSink);
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void remove_OptionsPagesAdd(ApplicationEvents_10_OptionsPagesAddEventHandler Delegate)
		{
			if (m_aEventSinkHelpers != null)
			{
				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					ApplicationEvents_10_SinkHelper oSink = ((ApplicationEvents_10_SinkHelper) m_aEventSinkHelpers[intIndex]);
					// Only sinks created by add_OptionsPagesAdd can match here.
					if (oSink.m_OptionsPagesAddDelegate != null && oSink.m_OptionsPagesAddDelegate.Equals(Delegate))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
						if (intCount == 1)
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
		/// <summary>
		/// Same steps as add_ItemSend, for the Startup field.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void add_Startup(ApplicationEvents_10_StartupEventHandler Delegate)
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			ApplicationEvents_10_SinkHelper oSink = new ApplicationEvents_10_SinkHelper();
			int intCookie = 0;
			m_ConnectionPoint.Advise(oSink, out intCookie);
			oSink.m_dwCookie = intCookie;
			oSink.m_StartupDelegate = Delegate;
			m_aEventSinkHelpers.Add(oSink);
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void remove_Startup(ApplicationEvents_10_StartupEventHandler Delegate)
		{
			if (m_aEventSinkHelpers != null)
			{
				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					ApplicationEvents_10_SinkHelper oSink = ((ApplicationEvents_10_SinkHelper) m_aEventSinkHelpers[intIndex]);
					// Only sinks created by add_Startup can match here.
					if (oSink.m_StartupDelegate != null && oSink.m_StartupDelegate.Equals(Delegate))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
						if (intCount == 1)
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
		/// <summary>
		/// Same steps as add_ItemSend, for the Quit field.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void add_Quit(ApplicationEvents_10_QuitEventHandler Delegate)
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			ApplicationEvents_10_SinkHelper oSink = new ApplicationEvents_10_SinkHelper();
			int intCookie = 0;
			m_ConnectionPoint.Advise(oSink, out intCookie);
			oSink.m_dwCookie = intCookie;
			oSink.m_QuitDelegate = Delegate;
			m_aEventSinkHelpers.Add(oSink);
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void remove_Quit(ApplicationEvents_10_QuitEventHandler Delegate)
		{
			if (m_aEventSinkHelpers != null)
			{
				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					ApplicationEvents_10_SinkHelper oSink = ((ApplicationEvents_10_SinkHelper) m_aEventSinkHelpers[intIndex]);
					// Only sinks created by add_Quit can match here.
					if (oSink.m_QuitDelegate != null && oSink.m_QuitDelegate.Equals(Delegate))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
						if (intCount == 1)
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
		/// <summary>
		/// Same steps as add_ItemSend, for the AdvancedSearchComplete field.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void add_AdvancedSearchComplete(ApplicationEvents_10_AdvancedSearchCompleteEventHandler Delegate)
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			ApplicationEvents_10_SinkHelper oSink = new ApplicationEvents_10_SinkHelper();
			int intCookie = 0;
			m_ConnectionPoint.Advise(oSink, out intCookie);
			oSink.m_dwCookie = intCookie;
			oSink.m_AdvancedSearchCompleteDelegate = Delegate;
			m_aEventSinkHelpers.Add(oSink);
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void remove_AdvancedSearchComplete(ApplicationEvents_10_AdvancedSearchCompleteEventHandler Delegate)
		{
			if (m_aEventSinkHelpers != null)
			{
				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					ApplicationEvents_10_SinkHelper oSink = ((ApplicationEvents_10_SinkHelper) m_aEventSinkHelpers[intIndex]);
					// Only sinks created by add_AdvancedSearchComplete can match here.
					if (oSink.m_AdvancedSearchCompleteDelegate != null && oSink.m_AdvancedSearchCompleteDelegate.Equals(Delegate))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
						if (intCount == 1)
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
		/// <summary>
		/// Same steps as add_ItemSend, for the AdvancedSearchStopped field.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void add_AdvancedSearchStopped(ApplicationEvents_10_AdvancedSearchStoppedEventHandler Delegate)
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			ApplicationEvents_10_SinkHelper oSink = new ApplicationEvents_10_SinkHelper();
			int intCookie = 0;
			m_ConnectionPoint.Advise(oSink, out intCookie);
			oSink.m_dwCookie = intCookie;
			oSink.m_AdvancedSearchStoppedDelegate = Delegate;
			m_aEventSinkHelpers.Add(oSink);
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void remove_AdvancedSearchStopped(ApplicationEvents_10_AdvancedSearchStoppedEventHandler Delegate)
		{
			if (m_aEventSinkHelpers != null)
			{
				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					ApplicationEvents_10_SinkHelper oSink = ((ApplicationEvents_10_SinkHelper) m_aEventSinkHelpers[intIndex]);
					// Only sinks created by add_AdvancedSearchStopped can match here.
					if (oSink.m_AdvancedSearchStoppedDelegate != null && oSink.m_AdvancedSearchStoppedDelegate.Equals(Delegate))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
						if (intCount == 1)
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
		/// <summary>
		/// Same steps as add_ItemSend, for the MAPILogonComplete field.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void add_MAPILogonComplete(ApplicationEvents_10_MAPILogonCompleteEventHandler Delegate)
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			ApplicationEvents_10_SinkHelper oSink = new ApplicationEvents_10_SinkHelper();
			int intCookie = 0;
			m_ConnectionPoint.Advise(oSink, out intCookie);
			oSink.m_dwCookie = intCookie;
			oSink.m_MAPILogonCompleteDelegate = Delegate;
			m_aEventSinkHelpers.Add(oSink);
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void remove_MAPILogonComplete(ApplicationEvents_10_MAPILogonCompleteEventHandler Delegate)
		{
			if (m_aEventSinkHelpers != null)
			{
				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					ApplicationEvents_10_SinkHelper oSink = ((ApplicationEvents_10_SinkHelper) m_aEventSinkHelpers[intIndex]);
					// Only sinks created by add_MAPILogonComplete can match here.
					if (oSink.m_MAPILogonCompleteDelegate != null && oSink.m_MAPILogonCompleteDelegate.Equals(Delegate))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
						// Counts sinks of every event type, so the connection point survives as
						// long as any handler of any event remains.
						if (intCount == 1)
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
		public ApplicationEvents_10_EventProvider(Object ParentObject)
		{
			// The cast throws InvalidCastException if ParentObject does not support
			// IConnectionPointContainer; no connection point is looked up until the first add_.
			m_ConnectionPointContainer = (IConnectionPointContainer) ParentObject;
		}
		public void Dispose()
		{
			// Object.Finalize is protected, so it is fetched as a non-public instance method;
			// Invoke dispatches virtually, so this class's destructor body runs now and unadvises
			// every sink.
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			// The cleanup has already run, so the garbage collector is told not to run the
			// finalizer again.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Takes the same lock as the add_ and remove_ methods, so a Dispose call cannot overlap a
		/// subscription change.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		~ApplicationEvents_10_EventProvider()
		{
			try
			{
				if (m_ConnectionPoint != null)
				{
					// The list is non-null whenever m_ConnectionPoint is, because Init sets both
					// and the last removal clears both together.
					int intCount = m_aEventSinkHelpers.Count;
					for (int intIndex = 0; intIndex < intCount; intIndex++)
					{
						ApplicationEvents_10_SinkHelper oSink = ((ApplicationEvents_10_SinkHelper) m_aEventSinkHelpers[intIndex]);
						// Every listed sink is unadvised, whatever event it carries.
						m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
					}
					// Nulling both fields afterwards makes a second run of this body skip all
					// work.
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
		}
	}
}
