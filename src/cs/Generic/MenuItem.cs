namespace ManagedServices
{
	using ManagedServices;
    using System;

	/// <summary>
    /// Summary description for MenuItem.
    /// </summary>
    public class MenuItem : IDisposable
	{
		unsafe public MenuItem(IMenuItem* item)
		{
			mpItem = item;
		}

#region IDisposable Interface
	/// <summary>
    /// See base class for description.
    /// </summary>
    protected virtual unsafe void Dispose(Boolean disposing)
    {
        // References are only dropped, not disposed; the icon, submenu and action objects are left
        // to the GC.
        if (disposing)
        {
            // Dispose of managed objects.
			mpItem = null;
			mIcon = null;
			mSubMenu = null;
			mAction = null;
        }
    }

	/// <summary>
	/// Public implementation of Dispose pattern callable by consumers.
	/// </summary>
	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);    
	}
#endregion IDisposable Interface

		// Private variables
		private unsafe IMenuItem *mpItem;
		private MaxIcon mIcon;
		private Menu mSubMenu;
		private MaxActionItem mAction;

		/// <summary>
		/// Return the unmanaged pointer
		/// </summary>
		public unsafe IntPtr NativePointer 
		{ 
			get 
			{
				// Returns IntPtr.Zero after Dispose, because Dispose clears mpItem.
				return new IntPtr(mpItem);
			}
		}
	}
}
