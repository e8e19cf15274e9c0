namespace ManagedServices.Workspaces {
	/// <summary>
	/// Provides simple static requests for the current workspace interface and
	/// allows command handlers to raise the CanExecuteChanged event.
	/// </summary>
	public abstract class GenericWorkspaceCommand : GenericCommand{
		protected unsafe static MaxSDK.IWorkspaceManager* GetWorkspaceInterface()
		{
			return MaxSDK.Workspaces.WorkspaceManager.GetInterface();
		}
	}
}
