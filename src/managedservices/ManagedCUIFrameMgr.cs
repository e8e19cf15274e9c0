namespace ManagedServices
{
    namespace Internal
    {
        /// <summary>
        /// A singleton class responsible for registering the event listening for the managed frame wrapper.
        /// </summary>
        public partial class ManagedCUIFrameMgr
        {
            private static ManagedCUIFrameMgr sInstance;

            /// <summary>
            /// Provide access to the singleton instance of the manager.
            /// </summary>
            public static ManagedCUIFrameMgr Instance { get { return sInstance; } }

            /// <summary>
            /// Register the CUI (unmanaged) frame's event listener.
            /// </summary>
            /// <param name="dockableContent">The CUI dockable content whose configuration events are handled.</param>
            public static void RegisterHandlers(UiViewModels.Actions.ICuiDockableContent dockableContent)
            {
                dockableContent.LoadingConfiguration += sInstance.HandleLoadConfiguration;
                dockableContent.SavingConfiguration += sInstance.HandleSaveConfiguration;
                dockableContent.ResettingConfiguration += sInstance.HandleResetConfiguration;
            }

            private unsafe ManagedCUIFrame* GetFrame(object aContentInterface)
            {
                UiViewModels.Actions.ICuiDockableContent iface = aContentInterface as UiViewModels.Actions.ICuiDockableContent;
                if (null == iface)
                    return null;
                return ManagedCUIFrameMgr_GetAllFrames(ManagedInterface(), iface);
            }

            private ManagedCUIFrameMgr()
            {
            }
            static ManagedCUIFrameMgr()
            {
                sInstance = new ManagedCUIFrameMgr();
            }
        }
    }
}
