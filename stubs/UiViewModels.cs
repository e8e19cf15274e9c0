// Stand-in for the host's (3ds Max's) managed UiViewModels assembly: the CUI action and dockable content
// interfaces that the library adapts, and the viewport preset a user picks for a new viewport layout tab.
using System;

namespace UiViewModels.Actions
{
    public interface ICuiAction
    {
        string ActionText { get; }
        string Category { get; }
        string InternalActionText { get; }
        string InternalCategory { get; }
        string ButtonText { get; }
        string MenuText { get; }
        string TooltipKey { get; }
        bool IsVisible { get; }
        bool IsEnabled { get; }
        bool IsChecked { get; }
    }

    public interface ICuiActionCommand : ICuiAction
    {
        void Execute(object parameter);
    }

    public class DockStates
    {
        public enum Dock { }
    }

    public class CuiDockableContentConfigEventArgs : EventArgs { }

    public interface ICuiDockableContent
    {
        object CreateDockableContent();
        string ObjectName { get; }
        string WindowTitle { get; }
        Type ContentType { get; }
        bool InvalidateOnMoved { get; }
        bool DestroyOnClose { get; set; }
        void SetContentDockMode(object dockableContent, DockStates.Dock dockMode);
        DockStates.Dock DockingModes { get; }
        bool NeedsKeyboardFocus { get; }
        bool DocksMaximized { get; }
        bool IsMainContent { get; }
        event EventHandler<EventArgs> ResettingConfiguration;
        event EventHandler<CuiDockableContentConfigEventArgs> SavingConfiguration;
        event EventHandler<CuiDockableContentConfigEventArgs> LoadingConfiguration;
    }
}

namespace UiViewModels.ViewportTabs
{
    /// <summary>
    /// A viewport layout preset: the layout a new tab takes, and whether the user is still editing it.
    /// </summary>
    public class ViewportPreset
    {
        public bool IsEditing { get; set; }
        public int Layout { get; set; }
    }
}
