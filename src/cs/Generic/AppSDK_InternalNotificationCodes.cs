namespace ManagedServices
{
    /// <summary>
    /// Provides unique identifiers passed to interested parties throughtout the application 
    /// to facilitate inter-object cooperation.
    /// </summary>
    public abstract class MaxInternalNotificationCodes
    {
        public MaxInternalNotificationCodes()
        {
        }

        static MaxInternalNotificationCodes()
        {
            AltKeyUp = 0x70000011;
            ActionsModified = 0x70000010;
            WriteActionsOverlayFile = 0x7000000F;
        }

        #region Codes managed interest.
        /// <summary>
        /// Request to write out an action overlay XML file. 
        /// <para>wParam: (int) MaxNotificationCodes.WriteActionsOverlayFile</para>
        /// <para>lParam: (int) 0</para>
        /// <para>lProc: LRESULT IdleHandler(WPARAM wParam, LPARAM lParam,LPARAM index)</para>
        /// </summary>
        public static int WriteActionsOverlayFile;

        /// <summary>
        /// Announcement that modifications have occured within the action manager.
        /// <para>wParam: (int) MaxNotificationCodes.ActionsModified</para>
        /// <para>lParam: (int) 0</para>
        /// <para>lProc: LRESULT IdleHandler(WPARAM wParam, LPARAM lParam,LPARAM index)</para>
        /// </summary>
        public static int ActionsModified;

        /// <summary>
        /// Announcement that the alt key was released
        /// </summary>
        public static int AltKeyUp;
        #endregion Public data variables
    }
}
