using System;
using System.Collections.Generic;

namespace ManagedServices
{
    /// <summary>
    /// RAII-style ClassDescWrapper to help managing lifetimes of ClassDesc pointers plugged into the system.
    /// </summary>
    public interface ClassDescWrapper : IDisposable
    {
        /// <summary>
        /// Returns the wrapped pointer without giving up ownership, unlike Release.
        /// </summary>
        unsafe ClassDesc* Get();

        /// <summary>
        /// Release the ClassDesc without destroying it.
        /// </summary>
        unsafe ClassDesc* Release();
    }

    /// <summary>
    /// Interface to plug into ClassDescRegistrar. Any C# library that wants to register ClassDescWrapper instances back to Max
    /// should implement one of these and use it with ClassDescRegistrar::Register(IEnumerable<ClassDescFactory> factories).
    /// </summary>
    public interface ClassDescFactory
    {
        /// <summary>
        /// Each wrapper returned is IDisposable, so whoever enumerates them is left with disposing
        /// them.
        /// </summary>
        IEnumerable<ClassDescWrapper> CreateClassDescs();
    }
}
