using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace RenbeVel.Common.ExtensionMethods
{
    public static class DataGridExtensions
    {
        /// <summary>
        /// Selects, and scrolls into view, the next row after the selected one (wrapping round)
        /// whose text in the first column begins with the key's letter or digit; any other key
        /// changes nothing.
        /// </summary>
        public static void SelectRowByKeyPress(this DataGrid grid, Key key)
        {
            string letter;
            if (key >= Key.A && key <= Key.Z)
            {
                letter = ((char)('A' + (key - Key.A))).ToString();
            }
            else if (key >= Key.D0 && key <= Key.D9)
            {
                letter = ((char)('0' + (key - Key.D0))).ToString();
            }
            else if (key >= Key.NumPad0 && key <= Key.NumPad9)
            {
                letter = ((char)('0' + (key - Key.NumPad0))).ToString();
            }
            else
            {
                return;
            }

            int count = grid.Items.Count;
            if (count == 0 || grid.Columns.Count == 0)
            {
                return;
            }

            for (int step = 1; step <= count; step++)
            {
                object item = grid.Items[(grid.SelectedIndex + step + count) % count];
                // The cell's text as the column would copy it, so rows not yet drawn count too.
                string text = grid.Columns[0].OnCopyingCellClipboardContent(item)?.ToString();
                if (text != null && text.StartsWith(letter, StringComparison.OrdinalIgnoreCase))
                {
                    grid.SelectedItem = item;
                    grid.ScrollIntoView(item);
                    return;
                }
            }
        }
    }
}
