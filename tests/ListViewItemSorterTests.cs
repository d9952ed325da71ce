/*
 * Checks that ListViewItemSorterForDefaultIndexes orders fields by their default index, carrying
 * each field's current index along.
 */
using System.Collections.Generic;
using System.Linq;
using TorraDor.Revit.Extentions.Common.Controls;
using Xunit;

namespace TorraDor.Tests
{
    public class ListViewItemSorterTests
    {
        [Fact]
        public void ShuffledFieldsSortBackByDefaultIndex()
        {
            var fields = new List<ListViewFieldsOrderListClass>
            {
                new(null, 0, 2, true),
                new(null, 1, 0, false),
                new(null, 2, 1, true)
            };

            // The second constructor argument is the current index and the third the default
            // index. Sorting the (current, default) pairs (2, 0), (0, 1) and (1, 2) by default
            // index gives (0, 1), (1, 2) and (2, 0), so the current indexes read 1, 2, 0.
            fields.Sort(new ListViewItemSorterForDefaultIndexes());

            Assert.Equal(new[] { 0, 1, 2 }, fields.Select(f => f.defaultIndex));
            Assert.Equal(new[] { 1, 2, 0 }, fields.Select(f => f.currentIndex));
        }
    }
}
