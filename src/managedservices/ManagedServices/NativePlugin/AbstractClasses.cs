using System;
using CSharpUtilities;
using NativeManagedPackaging;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using ManagedServices.Internal;

using ManagedServices;

using System.Windows.Forms;
using UiViewModels;

using System.Windows;
using MaxSDK;

namespace ManagedServices
{
    /// <summary>
    /// Singleton class to subvert direct access to global functions inside managedServices.dll
    /// </summary>
    public class SceneExplorerManager : IDisposable
    {
        static private SceneExplorerManager sInstance = null;

        /// <summary>
        /// Getter function for the instance of the scene explorer.
        /// </summary>
        static public SceneExplorerManager Instance
        {
            get
            {
                // Created on first access. The private constructor makes this getter the only way
                // to get an instance.
                if (null == sInstance) {
                    sInstance = new SceneExplorerManager();
                }
                return sInstance;
            }
        }

        #region Constructor, Destructor
        private SceneExplorerManager()
        {

        }
        #endregion

        /// <summary>
        /// Nothing is held, so Dispose only suppresses finalization. sInstance keeps returning the
        /// same object after it is disposed.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public abstract class SceneUtilities
    {
        public SceneUtilities()
        {

        }
    }

    /// <summary>
    /// Class to fetch 3dsmax settings for spinners.
    /// </summary>
    public abstract class SpinnerSettings
    {
        /// <summary>
        /// Get the precision setting for 3dsmax.
        /// </summary>
        public static int GetPrecision()
        {
            return MaxSDK.Global.GetSpinnerPrecision();
        }

        /// <summary>
        /// Get the global scale for 3dsmax, which is either on/off.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool IsGlobalScaleEnabled()
        {
            // The native value is an integer flag, and any nonzero value counts as enabled.
            return 0 != MaxSDK.Global.GetSnapSpinner();
        }

        /// <summary>
        /// Get the actual global scale value.
        /// </summary>
        public static float GetGlobalScale()
        {
            return MaxSDK.Global.GetSnapSpinValue();
        }

        /// <summary>
        /// Get whether near wrap is enabled.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool IsNearWrapEnabled()
        {
            return (0 != MaxSDK.Global.GetSpinnerWrap());
        }

        /// <summary>
        /// Get the distance that mouse movement wraps, for when "near wrap" is enabled.
        /// </summary>
        public static int GetNearWrapDistance()
        {
            // Fixed at 40 rather than read from native settings like the other getters, whatever
            // the wrap setting is.
            return 40;
        }

        public SpinnerSettings()
        {
        }
    }
}
