using System;
using System.Windows;
using UiViewModels.Actions;

namespace ManagedServices.Internal
{
	/// <summary>
	/// This adapter returns the content of the adapted CUI content object
	/// as a System.Windows.UIElement from the CreateDockableContent method.
	/// </summary>
	class ViewportContentAdapter : BaseContentAdapter
	{
		public ViewportContentAdapter(ICuiDockableContent adaptee) : base(adaptee)
		{
		}

		public override System.Object CreateDockableContent()
		{
            return Adaptee.CreateDockableContent() as UIElement;
        }

	}
}
