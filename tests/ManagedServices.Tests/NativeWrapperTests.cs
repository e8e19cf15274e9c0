/*
 * These tests check the managed wrappers over native pointers. Menu and MenuItem give back their
 * pointer until disposed. WinFormDockingFrame forwards dock state, floating and geometry to the
 * native docking delegate and its Qt dock widget. Without a delegate, it reports undocked and
 * floating.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace ManagedServices.Tests
{
    public unsafe class NativeWrapperTests
    {
        [Fact]
        public void MenuAndItemHandBackTheirNativePointerUntilDisposed()
        {
            IMenu nativeMenu = new IMenu();
            IMenuItem nativeItem = new IMenuItem();
            Menu menu = new Menu(&nativeMenu);
            MenuItem item = new MenuItem(&nativeItem);

            // NativePointer is the address given to the constructor, and after Dispose it reads
            // IntPtr.Zero.
            Assert.Equal(new IntPtr(&nativeMenu), menu.NativePointer);
            Assert.Equal(new IntPtr(&nativeItem), item.NativePointer);
            menu.Dispose();
            item.Dispose();
            Assert.Equal(IntPtr.Zero, menu.NativePointer);
            Assert.Equal(IntPtr.Zero, item.NativePointer);
        }

        [Fact]
        public void DockingFrameWithoutDelegateFloatsUndocked()
        {
            using (Form form = new Form())
            {
                // With a null delegate, the setters have nothing to write to, so the frame still
                // reports dock state 0 and floating.
                WinFormDockingFrame frame = new WinFormDockingFrame(form, null);
                frame.SetDockState(3);
                frame.SetFloatingPosition(new Point(5, 6));
                Assert.Equal(0, frame.GetDockState());
                Assert.True(frame.IsFloating());
                Assert.False(frame.IsDocked());
            }
        }

        [Fact]
        public void DockingFrameForwardsToTheHostsDockWidget()
        {
            QDockWidget dockWidget = new QDockWidget();
            // The native chain lives on the stack, with each struct holding the next one's
            // address, so the test can read the widget fields the frame writes.
            QmaxDockingWinHostDelegate hostDelegate = new QmaxDockingWinHostDelegate { DockWidget = &dockWidget };
            WinFormDockingDelegate dockingDelegate = new WinFormDockingDelegate { HostDelegate = &hostDelegate };
            using (Form form = new Form())
            {
                WinFormDockingFrame frame = new WinFormDockingFrame(form, &dockingDelegate);

                frame.SetDockState(2);
                Assert.Equal(2, frame.GetDockState());
                Assert.True(frame.IsDocked());
                Assert.False(frame.IsFloating());

                // Setting a floating position makes the widget float and moves it to (40, 30), so
                // the frame stops reporting docked.
                frame.SetFloatingPosition(new Point(40, 30));
                Assert.True(dockWidget.Floating);
                Assert.Equal(40, dockWidget.Widget.X);
                Assert.Equal(30, dockWidget.Widget.Y);
                Assert.True(frame.IsFloating());
                Assert.False(frame.IsDocked());

                frame.SetFloatingSize(new Size(300, 200));
                Assert.Equal(300, dockWidget.Widget.Width);
                Assert.Equal(200, dockWidget.Widget.Height);
            }
        }
    }
}
