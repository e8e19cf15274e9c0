/*
 * These tests check that a filter string splits into alternating descriptor and mask entries and
 * is composed back with a bar between the parts.
 */
using Xunit;

namespace ManagedServices.Tests
{
    public class FileDialogFilterListTests
    {
        [Fact]
        public void ParsesDescriptorsAndMasksInPairsAndComposesThemBack()
        {
            // Four bar-separated parts make two filters: parts 0 and 2 are descriptors, and parts
            // 1 and 3 are their masks.
            FileDialogFilterList filters = new FileDialogFilterList("PDF files|*.pdf|All files|*.*");

            Assert.Equal("PDF files", filters.GetFilterDescriptor(0));
            Assert.Equal("*.pdf", filters.GetFilterExtension(0));
            Assert.Equal("All files", filters.GetFilterDescriptor(1));
            Assert.Equal("*.*", filters.GetFilterExtension(1));
            Assert.Equal("PDF files|*.pdf|All files|*.*", filters.FilterString);
        }

        [Fact]
        public void ComposesAppendedPartsWithSeparatorsOnlyBetweenThem()
        {
            FileDialogFilterList filters = new FileDialogFilterList();
            // An empty list composes to an empty string, and a single part gets no trailing bar.
            Assert.Equal("", filters.FilterString);

            filters.Append("Text");
            Assert.Equal("Text", filters.FilterString);
            filters.Append("*.txt");
            Assert.Equal("Text|*.txt", filters.FilterString);
            Assert.Equal("*.txt", filters.GetFilterExtension(0));
        }
    }
}
