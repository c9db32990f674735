/*
 * Handler signature that receives the PropertyPages collection as a COM interface pointer.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
	[ComVisible(false)]
	public delegate void ApplicationEvents_OptionsPagesAddEventHandler([In] [MarshalAs(UnmanagedType.Interface)] PropertyPages Pages);
}
