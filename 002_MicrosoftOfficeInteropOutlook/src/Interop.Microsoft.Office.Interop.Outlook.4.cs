using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
using System.Threading;
namespace Microsoft.Office.Interop.Outlook
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class OlkTextBoxEvents_SinkHelper : OlkTextBoxEvents
    {
        public OlkTextBoxEvents_ClickEventHandler m_ClickDelegate;
        public OlkTextBoxEvents_DoubleClickEventHandler m_DoubleClickDelegate;
        public OlkTextBoxEvents_MouseDownEventHandler m_MouseDownDelegate;
        public OlkTextBoxEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public OlkTextBoxEvents_MouseUpEventHandler m_MouseUpDelegate;
        public OlkTextBoxEvents_EnterEventHandler m_EnterDelegate;
        public OlkTextBoxEvents_ExitEventHandler m_ExitDelegate;
        public OlkTextBoxEvents_KeyDownEventHandler m_KeyDownDelegate;
        public OlkTextBoxEvents_KeyPressEventHandler m_KeyPressDelegate;
        public OlkTextBoxEvents_KeyUpEventHandler m_KeyUpDelegate;
        public OlkTextBoxEvents_ChangeEventHandler m_ChangeDelegate;
        public OlkTextBoxEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;
        public OlkTextBoxEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;
        public int m_dwCookie;
        public void Click()
        {
            if (null != m_ClickDelegate)
            {
                m_ClickDelegate();
            }
            else
            {
                return;
            }
        }
        public void DoubleClick()
        {
            if (null != m_DoubleClickDelegate)
            {
                m_DoubleClickDelegate();
            }
            else
            {
                return;
            }
        }
        public void MouseDown(OlMouseButton Button, OlShiftState Shift, float X, float Y)
        {
            if (null != m_MouseDownDelegate)
            {
                m_MouseDownDelegate(Button, Shift, X, Y);
            }
            else
            {
                return;
            }
        }
        public void MouseMove(OlMouseButton Button, OlShiftState Shift, float X, float Y)
        {
            if (null != m_MouseMoveDelegate)
            {
                m_MouseMoveDelegate(Button, Shift, X, Y);
            }
            else
            {
                return;
            }
        }
        public void MouseUp(OlMouseButton Button, OlShiftState Shift, float X, float Y)
        {
            if (null != m_MouseUpDelegate)
            {
                m_MouseUpDelegate(Button, Shift, X, Y);
            }
            else
            {
                return;
            }
        }
        public void Enter()
        {
            if (null != m_EnterDelegate)
            {
                m_EnterDelegate();
            }
            else
            {
                return;
            }
        }
        public void Exit(ref bool Cancel)
        {
            if (null != m_ExitDelegate)
            {
                m_ExitDelegate(ref Cancel);
            }
            else
            {
                return;
            }
        }
        public void KeyDown(ref int KeyCode, OlShiftState Shift)
        {
            if (null != m_KeyDownDelegate)
            {
                m_KeyDownDelegate(ref KeyCode, Shift);
            }
            else
            {
                return;
            }
        }
        public void KeyPress(ref int KeyCode)
        {
            if (null != m_KeyPressDelegate)
            {
                m_KeyPressDelegate(ref KeyCode);
            }
            else
            {
                return;
            }
        }
        public void KeyUp(ref int KeyCode, OlShiftState Shift)
        {
            if (null != m_KeyUpDelegate)
            {
                m_KeyUpDelegate(ref KeyCode, Shift);
            }
            else
            {
                return;
            }
        }
        public void Change()
        {
            if (null != m_ChangeDelegate)
            {
                m_ChangeDelegate();
            }
            else
            {
                return;
            }
        }
        public void AfterUpdate()
        {
            if (null != m_AfterUpdateDelegate)
            {
                m_AfterUpdateDelegate();
            }
            else
            {
                return;
            }
        }
        public void BeforeUpdate(ref bool Cancel)
        {
            if (null != m_BeforeUpdateDelegate)
            {
                m_BeforeUpdateDelegate(ref Cancel);
            }
            else
            {
                return;
            }
        }
        internal OlkTextBoxEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ClickDelegate = null;
            m_DoubleClickDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseUpDelegate = null;
            m_EnterDelegate = null;
            m_ExitDelegate = null;
            m_KeyDownDelegate = null;
            m_KeyPressDelegate = null;
            m_KeyUpDelegate = null;
            m_ChangeDelegate = null;
            m_AfterUpdateDelegate = null;
            m_BeforeUpdateDelegate = null;
        }
    }

    internal sealed partial class ExplorerEvents_EventProvider : ExplorerEvents_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            IConnectionPoint pConnectionPoint = null;
            Guid theGuid;
            var guidBytes = new byte[16];
            guidBytes[0] = 79;
            guidBytes[1] = 48;
            guidBytes[2] = 6;
            guidBytes[3] = 0;
            guidBytes[4] = 0;
            guidBytes[5] = 0;
            guidBytes[6] = 0;
            guidBytes[7] = 0;
            guidBytes[8] = 192;
            guidBytes[9] = 0;
            guidBytes[10] = 0;
            guidBytes[11] = 0;
            guidBytes[12] = 0;
            guidBytes[13] = 0;
            guidBytes[14] = 0;
            guidBytes[15] = 70;
            theGuid = new Guid(guidBytes);
            m_ConnectionPointContainer.FindConnectionPoint(ref theGuid, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }
        public void add_Activate(ExplorerEvents_ActivateEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                var sinkHelper = new ExplorerEvents_SinkHelper();
                var iCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out iCookie);
                sinkHelper.m_dwCookie = iCookie;
                sinkHelper.m_ActivateDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        public void remove_Activate(ExplorerEvents_ActivateEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var sinkHelper = (ExplorerEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (null != sinkHelper.m_ActivateDelegate && true == sinkHelper.m_ActivateDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (1 < count)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        } while (i < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        public void add_FolderSwitch(ExplorerEvents_FolderSwitchEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                var sinkHelper = new ExplorerEvents_SinkHelper();
                var iCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out iCookie);
                sinkHelper.m_dwCookie = iCookie;
                sinkHelper.m_FolderSwitchDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        public void remove_FolderSwitch(ExplorerEvents_FolderSwitchEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var sinkHelper = (ExplorerEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (null != sinkHelper.m_FolderSwitchDelegate && true == sinkHelper.m_FolderSwitchDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (1 < count)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        } while (i < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        public void add_BeforeFolderSwitch(ExplorerEvents_BeforeFolderSwitchEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                var sinkHelper = new ExplorerEvents_SinkHelper();
                var iCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out iCookie);
                sinkHelper.m_dwCookie = iCookie;
                sinkHelper.m_BeforeFolderSwitchDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        public void remove_BeforeFolderSwitch(ExplorerEvents_BeforeFolderSwitchEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var sinkHelper = (ExplorerEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (null != sinkHelper.m_BeforeFolderSwitchDelegate && true == sinkHelper.m_BeforeFolderSwitchDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (1 < count)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        } while (i < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        public void add_ViewSwitch(ExplorerEvents_ViewSwitchEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                var sinkHelper = new ExplorerEvents_SinkHelper();
                var iCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out iCookie);
                sinkHelper.m_dwCookie = iCookie;
                sinkHelper.m_ViewSwitchDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        public void remove_ViewSwitch(ExplorerEvents_ViewSwitchEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var sinkHelper = (ExplorerEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (null != sinkHelper.m_ViewSwitchDelegate && true == sinkHelper.m_ViewSwitchDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (1 < count)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        } while (i < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        public void add_BeforeViewSwitch(ExplorerEvents_BeforeViewSwitchEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                var sinkHelper = new ExplorerEvents_SinkHelper();
                var iCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out iCookie);
                sinkHelper.m_dwCookie = iCookie;
                sinkHelper.m_BeforeViewSwitchDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        public void remove_BeforeViewSwitch(ExplorerEvents_BeforeViewSwitchEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var sinkHelper = (ExplorerEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (null != sinkHelper.m_BeforeViewSwitchDelegate && true == sinkHelper.m_BeforeViewSwitchDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (1 < count)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        } while (i < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        public void add_Deactivate(ExplorerEvents_DeactivateEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                var sinkHelper = new ExplorerEvents_SinkHelper();
                var iCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out iCookie);
                sinkHelper.m_dwCookie = iCookie;
                sinkHelper.m_DeactivateDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        public void remove_Deactivate(ExplorerEvents_DeactivateEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var sinkHelper = (ExplorerEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (null != sinkHelper.m_DeactivateDelegate && true == sinkHelper.m_DeactivateDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (1 < count)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        } while (i < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        public void add_SelectionChange(ExplorerEvents_SelectionChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                var sinkHelper = new ExplorerEvents_SinkHelper();
                var iCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out iCookie);
                sinkHelper.m_dwCookie = iCookie;
                sinkHelper.m_SelectionChangeDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        public void remove_SelectionChange(ExplorerEvents_SelectionChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var sinkHelper = (ExplorerEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (null != sinkHelper.m_SelectionChangeDelegate && true == sinkHelper.m_SelectionChangeDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (1 < count)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        } while (i < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        public void add_Close(ExplorerEvents_CloseEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                var sinkHelper = new ExplorerEvents_SinkHelper();
                var iCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out iCookie);
                sinkHelper.m_dwCookie = iCookie;
                sinkHelper.m_CloseDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        public void remove_Close(ExplorerEvents_CloseEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var sinkHelper = (ExplorerEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (null != sinkHelper.m_CloseDelegate && true == sinkHelper.m_CloseDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (1 < count)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        } while (i < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        public ExplorerEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

        ~ExplorerEvents_EventProvider()
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    for (var i = 0; i < count; i++)
                    {
                        var sinkHelper = (ExplorerEvents_SinkHelper) m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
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
                Monitor.Exit(this);
            }
        }
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class MAPIFolderEvents_12_SinkHelper : MAPIFolderEvents_12
    {
        public MAPIFolderEvents_12_BeforeFolderMoveEventHandler m_BeforeFolderMoveDelegate;
        public MAPIFolderEvents_12_BeforeItemMoveEventHandler m_BeforeItemMoveDelegate;
        public int m_dwCookie;
        public void BeforeFolderMove(MAPIFolder MoveTo, ref bool Cancel)
        {
            if (null != m_BeforeFolderMoveDelegate)
            {
                m_BeforeFolderMoveDelegate(MoveTo, ref Cancel);
            }
            else
            {
                return;
            }
        }
        public void BeforeItemMove(object Item, MAPIFolder MoveTo, ref bool Cancel)
        {
            if (null != m_BeforeItemMoveDelegate)
            {
                m_BeforeItemMoveDelegate(Item, MoveTo, ref Cancel);
            }
            else
            {
                return;
            }
        }
        internal MAPIFolderEvents_12_SinkHelper()
        {
            m_dwCookie = 0;
            m_BeforeFolderMoveDelegate = null;
            m_BeforeItemMoveDelegate = null;
        }
    }

    internal sealed partial class MAPIFolderEvents_12_EventProvider : MAPIFolderEvents_12_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            IConnectionPoint pConnectionPoint = null;
            Guid theGuid;
            var guidBytes = new byte[16];
            guidBytes[0] = 247;
            guidBytes[1] = 48;
            guidBytes[2] = 6;
            guidBytes[3] = 0;
            guidBytes[4] = 0;
            guidBytes[5] = 0;
            guidBytes[6] = 0;
            guidBytes[7] = 0;
            guidBytes[8] = 192;
            guidBytes[9] = 0;
            guidBytes[10] = 0;
            guidBytes[11] = 0;
            guidBytes[12] = 0;
            guidBytes[13] = 0;
            guidBytes[14] = 0;
            guidBytes[15] = 70;
            theGuid = new Guid(guidBytes);
            m_ConnectionPointContainer.FindConnectionPoint(ref theGuid, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }
        public void add_BeforeFolderMove(MAPIFolderEvents_12_BeforeFolderMoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                var sinkHelper = new MAPIFolderEvents_12_SinkHelper();
                var iCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out iCookie);
                sinkHelper.m_dwCookie = iCookie;
                sinkHelper.m_BeforeFolderMoveDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        public void remove_BeforeFolderMove(MAPIFolderEvents_12_BeforeFolderMoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var sinkHelper = (MAPIFolderEvents_12_SinkHelper) m_aEventSinkHelpers[i];
                            if (null != sinkHelper.m_BeforeFolderMoveDelegate && true == sinkHelper.m_BeforeFolderMoveDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (1 < count)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        } while (i < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        public void add_BeforeItemMove(MAPIFolderEvents_12_BeforeItemMoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                var sinkHelper = new MAPIFolderEvents_12_SinkHelper();
                var iCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out iCookie);
                sinkHelper.m_dwCookie = iCookie;
                sinkHelper.m_BeforeItemMoveDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        public void remove_BeforeItemMove(MAPIFolderEvents_12_BeforeItemMoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var sinkHelper = (MAPIFolderEvents_12_SinkHelper) m_aEventSinkHelpers[i];
                            if (null != sinkHelper.m_BeforeItemMoveDelegate && true == sinkHelper.m_BeforeItemMoveDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (1 < count)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        } while (i < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        public MAPIFolderEvents_12_EventProvider(object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

        ~MAPIFolderEvents_12_EventProvider()
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    for (var i = 0; i < count; i++)
                    {
                        var sinkHelper = (MAPIFolderEvents_12_SinkHelper) m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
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
                Monitor.Exit(this);
            }
        }
    }
}
