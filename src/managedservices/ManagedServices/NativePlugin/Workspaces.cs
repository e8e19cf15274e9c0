/*
 * Rebuilds the workspace manager's list from the CuiUpdater singleton, marking the loaded
 * workspace active and wiring a delete command and change handlers onto each item and subsystem. A
 * reparsing flag stays set for the whole rebuild and is restored afterward. When no manager is
 * set, nothing is rebuilt.
 */
using System.Windows.Input;

using NativeManagedPackaging;
using ManagedServices;

using UiViewModels.Commands;
using UiViewModels.Workspaces;
using System.Collections.ObjectModel;
using UiViewModels.Registration;
using System.Windows;
using MaxSDK;

namespace ManagedServices.Workspaces
{
    public partial class WorkspaceSynch
    {
        public WorkspaceSynch()
        {
            mReparsingLock = false;
        }

        public void ReparseWorkspaces()
        {
            // Keeping the prior value lets a nested call restore it rather than clear it early,
            // and the finally block restores it even if the rebuild throws.
            bool oldLock = mReparsingLock;
            try {
                mReparsingLock = true;
                if (null != mWorkspaceManager) {
                    ObservableCollection<WorkspaceLoaderItem> workspaces = CuiUpdater.GetInstance().GetWorkspaces();

                    mWorkspaceManager.Workspaces.Clear();
                    string currentWorkspace = CuiUpdater.GetInstance().GetLoadedWorkspace();

                    // A single delete command instance is shared by every item.
                    ICommand deleteCommand = new DeleteWorkspaceCommand();
                    foreach (WorkspaceLoaderItem item in workspaces) {
                        // If no identifier matches the loaded workspace, CurrentActiveWorkspace is
                        // not reassigned and keeps its earlier value.
                        item.IsActive = item.Identifier == currentWorkspace;
                        item.DeleteCommand = deleteCommand;
                        item.PropertyChanged += HandleWorkspaceItemPropertyChanged;
                        foreach (WorkspaceLoaderItemSubsystem subsystem in item.Subsystems) {
                            subsystem.PropertyChanged += HandleWorkspaceItemSubsystemPropertyChanged;
                        }

                        mWorkspaceManager.Workspaces.Add(item);
                        if (item.IsActive) {
                            mWorkspaceManager.CurrentActiveWorkspace = item;
                        }
                    }
                }
            }
            finally {
                mReparsingLock = oldLock;
            }
        }

        private bool mReparsingLock;

        private WorkspaceManager mWorkspaceManager;
    }
}
