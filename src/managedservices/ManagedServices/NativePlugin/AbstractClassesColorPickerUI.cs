/*
 * Declares the callbacks an HSV color picker raises: button press and release, color changes,
 * teardown with a position, and OK or Cancel.
 */
using CSharpUtilities;
using System.Runtime.InteropServices;

using System.Windows.Forms;

using System.Drawing;
using MaxSDK;

namespace ManagedServices
{
    /// <summary>
    /// Support C# callback for HSV.
    /// </summary>
    public interface IManagedHsvCallback
    {
        void ButtonDown();

        /// <summary>
        /// U1 marshals the bool as a single byte.
        /// </summary>
        void ButtonUp([MarshalAs(UnmanagedType.U1)]bool accept);

        void ColorChanged(System.Windows.Media.Color aColor,
                         [MarshalAs(UnmanagedType.U1)]bool buttonUp);

        void BeingDestroyed(System.Windows.Point pos);

        void OnOK();

        void OnCancel();
    }
}
