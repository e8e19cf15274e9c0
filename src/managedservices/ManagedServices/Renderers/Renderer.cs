/*
 * Wraps a renderer's ClassDesc pointer without owning it. Equality is identity of that pointer, so
 * two Renderer objects built from the same ClassDesc compare equal.
 */
using System;


using NativeManagedPackaging;
using CSharpUtilities;

using ManagedServices;
using MaxSDK;

namespace ManagedServices.Renderers
{
    /// <summary>
    /// Represents a renderer in the renderer list (rendererui).
    /// Lightweight, so does NOT own the ClassDesc pointer or manage its lifetime (e.g., cleaning it up on destruction).
    /// </summary>
    public class Renderer
    {
        unsafe private ClassDesc* mRendererClassDesc;

        unsafe public Renderer(ClassDesc* rendererClassDesc)
        {
            mRendererClassDesc = rendererClassDesc;
        }

        unsafe public ClassDesc* GetClassDesc()
        {
            return mRendererClassDesc;
        }

        #region Comparators
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (null == obj) {
                return false;
            }

            if (object.ReferenceEquals(this, obj)) {
                return true;
            }

            Renderer other = obj as Renderer;
            // With null as the first argument, op_Equality returns true only when other is also
            // null. This rejects any obj that is not a Renderer.
            if (Renderer.op_Equality(null, other)) {
                return false;
            }

            if (mRendererClassDesc == other.mRendererClassDesc) {
                return true;
            }

            // Reached only for a different Renderer with a different pointer. Object equality is
            // reference equality, already ruled out above, so this returns false.
            return base.Equals(obj);
        }

        /// <summary>
        /// Ordinary static method, not a C# operator overload. A non-null first argument defers to
        /// Equals; otherwise the result is true only when both arguments are null.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool op_Equality(Renderer rend1, Renderer rend2)
        {
            if (null != rend1) {
                return rend1.Equals(rend2);
            }

            return object.ReferenceEquals(rend1, null)
                && object.ReferenceEquals(rend2, null);
        }
        #endregion
    }
}
