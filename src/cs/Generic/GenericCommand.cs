using System;
using System.Windows.Input;

namespace ManagedServices {
	/// <summary>
	/// A simple ICommand implementation that provides the default behavior for raising
	/// the &quot;CanExecute&quot; state.
	/// </summary>
	public abstract class GenericCommand : ICommand {
		/// <summary>
		/// Executes the action represented by this Command object.
		/// </summary>
		public abstract void Execute(object parameter);

		/// <summary>
		/// Defines whether this Command object can currently execute its action.
		/// </summary>
		public virtual bool CanExecute(object parameter) {
			return true;
		}

		/// <summary>
		/// Raises the standard event on the CommandManager.  This signature ensures
		/// that you will be able to call this method in a typesafe fashion from within subclasses.
		/// </summary>
		public void RaiseCanExecuteChanged() {
			CommandManager.InvalidateRequerySuggested();
		}

		/// <summary>
		/// WPF will manage this event so it's safe to hook and unhook from this event for
		/// each instance of this class.
		/// </summary>
		public virtual event EventHandler CanExecuteChanged {
			add {
				CommandManager.RequerySuggested += value;
			}
			remove {
				CommandManager.RequerySuggested -= value;
			}
		}
	}
}
