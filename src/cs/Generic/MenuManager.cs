namespace ManagedServices
{
	using System;
	
	/// <summary>
	/// The singleton MenuManager provides a single interface to .NET API scripting for using
	/// the Menu system.
	/// </summary>
	public class MenuManager : IDisposable
	{
#region IDisposable Interface
		/// <summary>
		/// Unimplemented: See base class for description.
		/// </summary>
		protected virtual void Dispose(Boolean disposing)
		{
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

		private static MenuManager sInstance = null;
		public static MenuManager Instance
		{
			get
			{
				// The instance is created on first access. The private constructor makes this
				// property the only way to get one.
				if (null == sInstance)
				{
					sInstance = new MenuManager();
				}

				return sInstance;
			}
		}

		/// <summary>
		/// Private so no second manager can be constructed outside Instance.
		/// </summary>
		private MenuManager()
		{
		}
	}
}
