using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;

namespace TorraDor.Common.ExtensionMethods
{
    public static class DataGridExtensions
    {
        /// <summary>
        /// A letter or digit key selects the next row after the current one, wrapping round, whose
        /// item text starts with that character, and scrolls it into view. Any other key does
        /// nothing.
        /// </summary>
        public static void SelectRowByKeyPress(this DataGrid grid, Key key)
        {
            char character;
            if (key >= Key.A && key <= Key.Z)
                character = (char)('A' + (key - Key.A));
            else if (key >= Key.D0 && key <= Key.D9)
                character = (char)('0' + (key - Key.D0));
            else if (key >= Key.NumPad0 && key <= Key.NumPad9)
                character = (char)('0' + (key - Key.NumPad0));
            else
                return;

            var items = grid.Items.Cast<object>().ToList();
            for (int step = 1; step <= items.Count; step++)
            {
                var item = items[(grid.SelectedIndex + step) % items.Count];
                if (item != null && item.ToString().StartsWith(character.ToString(), StringComparison.OrdinalIgnoreCase))
                {
                    grid.SelectedItem = item;
                    grid.ScrollIntoView(item);
                    return;
                }
            }
        }
    }
}
