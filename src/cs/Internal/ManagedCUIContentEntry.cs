using System;
using System.Linq;

using System.Runtime.InteropServices;       // "DllImport" and such
using System.Diagnostics;                   // "Debug"
using System.Drawing;                       // Special font handling and converting icons.
using System.Windows.Forms.Design;          // Bg and Fg color/appearance
using System.Windows.Forms;                 // Containers
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media;
using CSharpUtilities;                      // IconTools
using CSharpUtilities.SynchronizationUtilities;
using UiViewModels.Actions;

namespace ManagedServices.Internal
{
	/// <summary>
	/// ManagedCUIContentEntry adapts .NET objects to the native CUI ContentEntry objects.
	/// This class should not be overidden. 
	/// Its constructor is given a reference to 
	/// a .NET object derived from ICuiDockableContent (aka a CuiDockableContent). 
	/// </summary>
	public partial class ManagedCUIContentEntry : ManagedCUIEntry
	{
		private ICuiDockableContent mContent;
		private string mWindowTitle;
		private unsafe ManagedViewWindowContentProvider* mViewWindowContent;
	
		public ICuiDockableContent CuiDockableContent
		{
			get { return mContent; }
		}

		public Type ContentType
		{
            get { return mContent.ContentType; }
		}

		private unsafe void ExecuteInternal(ManagedDockingFrame* frame)
		{
			NativeCalls.ManagedDockingFrameExecute(frame);
		}

		#region IDisposable Interface
		/// <summary>
		/// See base class for description.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose(Boolean disposing)
		{
			// Both branches run the same steps, so mappings are removed on the finalizer path too.
			if (disposing)
			{
				// Dispose of managed objects.
				try
				{
					// The finally guarantees base.Dispose still runs if RemoveMappings throws, so
					// base cleanup is never skipped.
					RemoveMappings();
				}
				finally
				{
					base.Dispose(disposing);
				}
			}
			else
			{
				// Cleanup unmanaged objects.
				try
				{
					RemoveMappings();
				}
				finally
				{
					base.Dispose(disposing);
				}
			}
		}
		#endregion IDisposable Interface

		#region Event routines
		/// <summary>
		/// Returns true if window containing content is displayed, otherwise false.
		/// </summary>
		/// <returns>True if content is open.</returns>
		public override bool IsChecked()
		{
			// The checked state of the entry mirrors whether its window is currently open.
			return IsOpen();
		}
		#endregion Event routines
	}
}
