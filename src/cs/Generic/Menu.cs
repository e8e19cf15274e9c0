namespace ManagedServices
{
	using ManagedServices;
	using System;

	/// <summary>
	/// Summary description for Menu.
	/// </summary>
	public class Menu : IDisposable
	{
		unsafe public Menu(IMenu* menu)
		{
			mpMenu = menu;
		}

#region IDisposable Interface
		/// <summary>
		/// See base class for description.
		/// </summary>
		protected virtual unsafe void Dispose(Boolean disposing)
		{
			// Dispose only forgets the pointer; the native menu stays alive and owned elsewhere.
			if (disposing)
			{
				// Dispose of managed objects.
				mpMenu = null;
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
		private unsafe IMenu *mpMenu;

		/// <summary>
		/// Return the unmanaged pointer
		/// </summary>
		public unsafe IntPtr NativePointer 
		{ 
			get 
			{
				// Once Dispose has cleared mpMenu, this returns IntPtr.Zero, so callers should
				// check for it.
				return new IntPtr(mpMenu);
			}
		}
	}
}
