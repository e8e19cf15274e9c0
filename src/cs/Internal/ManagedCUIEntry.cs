using System;
using UiViewModels.Actions;

namespace ManagedServices.Internal
{
	/// <summary>
	/// ManagedCUIEntry is the base class for adapting .NET objects
	/// to the native CUI classes by derivation from CUIEntry.
	/// <para>
	/// This class provides default behviors for
	/// the native CUIEntry callbacks.</para>
	/// </summary>
	public abstract class ManagedCUIEntry : IDisposable
	{
		#region Constructor/Destructor
		/// <summary>
		/// A concrete ManagedCUIEntry must be able to adapt to an ICuiAction.
		/// </summary>
		/// <param name="aAction">The object of this class adapts to an ICuiAction object.</param>
		public ManagedCUIEntry(ICuiAction aAction)
		{
			mAction = aAction;
		}

		#endregion // Constructor/Destructor

		/// <summary>
		/// Executes the action associated with this object.
		/// </summary>
		public abstract void Execute();

		public abstract void ExecuteAtStartup();

		/// <summary>
		/// The underlying ICuiAction associated with this object.
		/// </summary>
		public ICuiAction Action
		{
			get
			{
				return mAction;
			}
		}

		/// <summary>
		/// Default behavior is to return the enabled state of the underlying action.
		/// Override this method to provide behavior.
		/// </summary>
		/// <returns>True if enabled. False if not.</returns>
		public virtual bool IsEnabled()
		{
			return mAction.IsEnabled;
		}


		/// <summary>
		/// Default behavior is to return the checked state of the underlying action.
		/// Override this method to provide behavior.
		/// </summary>
		/// <returns>True if checked. False if not.</returns>
		public virtual bool IsChecked()
		{
			return mAction.IsChecked;
		}

		/// <summary>
		/// Default behavior is to return the visible state of the underlying action.
		/// Override this method to provide behavior.
		/// </summary>
		/// <returns>True if visible. False if not.</returns>
		public virtual bool IsVisible()
		{
			return mAction.IsVisible;
		}

		#region IDisposable Interface

		/// <summary>
		/// Private dispose routine supports release of memory on both dispose and
		/// finalize.  See standard implementation of IDisposable interface.
		/// </summary>
		/// <param name="bDisposing">TRUE if disposing type (eg. internal), FALSE if finalizing</param>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool bDisposing)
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
		#endregion	//IDisposable Interface

		private ICuiAction mAction;
	}
}
