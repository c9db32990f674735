/*
 * Connects .NET handlers for the ModuleSwitch event of NavigationPaneEvents_12 to a COM source
 * through its connection point. The provider treats the source as an IConnectionPointContainer and
 * looks up the connection point when the first handler is added. Each added handler gets its own
 * sink helper, advised on its own, so it has its own cookie. COM calls ModuleSwitch on each sink,
 * and the sink passes the call to its stored delegate. Removing the last sink releases the
 * connection point, and the finalizer, which Dispose also runs, unadvises any sinks that are left.
 */
namespace Microsoft.Office.Interop.Outlook { 
	using 	System; 
	using 	System.Collections; 
	using 	System.Runtime.InteropServices; 
	using   System.Runtime.InteropServices.ComTypes;
	using 	System.Runtime.CompilerServices; 
	using 	System.Threading; 
	using 	Microsoft.Office.Interop.Outlook; 
	
/// <summary>
///SinkHelper class for interface NavigationPaneEvents_12
/// </summary>
#pragma warning disable 1591

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class NavigationPaneEvents_12_SinkHelper:NavigationPaneEvents_12 
	{ 
		/// <summary>
		/// Handler this sink forwards to; add_ModuleSwitch sets it after Advise, and
		/// remove_ModuleSwitch compares it to find the sink to drop.
		/// </summary>
		public NavigationPaneEvents_12_ModuleSwitchEventHandler  m_ModuleSwitchDelegate ; 
		/// <summary>
		/// Cookie returned by Advise for this sink; Unadvise needs it to disconnect exactly this
		/// sink and no other.
		/// </summary>
		public int                        m_dwCookie; 
		
		/// <summary>
		/// Called through COM on each advised sink; with no delegate set, the call does nothing.
		/// </summary>
		public void ModuleSwitch(NavigationModule NewModule) 
		{
			if (m_ModuleSwitchDelegate != null)
			{
				m_ModuleSwitchDelegate(NewModule);
			} // if
		} 	
		/// <summary>
		/// Initializes a new instance of the <see cref="NavigationPaneEvents_12_SinkHelper"/> class.
		/// </summary>
		internal NavigationPaneEvents_12_SinkHelper() 
			: base() 
		{
			m_dwCookie=0;
			m_ModuleSwitchDelegate = null; 
		} // internal NavigationPaneEvents_12_SinkHelper() : base() {...}
	} // public sealed class NavigationPaneEvents_12_SinkHelper:NavigationPaneEvents_12 {...}

#pragma warning restore 1591

	/// <summary>Wrapper class for handling events coming from implementation of interface Microsoft.Office.Interop.Outlook.NavigationPaneEvents_12</summary>
	internal sealed class NavigationPaneEvents_12_EventProvider:NavigationPaneEvents_12_Event, IDisposable
	{ 
		public NavigationPaneEvents_12_EventProvider ( Object source)
		{ 
			// The cast throws InvalidCastException if source does not implement
			// IConnectionPointContainer; no connection is made until the first handler is added.
			this.m_ConnectionPointContainer = (IConnectionPointContainer) source; 
		} 
		private void Init() 
		{ 
			IConnectionPoint pCP = null;
			// Interface ID of the event interface whose connection point is requested from the
			// container.
			Guid gTmp = new Guid(new byte[]{ 243,48,6,0,0,0,0,0,192,0,0,0,0,0,0,70});
			m_ConnectionPointContainer.FindConnectionPoint(ref gTmp,out pCP);
			m_ConnectionPoint = pCP; 
			// Starts a fresh sink list; Init runs only while m_ConnectionPoint is null, which here
			// means before the first add or after the last sink was removed.
			this.m_aEventSinkHelpers = new ArrayList();
		} 
		public void add_ModuleSwitch(NavigationPaneEvents_12_ModuleSwitchEventHandler Th) 
		{ 
			// Locks on this object, as remove and the finalizer do, so the sink list and
			// connection point never change on two threads at once.
			Monitor.Enter(this); 
			try 
			{ 
				if ( this.m_ConnectionPoint == null ) 
					this.Init(); 
				
				NavigationPaneEvents_12_SinkHelper EvSink = new  NavigationPaneEvents_12_SinkHelper(); 
				int cookie=0; 
				// Every handler gets a separately advised sink, so adding the same delegate twice
				// gives two sinks and two cookies, and it is called twice per event. If Advise
				// throws, the sink never enters the list.
				this.m_ConnectionPoint.Advise ( EvSink, out cookie); 
				EvSink.m_dwCookie = cookie; 
				EvSink.m_ModuleSwitchDelegate =Th; 
				this.m_aEventSinkHelpers.Add(EvSink); 
			} 
			finally 
			{ 
				Monitor.Exit(this); 
			} 
		} public void remove_ModuleSwitch(NavigationPaneEvents_12_ModuleSwitchEventHandler Th) 
		{ 
			Monitor.Enter(this); 
			try 
			{ if (m_aEventSinkHelpers != null) 
				{ 
					int Cnt = this.m_aEventSinkHelpers.Count;
					for (int i=0; i<Cnt; i++)
					{ 
						NavigationPaneEvents_12_SinkHelper EvSink = (NavigationPaneEvents_12_SinkHelper) this.m_aEventSinkHelpers[i]; 
						// Delegate Equals compares target and method, so the first sink holding an
						// equal handler is the one removed.
						if ( EvSink.m_ModuleSwitchDelegate!=null && EvSink.m_ModuleSwitchDelegate.Equals(Th)) 
						{ 
							this.m_aEventSinkHelpers.RemoveAt(i); 
							this.m_ConnectionPoint.Unadvise(EvSink.m_dwCookie); 
							// Cnt was read before RemoveAt, so Cnt <= 1 means this was the last
							// sink; both fields are cleared so the next add calls Init again.
							if (Cnt<=1) 
							{ 
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
								this.m_ConnectionPoint = null; 
								this.m_aEventSinkHelpers=null; 
							} 
							// Stops right away, because the list has just shrunk while Cnt still
							// holds the old count.
							break; 
						} 
					} 
				} 
			} 
			finally 
			{ 
				Monitor.Exit(this); 
			} 
		} 
		// IDisposable's interface implementation 
		public void Dispose() 
		{ 
			System.GC.SuppressFinalize(this);
			// Runs the finalizer body now through reflection to unadvise all sinks and release the
			// connection point; SuppressFinalize has already run, so the garbage collector will
			// not repeat it.
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null); 
			// Remove this object from the Finalization queue 
		} 

		~NavigationPaneEvents_12_EventProvider()
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint != null)
				{
					// Each sink still in the list is unadvised, whatever handler it carries.
					int Cnt = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < Cnt; i++)
					{
						NavigationPaneEvents_12_SinkHelper EvSink = (NavigationPaneEvents_12_SinkHelper) this.m_aEventSinkHelpers[i];
						this.m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);
					}
					System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
					this.m_ConnectionPoint = null;
					this.m_aEventSinkHelpers = null;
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
