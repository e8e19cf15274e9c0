// Stand-in for the host's (3ds Max's) native SDK functions and interfaces in namespace MaxSDK:
// its spinner preferences, its keyboard-accelerator switch, its workspace manager and its view panel manager.
using System;
using System.Runtime.InteropServices;

namespace MaxSDK
{
    /// <summary>
    /// The host's global functions, answering from the preferences it holds.
    /// </summary>
    public static unsafe class Global
    {
        private static int sSpinnerPrecision;
        private static int sSnapSpinner;
        private static float sSnapSpinValue;
        private static int sSpinnerWrap;
        private static IViewPanelManager* sViewPanelManager;

        public static int GetSpinnerPrecision() { return sSpinnerPrecision; }
        public static void SetSpinnerPrecision(int precision) { sSpinnerPrecision = precision; }

        public static int GetSnapSpinner() { return sSnapSpinner; }
        public static void SetSnapSpinner(int snap) { sSnapSpinner = snap; }

        public static float GetSnapSpinValue() { return sSnapSpinValue; }
        public static void SetSnapSpinValue(float value) { sSnapSpinValue = value; }

        public static int GetSpinnerWrap() { return sSpinnerWrap; }
        public static void SetSpinnerWrap(int wrap) { sSpinnerWrap = wrap; }

        /// <summary>
        /// The host's one view panel manager.
        /// </summary>
        public static IViewPanelManager* GetViewPanelManager()
        {
            if (null == sViewPanelManager) {
                sViewPanelManager = (IViewPanelManager*)Marshal.AllocHGlobal(sizeof(IViewPanelManager));
                *sViewPanelManager = new IViewPanelManager();
            }
            return sViewPanelManager;
        }
    }

    /// <summary>
    /// The host's keyboard-accelerator switch.
    /// </summary>
    public static class AppSDK
    {
        private static bool sAcceleratorsEnabled = true;

        public static int AcceleratorsEnabled() { return sAcceleratorsEnabled ? 1 : 0; }

        public static void DisableAccelerators() { sAcceleratorsEnabled = false; }

        public static void EnableAccelerators() { sAcceleratorsEnabled = true; }
    }

    /// <summary>
    /// The host's view panel manager: the layouts of its viewport layout tabs and which tab is active.
    /// </summary>
    public unsafe struct IViewPanelManager
    {
        private int* mLayouts;
        private int mCount;
        private int mActive;

        public int GetViewPanelCount() { return mCount; }

        public int GetViewPanelLayout(int index) { return mLayouts[index]; }

        public int GetActiveViewPanel() { return mActive; }

        public void SetActiveViewPanel(int index) { mActive = index; }

        /// <summary>
        /// Adds a tab laid out as <paramref name="layout"/> says and answers its index.
        /// </summary>
        public int CreateViewPanel(int layout)
        {
            IntPtr size = new IntPtr((mCount + 1) * sizeof(int));
            mLayouts = (int*)(null == mLayouts ? Marshal.AllocHGlobal(size) : Marshal.ReAllocHGlobal((IntPtr)mLayouts, size));
            mLayouts[mCount] = layout;
            return mCount++;
        }
    }

    public struct IWorkspaceManager { }

    namespace Workspaces
    {
        public static unsafe class WorkspaceManager
        {
            private static IWorkspaceManager* sInterface;

            /// <summary>
            /// The host's one workspace manager.
            /// </summary>
            public static IWorkspaceManager* GetInterface()
            {
                if (null == sInterface) {
                    sInterface = (IWorkspaceManager*)Marshal.AllocHGlobal(sizeof(IWorkspaceManager));
                }
                return sInterface;
            }
        }
    }
}
