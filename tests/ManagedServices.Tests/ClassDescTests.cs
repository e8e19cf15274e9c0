/*
 * These tests check, on ClassDesc values on the stack, that a reference hands out its pointer
 * until it is released or disposed. They also check that renderers compare equal exactly when
 * built over the same ClassDesc address, including the null and other-type cases.
 */
using ManagedServices.Renderers;
using Xunit;

namespace ManagedServices.Tests
{
    public unsafe class ClassDescTests
    {
        [Fact]
        public void ReferenceHandsOutItsClassDescUntilReleasedOrDisposed()
        {
            ClassDesc desc = new ClassDesc();
            ClassDescReference reference = new ClassDescReference(&desc);

            // Release hands the pointer back once and leaves the reference empty, so a later Get
            // or Release yields null.
            Assert.True(&desc == reference.Get());
            Assert.True(&desc == reference.Release());
            Assert.True(null == reference.Get());
            Assert.True(null == reference.Release());

            // Held as a ClassDescWrapper, the reference is disposed through that type, and Get
            // must then yield null.
            ClassDescWrapper wrapper = new ClassDescReference(&desc);
            wrapper.Dispose();
            Assert.True(null == wrapper.Get());
        }

        [Fact]
        public void RenderersAreEqualWhenTheyShareTheirClassDesc()
        {
            ClassDesc first = new ClassDesc();
            ClassDesc second = new ClassDesc();
            Renderer renderer = new Renderer(&first);

            // Both values are default ClassDesc structs at different addresses, so only the
            // address can tell them apart.
            Assert.True(renderer.Equals(new Renderer(&first)));
            Assert.False(renderer.Equals(new Renderer(&second)));
            Assert.True(renderer.Equals(renderer));
        }

        [Fact]
        public void RendererEqualityHandlesNullAndOtherTypes()
        {
            ClassDesc desc = new ClassDesc();
            Renderer renderer = new Renderer(&desc);

            Assert.False(renderer.Equals(null));
            Assert.False(renderer.Equals("renderer"));
            // Two nulls compare equal, while one null against a renderer compares unequal on
            // either side.
            Assert.True(Renderer.op_Equality(null, null));
            Assert.False(Renderer.op_Equality(null, renderer));
            Assert.False(Renderer.op_Equality(renderer, null));
            Assert.True(Renderer.op_Equality(renderer, new Renderer(&desc)));
        }
    }
}
