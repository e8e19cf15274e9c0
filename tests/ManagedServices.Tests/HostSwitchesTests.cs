/*
 * These tests check that the accelerator switch and SpinnerSettings report the host state set
 * through MaxSDK.AppSDK and MaxSDK.Global.
 */
using Xunit;

namespace ManagedServices.Tests
{
    public class HostSwitchesTests
    {
        [Fact]
        public void AppSDKDisablesAndEnablesTheHostsAccelerators()
        {
            // The wrapper turns the host's 0 or 1 into a bool, so these assertions exercise that
            // conversion in both directions.
            AppSDK.DisableAccelerators();
            Assert.False(AppSDK.AcceleratorsEnabled());
            AppSDK.EnableAccelerators();
            Assert.True(AppSDK.AcceleratorsEnabled());
        }

        [Fact]
        public void SpinnerSettingsAnswerFromTheHostsPreferences()
        {
            // Snap and wrap flags are ints: 0 must read false, and 1 or 2 must read true.
            MaxSDK.Global.SetSpinnerPrecision(5);
            MaxSDK.Global.SetSnapSpinner(0);
            MaxSDK.Global.SetSnapSpinValue(0.25f);
            MaxSDK.Global.SetSpinnerWrap(1);

            Assert.Equal(5, SpinnerSettings.GetPrecision());
            Assert.False(SpinnerSettings.IsGlobalScaleEnabled());
            Assert.Equal(0.25f, SpinnerSettings.GetGlobalScale());
            Assert.True(SpinnerSettings.IsNearWrapEnabled());

            MaxSDK.Global.SetSnapSpinner(2);
            MaxSDK.Global.SetSpinnerWrap(0);
            Assert.True(SpinnerSettings.IsGlobalScaleEnabled());
            Assert.False(SpinnerSettings.IsNearWrapEnabled());
        }
    }
}
