/*
 * Checks how InsertedElementData keeps its host-to-inserted-element links. Delete removes only the
 * link whose inserted element has a matching UniqueId, and AddItem still works after Items has
 * been set to null.
 */
using Autodesk.Revit.DB;
using TorraDor.ElementExtentions.StorageClasses;
using Xunit;

namespace TorraDor.Tests
{
    public class InsertedElementDataTests
    {
        [Fact]
        public void DeleteRemovesOnlyTheLinkOfTheSameUniqueId()
        {
            var data = new InsertedElementData();
            var wall = new Element { UniqueId = "wall" };
            data.AddItem(wall, new Element { UniqueId = "door" });
            var window = data.AddItem(wall, new Element { UniqueId = "window" });

            // An id that matches no link is ignored, and both links stay.
            data.Delete(new Element { UniqueId = "unknown" });
            Assert.Equal(2, data.Items.Count);

            data.Delete(new Element { UniqueId = "door" });
            // Only the door link goes; the window link that AddItem returned is left as the sole
            // item.
            Assert.Equal(new[] { window }, data.Items);
        }

        [Fact]
        public void AddItemWorksAfterItemsIsSetToNull()
        {
            // AddItem must cope with a null Items list and start a new one.
            var data = new InsertedElementData { Items = null };

            var item = data.AddItem(new Element(), new Element());

            Assert.Equal(new[] { item }, data.Items);
        }
    }
}
