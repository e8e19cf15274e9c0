/*
 * Keeps WPF windows in a static list, so setting the static modal state disables or restores each
 * listed window that has opted in. Disabling is counted: the first disable saves the enabled
 * state, and the last matching restore puts it back. While a window is active, application
 * accelerators are off. On deactivation they are turned back on only if they were on at
 * activation. A window is listed once, and its decorator leaves the list when the window closes.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Interop;
using CSharpUtilities;
using UiViewModels;

namespace ManagedServices.Internal
{
	/// <summary>
	/// Decorates a System.Windows.Window object to be modal for an application 
	/// and allows the disabling of hotkeys.
	/// </summary>
	class WindowDecorator
	{
		public WindowDecorator(Window aWindow, System.Drawing.Icon aIcon)
		{
			mAcceleratorsActivated = false;
			mModalCount = 0;
			mWindow = aWindow;
			mDisableWindowWhenApplicationIsModal = false;
			if (null != aIcon)
			{
				aWindow.Icon = IconTools.ConvertIconToImageSource(aIcon);
			}

			Init(aWindow);
		}


		public WindowDecorator(Window aWindow)
		{
			mAcceleratorsActivated = false;
			mModalCount = 0;
			mWindow = aWindow;
			mDisableWindowWhenApplicationIsModal = false;
			Init(aWindow);
		}


		public void DisableWindow()
		{	
			// do not disable multiple times
			if (0 == mModalCount)
			{
				// Only the first disable saves the state. For example, after two disables and two
				// restores, IsEnabled is back to its original value.
				mOldEnabledState = mWindow.IsEnabled;
				mWindow.IsEnabled = false;
			}
			mModalCount++;
		}
		
		public void RestoreWindow()
		{
			// A restore with a zero count is ignored.
			if (0 < mModalCount)
			{
				--mModalCount;
				if (0 == mModalCount)
				{
					mWindow.IsEnabled = mOldEnabledState;
				}
			}
		}

		public bool DisableWindowWhenApplicationIsModal
		{
			get { return mDisableWindowWhenApplicationIsModal; }
			set { mDisableWindowWhenApplicationIsModal = value; }
		}
	
		public static bool ModalState {
			
			get { return mModalState; }

			set
			{
				// Setting the same value again does nothing, so each window's count changes only
				// once per real change of state.
				if (value != mModalState)
				{
					mModalState = value;
					foreach (WindowDecorator decorator in sDecorators)
					{
						if (decorator.mDisableWindowWhenApplicationIsModal) 
						{
							if (value) decorator.DisableWindow();
							else decorator.RestoreWindow();
						}
					}
				}
			}
		}


		private void Init(Window aWindow)
		{
			// only add to the list when it is the first creation
			foreach (WindowDecorator decorator in sDecorators)
			{
				// A second decorator for a window that is already listed is neither hooked nor
				// added, so it gets no events or modal changes.
				if (aWindow == decorator.mWindow)
				{
					return;
				}
			}

			aWindow.ShowInTaskbar = false;
			aWindow.Activated += HandleActivated;
			aWindow.Deactivated += HandleDeactivated;
			aWindow.Closed += HandleClosed;
			sDecorators.Add(this);
		}

		private void HandleActivated(object sender, EventArgs args)
		{
			mAcceleratorsActivated = AppSDK.AcceleratorsEnabled();
			AppSDK.DisableAccelerators();
		}

		private void HandleDeactivated(object sender, EventArgs args)
		{
			if (mAcceleratorsActivated)
			{
				AppSDK.EnableAccelerators();
			}
			else
			{
				AppSDK.DisableAccelerators();
			}
		}

		private void HandleClosed(object sender, EventArgs args)
		{
			sDecorators.Remove(this);
		}

		private bool mAcceleratorsActivated;
		private static bool mModalState = false;
		private bool mOldEnabledState;
		private int mModalCount;
		private Window mWindow;
		private bool mDisableWindowWhenApplicationIsModal;
		private static List<WindowDecorator> sDecorators = new List<WindowDecorator>();
	}
}
