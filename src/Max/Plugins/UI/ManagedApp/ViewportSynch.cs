/*
 * Connects a WPF control whose DataContext is a Viewports model to the viewport tabs. Tab
 * selection is forwarded along with the model's Views, and list updates re-run ConfigureControl.
 * While the model is in adding mode, keyboard accelerators are suspended. Shutdown and both
 * Dispose paths end in Cleanup.
 */
using System;
using System.ComponentModel;
using System.Windows;
using UiViewModels.ViewportTabs;
using CSharpUtilities;
using UiViewModels.Commands;

using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using NativeManagedPackaging;

using ManagedServices;
using MaxSDK;

namespace ManagedServices.ViewportTabs
{
    /// <summary>
    /// Fixed 16-byte sequential layout, held only through the unmanaged mNotifier pointer; nothing
    /// here reads mData.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ViewportsChangedNotifier
    {
        private long mData;
    }

    public partial class ViewportSynch : IDisposable
    {
        #region Lifetime
        private void Shutdown()
        {
            this.Cleanup();
        }
        #endregion

        public void SetActiveViewportTab(int newIndex)
        {
            // The field is read once, so the null check and the DataContext access use the same
            // control. With no control, or a DataContext that is not Viewports, the call does
            // nothing.
            FrameworkElement control = this.mControl;
            if (null != control) {
                Viewports vp = control.DataContext as Viewports;
                if (null != vp) {
                    SetActiveViewportTab(newIndex, vp.Views);
                }
            }
        }

        public void UpdatedViewportsList()
        {
            ConfigureControl();
        }

        public void HandleViewportsPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            Viewports vp = sender as Viewports;
            if (null != vp) {
                if (args.PropertyName == Viewports.IsInAddingPropertyName) {
                    if (vp.IsInAdding) {
                        // The state is saved before disabling; reading it afterwards would always
                        // record "disabled" and the restore below would leave accelerators off.
                        mOldAcceleratorsEnabled = AppSDK.AcceleratorsEnabled();
                        MaxSDK.AppSDK.DisableAccelerators();
                        // Presets are reloaded each time adding starts.
                        vp.Presets = LoadViewPanelPresets();
                    } else {
                        // Restores the state saved when adding began. If adding ends without
                        // having started, the field keeps its default false and accelerators are
                        // disabled.
                        if (mOldAcceleratorsEnabled) {
                            MaxSDK.AppSDK.EnableAccelerators();
                        } else {
                            MaxSDK.AppSDK.DisableAccelerators();
                        }
                    }
                }
            }
        }

        #region Events and Handlers
        #endregion

        #region Commands
        #endregion

        #region Properties
        public System.Windows.FrameworkElement Control
        {
            get { return mControl; }
            set
            {
                mControl = value;
            }
        }

        private System.Windows.FrameworkElement mControl;
        unsafe private ViewportsChangedNotifier* mNotifier;
        private bool mOldAcceleratorsEnabled;
        #endregion

        #region Dispose / Finalizer
        /// <summary>
        /// Both branches call Cleanup, so explicit disposal and finalization run the same teardown.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing) { // disposing == true.
                     // Dispose managed resources.
                this.Cleanup();
            } else {
                // Destructor
                this.Cleanup();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
