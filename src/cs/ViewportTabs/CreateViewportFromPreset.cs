using UiViewModels.ViewportTabs;

namespace ManagedServices.ViewportTabs
{
    public class CreateViewportFromPreset : GenericViewportCommand
    {
        public override bool CanExecute(object parameter)
        {
            ViewportPreset preset = parameter as ViewportPreset;
            return preset != null && !preset.IsEditing;
        }

        /// <summary>
        /// Adds a viewport layout tab laid out as the preset says and makes it the active one.
        /// </summary>
        public override unsafe void Execute(object parameter)
        {
            if (CanExecute(parameter))
            {
                MaxSDK.IViewPanelManager* viewPanels = GetViewPanelInterface();
                viewPanels->SetActiveViewPanel(viewPanels->CreateViewPanel(((ViewportPreset)parameter).Layout));
            }
        }
    }
}
