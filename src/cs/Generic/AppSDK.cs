namespace ManagedServices
{
    /// <summary>
    /// Provides functions for application add-ins and behavioral add-ins.
    /// </summary>
    public static class AppSDK
    {
        /// <summary>
        /// Get whether the host's keyboard accelerators are enabled.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool AcceleratorsEnabled()
        {
            return 0 != MaxSDK.AppSDK.AcceleratorsEnabled();
        }

        /// <summary>
        /// Disable the host's keyboard accelerators.
        /// </summary>
        public static void DisableAccelerators()
        {
            MaxSDK.AppSDK.DisableAccelerators();
        }

        /// <summary>
        /// Enable the host's keyboard accelerators.
        /// </summary>
        public static void EnableAccelerators()
        {
            MaxSDK.AppSDK.EnableAccelerators();
        }
    }
}
