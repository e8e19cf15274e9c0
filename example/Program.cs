/*
 * Runs each library service once from a console program and prints what it reports, so each output
 * line pairs a call with its visible result. Native objects such as ClassDesc, IMenu, QDockWidget
 * and the delegate structs are Main's own locals, passed to wrappers by address. SaveAction gives
 * the action entry a command whose Execute only counts calls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ManagedServices;
using ManagedServices.Internal;
using ManagedServices.Renderers;
using ManagedServices.ViewportTabs;
using UiViewModels.Actions;
using UiViewModels.ViewportTabs;

namespace ManagedServicesExample
{
    /// <summary>
    /// Plays the host's part: sets up the host stand-in's state, then calls each job of the library once.
    /// </summary>
    unsafe class Program
    {
        /// <summary>
        /// Every property returns a fixed value, so the printed enabled, checked and visible states
        /// can be checked against these constants.
        /// </summary>
        class SaveAction : ICuiActionCommand
        {
            /// <summary>
            /// Incremented by Execute; Main prints it to show whether the entry's Execute reached
            /// this command.
            /// </summary>
            public int Executed;
            public string ActionText { get { return "Save"; } }
            public string Category { get { return "File"; } }
            public string InternalActionText { get { return "Save"; } }
            public string InternalCategory { get { return "File"; } }
            public string ButtonText { get { return "Save"; } }
            public string MenuText { get { return "&Save"; } }
            public string TooltipKey { get { return "Save"; } }
            public bool IsVisible { get { return true; } }
            public bool IsEnabled { get { return true; } }
            public bool IsChecked { get { return false; } }
            public void Execute(object parameter) { Executed++; }
        }

        /// <summary>
        /// Taking &amp; of these locals requires unmanaged struct types, and each pointer stays
        /// valid only while Main runs, which covers every wrapper built here.
        /// </summary>
        static void Main()
        {
            ClassDesc standard = new ClassDesc();
            ClassDesc scanline = new ClassDesc();
            // The reference holds the stack address of standard, not a copy.
            ClassDescReference reference = new ClassDescReference(&standard);
            Renderer renderer = new Renderer(reference.Get());
            // C# evaluates arguments left to right, so both Equals calls run before Release, and
            // the final Get sees the reference after release.
            Console.WriteLine("ClassDescReference/Renderer: same ClassDesc equal {0}, other ClassDesc equal {1}, released {2}, after release {3}",
                renderer.Equals(new Renderer(&standard)), renderer.Equals(new Renderer(&scanline)),
                reference.Release() == &standard, reference.Get() == null ? "none" : "kept");

            // The constructor string holds description|pattern pairs, and the two Append calls add
            // a description and then its pattern in the same order.
            FileDialogFilterList filters = new FileDialogFilterList("Max scenes|*.max|All files|*.*");
            filters.Append("Text");
            filters.Append("*.txt");
            Console.WriteLine("FileDialogFilterList: second filter {0} ({1}), composed \"{2}\"",
                filters.GetFilterDescriptor(1), filters.GetFilterExtension(1), filters.FilterString);

            AppSDK.DisableAccelerators();
            // Read while accelerators are off; AcceleratorsEnabled turns the native nonzero result
            // into true.
            bool disabled = AppSDK.AcceleratorsEnabled();
            AppSDK.EnableAccelerators();
            Console.WriteLine("AppSDK: accelerators after disable {0}, after enable {1}", disabled, AppSDK.AcceleratorsEnabled());

            // Values are written through MaxSDK.Global and read back through SpinnerSettings, so
            // the output shows whether the two agree.
            MaxSDK.Global.SetSpinnerPrecision(4);
            MaxSDK.Global.SetSnapSpinner(1);
            MaxSDK.Global.SetSnapSpinValue(0.5f);
            MaxSDK.Global.SetSpinnerWrap(0);
            Console.WriteLine("SpinnerSettings: precision {0}, global scale {1} at {2}, near wrap {3} at {4}",
                SpinnerSettings.GetPrecision(), SpinnerSettings.IsGlobalScaleEnabled(), SpinnerSettings.GetGlobalScale(),
                SpinnerSettings.IsNearWrapEnabled(), SpinnerSettings.GetNearWrapDistance());

            SaveAction save = new SaveAction();
            ManagedCUIActionEntry entry = new ManagedCUIActionEntry(save);
            entry.Execute();
            Console.WriteLine("ManagedCUIActionEntry: executed {0} time(s), enabled {1}, checked {2}, visible {3}",
                save.Executed, entry.IsEnabled(), entry.IsChecked(), entry.IsVisible());

            CreateViewportFromPreset create = new CreateViewportFromPreset();
            ViewportPreset preset = new ViewportPreset { Layout = 4 };
            create.Execute(preset);
            // Same call GenericViewportCommand.GetViewPanelInterface makes, so this reads the
            // panel state the command just changed.
            MaxSDK.IViewPanelManager* viewPanels = MaxSDK.Global.GetViewPanelManager();
            // The second CanExecute uses a preset with IsEditing set, to compare against the plain
            // preset.
            Console.WriteLine("CreateViewportFromPreset: can execute {0}, while editing {1}; tabs {2}, active tab layout {3}",
                create.CanExecute(preset), create.CanExecute(new ViewportPreset { IsEditing = true }),
                viewPanels->GetViewPanelCount(), viewPanels->GetViewPanelLayout(viewPanels->GetActiveViewPanel()));

            // Pointer chain: frame to dockingDelegate, to hostDelegate, to dockWidget, whose
            // Widget geometry is printed to show where the frame's position and size calls ended
            // up.
            QDockWidget dockWidget = new QDockWidget();
            QmaxDockingWinHostDelegate hostDelegate = new QmaxDockingWinHostDelegate { DockWidget = &dockWidget };
            WinFormDockingDelegate dockingDelegate = new WinFormDockingDelegate { HostDelegate = &hostDelegate };
            // The using blocks dispose frame before form, while the chained locals still exist.
            using (Form form = new Form())
            using (WinFormDockingFrame frame = new WinFormDockingFrame(form, &dockingDelegate))
            {
                frame.SetDockState(1);
                bool docked = frame.IsDocked();
                frame.SetFloatingPosition(new Point(100, 50));
                frame.SetFloatingSize(new Size(320, 240));
                Console.WriteLine("WinFormDockingFrame: dock state {0}, docked {1}, then floating {2} at {3},{4} size {5}x{6}",
                    frame.GetDockState(), docked, frame.IsFloating(),
                    dockWidget.Widget.X, dockWidget.Widget.Y, dockWidget.Widget.Width, dockWidget.Widget.Height);
            }

            IMenu nativeMenu = new IMenu();
            ManagedServices.Menu menu = new ManagedServices.Menu(&nativeMenu);
            // True only if the wrapper exposes the same address it was given.
            Console.WriteLine("Menu: native pointer is the host's menu {0}", menu.NativePointer == new IntPtr(&nativeMenu));

            // Format X prints each code in hexadecimal.
            Console.WriteLine("MaxInternalNotificationCodes: WriteActionsOverlayFile 0x{0:X}, ActionsModified 0x{1:X}, AltKeyUp 0x{2:X}",
                MaxInternalNotificationCodes.WriteActionsOverlayFile, MaxInternalNotificationCodes.ActionsModified,
                MaxInternalNotificationCodes.AltKeyUp);
        }
    }
}
