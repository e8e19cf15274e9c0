using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Forms.Integration;
using UiViewModels.Actions;

namespace ManagedServices.Internal
{
	/// <summary>
	/// This adapter enables adaptations of CUI content objects that are derived from
	/// System.Windows.Forms.Control in order to be rendered as System.Windows.UIElement objects. 
	/// The content is wrapped inside a WindowsFormsHost before being returned by 
	/// the CreateDockableContent method.
	/// </summary>
	class WinFormsCuiContentAdapter : BaseContentAdapter 
	{
		public ICuiDockableContent mAdaptee;

		public WinFormsCuiContentAdapter(ICuiDockableContent adaptee) : base(adaptee)
		{
		}

		public override System.Object CreateDockableContent()
		{
            System.Windows.Forms.Control control = Adaptee.CreateDockableContent() as System.Windows.Forms.Control;
            // Only checked in debug builds. In release, content that is not a WinForms Control
            // makes this method return null instead of throwing.
            Debug.Assert(null != control, "Error: Content is not a WinForm Control.");
            object retObj = null;

            if (null != control)
            {
				// The host lets the WinForms control be placed where a WPF UIElement is expected.
				WindowsFormsHost elementHost = new WindowsFormsHost();
				elementHost.Child = control;
				//forms will ignore the location from wpf and manage its location via docking.
				//Need to reset the location to 0,0 so that window decorations are drawn correctly.
				control.Location = new System.Drawing.Point(0,0);
                retObj = elementHost;
			}
			
			return retObj;
		}
    }
}
