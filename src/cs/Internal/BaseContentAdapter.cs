/*
 * Wraps an ICuiDockableContent and forwards its dockable-content and action members to it, leaving
 * only CreateDockableContent abstract. Subclasses call the adaptee's CreateDockableContent and
 * convert the result: ViewportContentAdapter casts it to a UIElement, and
 * WinFormsCuiContentAdapter hosts it in a WindowsFormsHost. The property setters and event
 * accessors act on the adaptee itself, so the adapter keeps no state of its own beyond the
 * reference.
 */
using System;
using System.Diagnostics;
using UiViewModels.Actions;

namespace ManagedServices.Internal
{
	abstract class BaseContentAdapter : ICuiDockableContent
	{

		public BaseContentAdapter(ICuiDockableContent adaptee)
		{
			mAdaptee = adaptee;
			// Debug.Assert runs only in debug builds; in release a null adaptee is accepted here,
			// and the first forwarded call then throws NullReferenceException.
			Debug.Assert(null != mAdaptee, "The Adaptee cannot be null - BaseContentAdapter");
		}


		public ICuiDockableContent Adaptee
		{
			get
			{
				return mAdaptee;
			}
		}


		/// <summary>
		/// Implementations decide the object type handed to the docking host, such as a UIElement
		/// or a WindowsFormsHost wrapping a WinForms control.
		/// </summary>
		public abstract object CreateDockableContent();

		// ICuiDockableContent implementation providing standard content setting to adapt objects.
		public virtual string ObjectName
		{
			get { return mAdaptee.ObjectName; }
		}
		public virtual string WindowTitle
		{
			get
			{
				return mAdaptee.WindowTitle;
			}
		}
		public virtual Type ContentType
		{
			get { return mAdaptee.ContentType; }
		}

		public virtual bool InvalidateOnMoved
		{
			get { return mAdaptee.InvalidateOnMoved; }
		}
		public virtual bool DestroyOnClose
		{
			get { return mAdaptee.DestroyOnClose; }
			// Writes straight through, so reading DestroyOnClose on either the adapter or the
			// adaptee gives the same value.
			set { mAdaptee.DestroyOnClose = value; }
		}
		public virtual void SetContentDockMode(System.Object dockableContent, DockStates.Dock dockMode)
		{
			mAdaptee.SetContentDockMode(dockableContent, dockMode);
		}
		public virtual DockStates.Dock DockingModes
		{
			get { return mAdaptee.DockingModes; }
		}

		public virtual event System.EventHandler<EventArgs> ResettingConfiguration
		{
			// Handlers are attached to the adaptee's event, so removing one must go through the
			// adaptee's remove with the same delegate instance.
			add { mAdaptee.ResettingConfiguration += value; }
			remove { mAdaptee.ResettingConfiguration -= value; }
		}
		public virtual event System.EventHandler<CuiDockableContentConfigEventArgs> SavingConfiguration
		{
			add { mAdaptee.SavingConfiguration += value; }
			remove { mAdaptee.SavingConfiguration -= value; }
		}
		public virtual event System.EventHandler<CuiDockableContentConfigEventArgs> LoadingConfiguration
		{
			add { mAdaptee.LoadingConfiguration += value; }
			remove { mAdaptee.LoadingConfiguration -= value; }
		}
		// End ICuiDockableContent implementation

		#region ICuiAction
		public virtual string ActionText
		{
			// These getters cast at each call; if the adaptee does not implement ICuiAction, the
			// cast throws InvalidCastException.
			get { return ((ICuiAction)mAdaptee).ActionText; }
		}
		public virtual string Category
		{
			get { return ((ICuiAction)mAdaptee).Category; }
		}
		public virtual string InternalActionText
		{
			get { return ((ICuiAction)mAdaptee).InternalActionText; }
		}
		public virtual string InternalCategory
		{
			get { return ((ICuiAction)mAdaptee).InternalCategory; }
		}
		public virtual string ButtonText
		{
			get { return ((ICuiAction)mAdaptee).ButtonText; }
		}
		public virtual string MenuText
		{
			get { return ((ICuiAction)mAdaptee).MenuText; }
		}
		public virtual bool IsVisible
		{
			get { return ((ICuiAction)mAdaptee).IsVisible; }
		}
		public virtual bool IsEnabled
		{
			get { return ((ICuiAction)mAdaptee).IsEnabled; }
		}
		public virtual bool IsChecked
		{
			get { return ((ICuiAction)mAdaptee).IsChecked; }
		}
		public virtual bool NeedsKeyboardFocus
		{
			get { return mAdaptee.NeedsKeyboardFocus; }
		}
		public virtual bool DocksMaximized
		{
			get { return mAdaptee.DocksMaximized; }
		}
		public virtual bool IsMainContent
		{
			get { return mAdaptee.IsMainContent; }
		}
        public virtual string TooltipKey
        {
            get { return ((ICuiAction)mAdaptee).TooltipKey; }
        }
		#endregion

		/// <summary>
		/// Assigned only in the constructor; every forwarded member reads through it.
		/// </summary>
		ICuiDockableContent mAdaptee;
	}
}
