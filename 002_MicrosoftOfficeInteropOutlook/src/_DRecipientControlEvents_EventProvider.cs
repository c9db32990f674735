/*
 * Wraps a COM connection-point container in order to find the recipient control's event connection
 * point. The constructor only stores the container. Init then looks up the connection point and
 * creates an empty sink-helper list, so both stay null until Init runs. Dispose runs finalization
 * at once through reflection.
 */
namespace Microsoft.Office.Interop.Outlook {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    
    
    /// <summary>
    ///Event provider class Microsoft.Office.Interop.Outlook._DRecipientControlEvents_EventProvider
    ///</summary>
    internal sealed partial class _DRecipientControlEvents_EventProvider : _DRecipientControlEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Set once in the constructor; the cast throws InvalidCastException if the object does not
        /// support IConnectionPointContainer.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        # region Helper methods
        
        /// <summary>
        /// Microsoft.Office.Interop.Outlook._DRecipientControlEvents_EventProvider.Init
        ///</summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // Sixteen-byte interface identifier for FindConnectionPoint, passed by ref as the COM
            // signature requires.
            System.Guid tempGuid = new System.Guid(new byte[] {
                        23,
                        126,
                        126,
                        216,
                        151,
                        104,
                        206,
                        17,
                        166,
                        192,
                        0,
                        170,
                        0,
                        96,
                        143,
                        170});
            // Get a connection point for the specified interface
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            // Assigned only after the lookup returns; if FindConnectionPoint throws, this field
            // and the list stay unset.
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        # endregion
        
        # region ctor
        
        /// <summary>
        /// Microsoft.Office.Interop.Outlook._DRecipientControlEvents_EventProvider._DRecipientControlEvents_EventProvider
        ///</summary>
        public _DRecipientControlEvents_EventProvider(object container) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        # endregion
        
        # region Destructor
        
        /// <summary>
        /// Looks up an instance method named Finalize with non-public binding and invokes it, so
        /// cleanup runs now rather than at collection.
        /// </summary>
        public void Dispose() {
            // destructor
            GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Removes the object from the finalization queue so the finalizer does not run a
            // second time.
            GC.SuppressFinalize(this);
        }
        
        # endregion
    }
}
