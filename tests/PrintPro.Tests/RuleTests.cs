/*
 * Calls the static helpers behind the grids and converters directly, with no locator or fixture.
 * The tests cover moving items inside an observable collection, mapping grid fields to page sort
 * keys, one-decimal percentages per culture, splitting paths at either slash, and splitting text
 * at every kind of line end.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Globalization;
using De.Lantavo.Client.XamlTools.ViewHelpers;
using De.Lantavo.Common;
using De.Lantavo.Common.FileSystem;
using De.Lantavo.Common.Model;
using Infragistics.Windows.DataPresenter;
using Xunit;

namespace PrintPro.Tests
{
    /// <summary>
    /// The non-UI rules that the grids and converters rest on.
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// The index is a position in the resulting list. Moving "a" and "c" to 3 leaves "b,d,e" in
        /// front, so "a" sits at position 3 with "c" right after it. An index of 99, past the end,
        /// puts "b,e" last. Moved items keep the order they were given, not their collection order:
        /// "d,b" stays "d,b".
        /// </summary>
        [Theory]
        // index is where the first moved item lands; the moved items keep their order.
        [InlineData(new[] { "d", "b" }, 0, "d,b,a,c,e")]
        [InlineData(new[] { "a" }, 3, "b,c,d,a,e")]
        [InlineData(new[] { "a", "c" }, 3, "b,d,e,a,c")]
        [InlineData(new[] { "b", "e" }, 99, "a,c,d,b,e")]
        public void MoveLandsTheItemsAtTheIndexInOrder(string[] items, int index, string expected)
        {
            var collection = new ObservableCollection<string> { "a", "b", "c", "d", "e" };
            var actions = new List<NotifyCollectionChangedAction>();
            // Records every change notification so the test can check that the reorder was raised
            // as moves only.
            collection.CollectionChanged += (sender, e) => actions.Add(e.Action);

            LantavoNewToolsPortable.Move(collection, new List<string>(items), index);

            Assert.Equal(expected, string.Join(",", collection));
            Assert.All(actions, action => Assert.Equal(NotifyCollectionChangedAction.Move, action));
        }

        [Fact]
        public void GetSortByMapsPageFieldsAndRejectsOthers()
        {
            // Only the file name and page number fields map to a sort key, and any other field
            // name throws.
            Assert.Equal(LantavoSortPagesBy.FileName, LantavoSortJobPages.GetSortBy(new Field("FileName")));
            Assert.Equal(LantavoSortPagesBy.PageNumber, LantavoSortJobPages.GetSortBy(new Field("PageNumber")));
            Assert.Throws<InvalidOperationException>(() => LantavoSortJobPages.GetSortBy(new Field("Active")));
        }

        /// <summary>
        /// The value is a fraction, so 0.99951 gives 99.951 and rounds to "100,0 %". The de-DE rows
        /// use a comma as the decimal separator, and 0.0125 is expected as "1,3 %".
        /// </summary>
        [Theory]
        [InlineData(0.42, "en-US", "42.0 %")]
        [InlineData(0.12345, "en-US", "12.3 %")]
        [InlineData(0.99951, "de-DE", "100,0 %")]
        [InlineData(0.0125, "de-DE", "1,3 %")]
        public void PercentageHasOneDecimalInTheCulture(double value, string culture, string expected)
        {
            Assert.Equal(expected, LantavoConversion.CurrentSystem.Percentage1.MakeValueStringFromStandard(value, false, new CultureInfo(culture)));
        }

        /// <summary>
        /// The path splits at the last separator of either kind, so the mixed UNC row splits before
        /// "plan.pdf". A bare file name gives an empty directory.
        /// </summary>
        [Theory]
        [InlineData(@"C:\jobs\plan.pdf", @"C:\jobs", "plan.pdf")]
        [InlineData("/home/user/plan.pdf", "/home/user", "plan.pdf")]
        [InlineData(@"\\server\share/sub\plan.pdf", @"\\server\share/sub", "plan.pdf")]
        [InlineData("plan.pdf", "", "plan.pdf")]
        public void PathSplitsAtEitherSeparator(string path, string directory, string fileName)
        {
            Assert.Equal(directory, LantavoPath.GetDirectoryName(path));
            Assert.Equal(fileName, LantavoPath.GetFileName(path));
        }

        [Fact]
        public void SplitLinesKeepsEmptyLinesOfEveryLineEnd()
        {
            // "\r\n" counts as one line end, the "\n" after it closes an empty line, and a lone
            // "\r" also ends a line, so four lines come back.
            Assert.Equal(new[] { "a", "", "b", "c" }, LantavoNewToolsPortable.SplitLines("a\r\n\nb\rc"));
        }
    }
}
