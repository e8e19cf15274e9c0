namespace ManagedServices.Internal
{
    /// <summary>
    /// Provides functions and wrappers for internal use only.  Please use the AppSDK class if you are creating
    /// an application add-in or behavioral add-in.
    /// </summary>
    public class InternalAppSDK
    {
        public InternalAppSDK()
        {
        }
    }
}
