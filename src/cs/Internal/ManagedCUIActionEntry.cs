using UiViewModels.Actions;

namespace ManagedServices.Internal
{
	/// <summary>
	/// ManagedCUIActionEntry adapts a .NET ICuiActionCommand object 
	/// to the native ActionCommand classes for 
	/// <para>Toolbar buttons,</para> 
	/// <para>Macro script buttons,</para> 
	/// <para>Macro script quadmenu entries</para>
	/// <br>and</br>
	/// <para>Macro script menu entries.</para>
	/// </summary>
	public class ManagedCUIActionEntry : ManagedCUIEntry
	{
		public ManagedCUIActionEntry(ICuiActionCommand anAction)
			: base(anAction)
		{
			mAction = anAction;
		}

		public override void Execute()
		{
			mAction.Execute(null);
		}

		public override void ExecuteAtStartup()
		{
		}

		public override bool IsEnabled()
		{
			return mAction.IsEnabled;
		}

		ICuiActionCommand mAction;
	}
}
