/*
 * These tests cover the command that adds a viewport layout tab from a ViewportPreset. It may run
 * only for a preset that is not being edited. Each run appends a tab with the preset's layout and
 * makes it active, as read back through the host's shared view panel manager.
 */
using ManagedServices.ViewportTabs;
using UiViewModels.ViewportTabs;
using Xunit;

namespace ManagedServices.Tests
{
    public unsafe class CreateViewportFromPresetTests
    {
        [Fact]
        public void CanExecuteOnlyAPresetThatIsNotBeingEdited()
        {
            CreateViewportFromPreset command = new CreateViewportFromPreset();

            Assert.False(command.CanExecute(null));
            Assert.False(command.CanExecute("preset"));
            Assert.False(command.CanExecute(new ViewportPreset { IsEditing = true }));
            Assert.True(command.CanExecute(new ViewportPreset()));
        }

        [Fact]
        public void ExecuteAddsAnActiveTabLaidOutAsThePresetSays()
        {
            MaxSDK.IViewPanelManager* viewPanels = MaxSDK.Global.GetViewPanelManager();
            CreateViewportFromPreset command = new CreateViewportFromPreset();
            // The manager is process-wide and keeps tabs from other tests, so counts and indices
            // are taken relative to this starting count.
            int count = viewPanels->GetViewPanelCount();

            command.Execute(new ViewportPreset { Layout = 7 });
            command.Execute(new ViewportPreset { Layout = 4 });
            Assert.Equal(count + 2, viewPanels->GetViewPanelCount());
            // With count tabs before, the presets land at count and count + 1, and the second one
            // is active.
            Assert.Equal(count + 1, viewPanels->GetActiveViewPanel());
            Assert.Equal(7, viewPanels->GetViewPanelLayout(count));
            Assert.Equal(4, viewPanels->GetViewPanelLayout(count + 1));

            // An editing preset and a non-preset argument must add no tab and leave the active one
            // alone.
            command.Execute(new ViewportPreset { Layout = 2, IsEditing = true });
            command.Execute("preset");
            Assert.Equal(count + 2, viewPanels->GetViewPanelCount());
            Assert.Equal(count + 1, viewPanels->GetActiveViewPanel());
        }
    }
}
