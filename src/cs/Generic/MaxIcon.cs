namespace ManagedServices
{
	using System;
    
	/// <summary>
    /// Summary description for MaxIcon.
    /// </summary>
    public class MaxIcon : IDisposable
	{
#region IDisposable Interface
	/// <summary>
    /// See base class for description.
    /// </summary>
    protected virtual unsafe void Dispose(Boolean disposing)
    {
        // Only the pointer is cleared here; the native icon it referred to is not freed by this
        // class.
        if (disposing)
        {
            // Dispose of managed objects.
            mpIcon = null;
        }
    }

	/// <summary>
	/// Public implementation of Dispose pattern callable by consumers.
	/// </summary>
	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);    
	}
#endregion IDisposable Interface

		// Private variables
		private unsafe global::MaxIcon *mpIcon;
	}
}
