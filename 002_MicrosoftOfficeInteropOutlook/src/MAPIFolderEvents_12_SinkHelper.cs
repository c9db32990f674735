/*
 * Receives MAPIFolderEvents_12 calls and forwards each to the delegate stored for that event,
 * doing nothing when that delegate is null. The provider creates one per subscription and sets one
 * delegate and the Advise cookie.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
using System.Threading;
namespace Microsoft.Office.Interop.Outlook
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class MAPIFolderEvents_12_SinkHelper : MAPIFolderEvents_12
    {
        public MAPIFolderEvents_12_BeforeFolderMoveEventHandler m_BeforeFolderMoveDelegate;
        public MAPIFolderEvents_12_BeforeItemMoveEventHandler m_BeforeItemMoveDelegate;
        /// <summary>
        /// Advise cookie the provider stores after Advise returns; zero until then.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Cancel is passed by ref, so a value the handler sets returns to the caller.
        /// </summary>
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
}
