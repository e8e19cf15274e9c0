using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing.Design;

using CSharpUtilities;

using NativeManagedPackaging;

using ManagedServices;
using MaxSDK;
using ManagedServices.Internal;

namespace ManagedServices
{
    /// <summary>
    /// The DockingFrame for WinForms.
    /// This is a base class to allow WinForms to plug into the native docking frame.
    /// </summary>
    public class WinFormDockingFrame : IDisposable
    {
        private Form mForm;

        /// <summary>
        /// Not owned here. ReleaseReferences and Dispose only null this pointer and never free it.
        /// </summary>
        unsafe private WinFormDockingDelegate* mDockingDelegate;

        #region Constructor, de-constructors
        unsafe public WinFormDockingFrame(Form form, WinFormDockingDelegate* dockingDelegate)
        {
            mForm = form;
            mDockingDelegate = dockingDelegate;
        }

        unsafe private void ReleaseReferences()
        {
            mDockingDelegate = null;
            mForm = null;
        }
        #endregion

        /// <summary>
        /// Get the docking state of the delegate.
        /// </summary>
        public unsafe int GetDockState()
        {
            // Read into a local so the null check and the native call use the same pointer, even
            // if Dispose clears the field in between.
            WinFormDockingDelegate* dockDel = mDockingDelegate;
            if (null != dockDel) {
                return Native.WinFormDockingDelegate.GetDockState(dockDel);
            }

            // 0 is returned when no delegate is attached.
            return 0;
        }

        /// <summary>
        /// Set the docking state of the delegate.
        /// This triggers an event on the native side to forward the call over there.
        /// </summary>
        /// <param name="dockState">The new dock state.</param>
        public unsafe void SetDockState(int dockState)
        {
            WinFormDockingDelegate* dockDel = mDockingDelegate;
            if (null != dockDel) {
                Native.WinFormDockingDelegate.SetDockState(dockDel, dockState);
            }
        }

        /// <summary>
        /// Query if we're in a floating state.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsFloating()
        {
            WinFormDockingDelegate* dockDel = mDockingDelegate;
            if (null != dockDel) {
                return Native.WinFormDockingDelegate.GetIsFloating(dockDel);
            }
            // With no delegate this reports floating while IsDocked reports false, so the two
            // answers stay opposite.
            return true;
        }

        /// <summary>
        /// Query if we're in a docked state.
        /// An inidividual window can't determine what state it is because the native docking frame could set it differently (e.g., a different dock state).
        /// We forward the answer to the native object, which should know and respond with the right value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsDocked()
        {
            WinFormDockingDelegate* dockDel = mDockingDelegate;
            if (null != dockDel) {
                // Docked is derived as not floating; there is no separate docked query.
                return !Native.WinFormDockingDelegate.GetIsFloating(dockDel);
            }
            return false;
        }

        /// <summary>
        /// Set the floating position of the dock widget.
        /// </summary>
        /// <param name="newPos"> New position relative to the screen </param>
        public unsafe void SetFloatingPosition(System.Drawing.Point newPos)
        {
            WinFormDockingDelegate* dockDel = mDockingDelegate;
            if (null != dockDel) {
                QmaxDockingWinHostDelegate* hostDel = Native.WinFormDockingDelegate.GetAsQmaxDockingWinHostDelegate(dockDel);
                if (null != hostDel) {
                    QDockWidget* dockWidget = Native.QmaxDockingWinHostDelegate.GetWidget(hostDel);
                    if (null != dockWidget) {
                        // A docked widget is made floating first, because newPos is relative to
                        // the screen and only a floating dock widget is positioned that way.
                        if (!Native.QDockWidget.IsFloating(dockWidget)) {
                            Native.QDockWidget.SetFloating(dockWidget, true);
                        }
                        // QDockWidget derives from QWidget, so the cast lets the QWidget move
                        // apply to it.
                        Native.QWidget.Move((QWidget*)dockWidget, newPos.X, newPos.Y);
                    }
                }
            }
        }

        /// <summary>
        /// Set the floating size of the dock widget.
        /// </summary>
        /// <param name="newSize"> New size of the dock widget </param>
        public unsafe void SetFloatingSize(System.Drawing.Size newSize)
        {
            WinFormDockingDelegate* dockDel = mDockingDelegate;
            if (null != dockDel) {
                QmaxDockingWinHostDelegate* hostDel = Native.WinFormDockingDelegate.GetAsQmaxDockingWinHostDelegate(dockDel);
                if (null != hostDel) {
                    QDockWidget* dockWidget = Native.QmaxDockingWinHostDelegate.GetWidget(hostDel);
                    if (null != dockWidget) {
                        // Unlike SetFloatingPosition, the floating state is left as it is, so this
                        // resizes the widget whether docked or floating.
                        Native.QWidget.Resize((QWidget*)dockWidget, newSize.Width, newSize.Height);
                    }
                }
            }
        }

        protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Only explicit disposal clears the references. The finalizer path has nothing to do,
            // since neither pointer is freed here.
            if (disposing) { // disposing == true.
                mDockingDelegate = null;
                mForm = null;
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #region Properties
        #endregion
    }
}
