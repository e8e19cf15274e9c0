/*
 * Watches a WPF element and tells a native docking frame when the element's minimum or maximum
 * size changes. The constructor hooks Loaded and Unloaded. Loaded takes a snapshot of the current
 * limits and starts listening to SizeChanged, and Unloaded stops that listening. On each size
 * change, the limits are compared with the snapshot; on any difference, the snapshot is updated
 * and the native min/max call is made. Detach removes all three handlers.
 */
using System.Windows;
using System.Windows.Controls;

namespace ManagedServices.Internal
{
	internal class WPFManagedElementListener
	{
		#region Constructor
		public unsafe WPFManagedElementListener(FrameworkElement element, WPFManagedDockingFrame* dockingFrame)
		{
			mDockingFrame = dockingFrame;
			mElement = element;
			mLastMinSize = new Size(0, 0);
			// The starting snapshot matches the WPF defaults of zero minimum and infinite maximum,
			// and Loaded overwrites it.
			mLastMaxSize = new Size(double.PositiveInfinity, double.PositiveInfinity);
			mElement.Loaded += new RoutedEventHandler(HandleLoaded);
			mElement.Unloaded += new RoutedEventHandler(HandleUnloaded);
		}
		#endregion Constructor

		#region Methods
		public void Detach()
		{
			// Removing a new delegate works because delegates for the same method and target
			// compare equal.
			mElement.Loaded -= new RoutedEventHandler(HandleLoaded);
			mElement.Unloaded -= new RoutedEventHandler(HandleUnloaded);
			mElement.SizeChanged -= new SizeChangedEventHandler(HandleSizeChanged);
		}
		#endregion Methods

		#region Listeners
		private void HandleLoaded(object sender, RoutedEventArgs e)
		{
			mLastMinSize.Width = mElement.MinWidth;
			mLastMinSize.Height = mElement.MinHeight;

			mLastMaxSize.Width = mElement.MaxWidth;
			mLastMaxSize.Height = mElement.MaxHeight;
			mElement.SizeChanged += new SizeChangedEventHandler(HandleSizeChanged);
		}

		private void HandleUnloaded(object sender, RoutedEventArgs e)
		{
			mElement.SizeChanged -= new SizeChangedEventHandler(HandleSizeChanged);
		}

		private unsafe void HandleSizeChanged(object sender, SizeChangedEventArgs args)
		{
			if (   mLastMinSize.Width != mElement.MinWidth
				|| mLastMinSize.Height != mElement.MinHeight
				|| mLastMaxSize.Width != mElement.MaxWidth
				|| mLastMaxSize.Height != mElement.MaxHeight  )
			{
				mLastMinSize.Width = mElement.MinWidth;
				mLastMinSize.Height = mElement.MinHeight;

				mLastMaxSize.Width = mElement.MaxWidth;
				mLastMaxSize.Height = mElement.MaxHeight;

				NativeCalls.WPFManagedDockingFrameOnMinMax(mDockingFrame);
			}
		}
		#endregion // Listeners

		unsafe WPFManagedDockingFrame* mDockingFrame;
		FrameworkElement mElement;
		Size mLastMinSize;
		Size mLastMaxSize;
	}
}
