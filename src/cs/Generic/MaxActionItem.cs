/*
 * Declares an empty public class with no members or behavior.
 */
namespace ManagedServices
{
    public class MaxActionItem
    {
    }
}
