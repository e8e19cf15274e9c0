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
    }
}
