/*
 * Declares a class named Mouse that has only an empty constructor.
 */
namespace ManagedServices
{
    public class Mouse
    {
        public Mouse()
        {
        }
    }
}
