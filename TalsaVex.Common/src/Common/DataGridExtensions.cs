using System.Windows.Controls;
using System.Windows.Input;

namespace TalsaVex.Common.ExtensionMethods;

public static class DataGridExtensions
{
    /// <summary>
    /// Selects the next row, after the selected one and round again from the top, whose text in
    /// the first column starts with the letter of the pressed key. Other keys change nothing.
    /// </summary>
    public static void SelectRowByKeyPress(this DataGrid dataGrid, Key key)
    {
        if (key < Key.A || key > Key.Z || dataGrid.Columns.Count == 0)
        {
            return;
        }
        string letter = key.ToString();
        var items = dataGrid.Items.Cast<object>().ToList();
        for (int i = 1; i <= items.Count; i++)
        {
            object item = items[(dataGrid.SelectedIndex + i) % items.Count];
            string text = Convert.ToString(dataGrid.Columns[0].OnCopyingCellClipboardContent(item));
            if (text != null && text.StartsWith(letter, StringComparison.OrdinalIgnoreCase))
            {
                dataGrid.SelectedItem = item;
                dataGrid.ScrollIntoView(item);
                return;
            }
        }
    }
}
