using System;

namespace ManagedServices
{
    /// <summary>
    /// WinForms CUI Winframe Capabilities
    /// </summary>
    public partial class WinFormsCUIFrame
    {
        /// <summary>
        /// Bit mask of the four low bits (15 = 0b1111). A dock state with any of these bits set
        /// counts as docked.
        /// </summary>
        private const int DockedSides = 15;

        private System.Windows.Forms.Form mForm;
        private Internal.WinFormsCUIHandler mHandler;

        /// <summary>
        /// Constructs a CUI WinformHandler instance that is associated with <paramref name="form"/>.
        /// The instance will be capable of docking the <paramref name="form"/> instance and host
        /// the form in a managed windows form frame.
        /// </summary>
        /// <param name="form">The Form instance to host as a docked window.</param>
        public unsafe WinFormsCUIFrame(System.Windows.Forms.Form form)
        {
            mForm = form;
            // With a null form, mHandler stays null and no form events are subscribed.
            if (form != null)
            {
                // The handler is created before the subscriptions because SizeChanged calls into
                // it.
                mHandler = new Internal.WinFormsCUIHandler(form);
                mForm.TextChanged += new System.EventHandler(TextChanged);
                mForm.FormClosed += new System.Windows.Forms.FormClosedEventHandler(FormClosed);
                mForm.SizeChanged += new System.EventHandler(SizeChanged);
            }
        }

        /// <summary>
        /// Determines if the frame is currently floating.
        /// </summary>
        /// <returns>True if the <c>ICUIFrame</c> is floating, otherwise false.</returns>
        public bool IsFloating()
        {
            // This is always the exact complement of IsDocked. Bits above the mask do not affect
            // the result.
            return (GetDockState() & DockedSides) == 0;
        }

        /// <summary>
        /// Determines if the frame is currently docked.
        /// </summary>
        /// <returns>True if the <c>ICUIFrame</c> is docked, otherwise false.</returns>
        public bool IsDocked()
        {
            return (GetDockState() & DockedSides) != 0;
        }

        /// <summary>
        /// Notification delegate method registered with CUI managed frame to watch for size changes.
        /// </summary>
        /// <param name="sender">the object that initiated the notification. Not used.</param>
        /// <param name="e">the event args the caller may provide.</param>
        protected unsafe void SizeChanged(object sender, System.EventArgs e)
        {
            mHandler.OnSizeChanged();
        }

        /// <summary>
        /// Notification delegate method registered with CUI managed frame to watch for windows form closed notification.
        /// </summary>
        /// <param name="sender">the object that initiated the notification. Not used.</param>
        /// <param name="e">the event args the caller may provide.</param>
        protected void FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Closing the form removes the frame.
            RemoveFrame();
        }
    }
}
