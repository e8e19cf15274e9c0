/*
 * Handlers for WPF keyboard focus events: gaining focus records whether application accelerators
 * were on and turns them off, and losing focus turns them back on only if they were on before.
 */
using ManagedServices.Internal;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Input;
using System.Windows.Forms;

namespace ManagedServices
{
    public class KeyboardFocusDecorator
    {
        public KeyboardFocusDecorator()
        {
        }

        public void HandleWpfGotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs args)
        {
            mPreviousState = AppSDK.AcceleratorsEnabled();
            AppSDK.DisableAccelerators();
        }

        public void HandleWpfLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs args)
        {
            if (mPreviousState)
            {
                AppSDK.EnableAccelerators();
            }

            // Clearing the saved state means a lost-focus event with no got-focus before it leaves
            // the accelerators as they are.
            mPreviousState = false;
        }

        bool mPreviousState;
    }
}
