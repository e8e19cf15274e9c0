using System.Windows;
using System.Windows.Forms;
using System.Windows.Interop;

namespace ManagedServices.Internal
{	
	/// <summary>
	/// The silverlight container catches the WM_SIZING windows messages and ignores them. This causes the side
	/// of the UI window that were being dragged to slowly drift without triggering a WM_SIZE message.
	/// This class adds a windows hook to intercept the WM_SIZING messages and pass them on to the 
	/// UI window.
	/// </summary>
	abstract class HwndSourceSizingHook
	{
		public HwndSourceSizingHook() {}

	}
}
