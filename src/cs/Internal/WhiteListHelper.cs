using ManagedServices.Internal;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ManagedServices
{
    /// <summary>
    /// A helper class used to check if a given type is whitelisted or not.
    /// The white list is constructed from 
    /// 1) the given set of known strings
    /// 2) registered renderers.
    /// </summary>
    class WhiteListHelper
    {
        public WhiteListHelper()
        {
        }

        static HashSet<string> m_WhitelistedTypeNames = null;           // the white-list of all type names loaded at app start up
        static HashSet<Type> m_WhitelistedTypes = null;                 // the white-list of all approved types. populated at app start up & upon renderer changed notification
        static HashSet<Type> m_FoundNonWhitelistedTypes = null;         // the white-list of all found non-approved name. Used to avoid taking the hit of doing a scan based on type names. Populated at renderer change notification time
        static HashSet<string> m_WhitelistedAssemblyNames = null;       // the white-list of all approved assemblies. Populated upon renderer changed notification
        static HashSet<string> m_FoundNonWhitelistedAssemblyNames = null;       // the white-list of all found non-approved assemblies. Used to avoid taking the hit of doing a scan based on assembly names. Populated at renderer change notification time
    }
}
