namespace ManagedServices.ViewportTabs {
	/// <summary>
	/// Provides simple static requests for the host's view panel interface, which holds
	/// the viewport layout tabs.
	/// </summary>
	public abstract class GenericViewportCommand : GenericCommand{
		protected unsafe static MaxSDK.IViewPanelManager* GetViewPanelInterface()
		{
			return MaxSDK.Global.GetViewPanelManager();
		}
	}
}
