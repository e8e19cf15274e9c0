// Stand-in for the host's (3ds Max's) native SDK types, which the library only ever holds through pointers,
// and for its native docking frame: the WinForms docking delegate and the Qt dock widget it hands out.
namespace NativeManagedPackaging
{
    /// <summary>
    /// The host's native functions on its docking delegate and Qt widgets.
    /// </summary>
    public static unsafe class Native
    {
        public static class WinFormDockingDelegate
        {
            public static int GetDockState(global::WinFormDockingDelegate* dockDelegate)
            {
                return dockDelegate->DockState;
            }

            public static void SetDockState(global::WinFormDockingDelegate* dockDelegate, int dockState)
            {
                dockDelegate->DockState = dockState;
            }

            public static bool GetIsFloating(global::WinFormDockingDelegate* dockDelegate)
            {
                return dockDelegate->HostDelegate->DockWidget->Floating;
            }

            public static global::QmaxDockingWinHostDelegate* GetAsQmaxDockingWinHostDelegate(global::WinFormDockingDelegate* dockDelegate)
            {
                return dockDelegate->HostDelegate;
            }
        }

        public static class QmaxDockingWinHostDelegate
        {
            public static global::QDockWidget* GetWidget(global::QmaxDockingWinHostDelegate* hostDelegate)
            {
                return hostDelegate->DockWidget;
            }
        }

        public static class QDockWidget
        {
            public static bool IsFloating(global::QDockWidget* dockWidget)
            {
                return dockWidget->Floating;
            }

            public static void SetFloating(global::QDockWidget* dockWidget, bool floating)
            {
                dockWidget->Floating = floating;
            }
        }

        public static class QWidget
        {
            public static void Move(global::QWidget* widget, int x, int y)
            {
                widget->X = x;
                widget->Y = y;
            }

            public static void Resize(global::QWidget* widget, int width, int height)
            {
                widget->Width = width;
                widget->Height = height;
            }
        }
    }
}

public struct ClassDesc { }

public struct IMenu { }

public struct IMenuItem { }

public struct MaxIcon { }

public struct WPFManagedDockingFrame { }

/// <summary>
/// A Qt widget: keeps its position and size.
/// </summary>
public struct QWidget
{
    public int X;
    public int Y;
    public int Width;
    public int Height;
}

/// <summary>
/// A Qt dock widget: begins with its QWidget part, and keeps whether it floats.
/// </summary>
public struct QDockWidget
{
    public QWidget Widget;
    public bool Floating;
}

/// <summary>
/// The host's docking delegate for a window: hands out its dock widget.
/// </summary>
public unsafe struct QmaxDockingWinHostDelegate
{
    public QDockWidget* DockWidget;
}

/// <summary>
/// The native docking delegate that the host makes for a WinForms form: keeps its dock state and its host delegate.
/// </summary>
public unsafe struct WinFormDockingDelegate
{
    public int DockState;
    public QmaxDockingWinHostDelegate* HostDelegate;
}

public static class NativeCalls
{
    /// <summary>
    /// Tells the host's docking frame that its content's minimum or maximum size changed; the stand-in has no frame to lay out.
    /// </summary>
    public static unsafe void WPFManagedDockingFrameOnMinMax(WPFManagedDockingFrame* dockingFrame)
    {
    }
}
