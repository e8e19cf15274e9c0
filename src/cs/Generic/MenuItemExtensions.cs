/*
 * Declares an abstract class that has only an empty public constructor.
 */
namespace ManagedServices
{
	using ManagedServices;

	public abstract class MenuItemExtensions
	{
		public MenuItemExtensions()
		{
		}
	}
}
