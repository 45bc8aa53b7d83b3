using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.DataGrid;

namespace Telnenor.Helper;

/// <summary>
/// The rules the windows check a grid's values with, the task dialog that tells the user of a
/// refused value, and the placing of a numeric control on a grid cell. In the rules, value is the
/// value checked, row and column say where it stands (they are only shown to the user), and
/// message says what the value must be. A rule returns whether the value is acceptable; when it
/// is not, it first tells the user.
/// </summary>
internal static class GridHelper
{
    /// <summary>
    /// Text: acceptable when it is not required, or when it holds more than blanks.
    /// </summary>
    internal static bool CheckText(object value, object row, string column, string message, bool required)
    {
        if (!required || !string.IsNullOrWhiteSpace(Convert.ToString(value, CultureInfo.CurrentCulture)))
            return true;
        return Refuse(value, row, column, message);
    }

    /// <summary>
    /// A number from min to max, a whole one when whole is set. No value is acceptable when it is
    /// not required.
    /// </summary>
    internal static bool CheckNumber(object value, object row, string column, string message, double min, double max, bool required, bool whole)
    {
        string text = Convert.ToString(value, CultureInfo.CurrentCulture);
        if (string.IsNullOrWhiteSpace(text))
            return !required || Refuse(value, row, column, message);
        if (double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out double number)
            && number >= min && number <= max && (!whole || number == Math.Floor(number)))
            return true;
        return Refuse(value, row, column, $"{message} ({min} - {max})");
    }

    /// <summary>
    /// A value that must be there: acceptable when it is not null, not empty text and not false.
    /// </summary>
    internal static bool CheckRequired(object value, object row, string column, string message)
    {
        if (value != null && !(value is string text && text.Length == 0) && !(value is bool flag && !flag))
            return true;
        return Refuse(value, row, column, message);
    }

    /// <summary>
    /// Shows the task dialog over the active window and returns the button clicked (Cancel when it
    /// is closed without one, which allowCancel permits).
    /// </summary>
    internal static TaskDialogButton ShowTaskDialog(string caption, TaskDialogIcon icon, TaskDialogButtonCollection buttons, TaskDialogButton defaultButton, string heading, string text, bool allowCancel)
    {
        var page = new TaskDialogPage
        {
            Caption = caption,
            Icon = icon,
            Buttons = buttons,
            DefaultButton = defaultButton,
            Heading = heading,
            Text = text,
            AllowCancel = allowCancel,
        };
        return TaskDialog.ShowDialog(Form.ActiveForm, page);
    }

    /// <summary>
    /// Lays numeric over a cell of the grid: the cell at row and column (the grid's row and column
    /// indexes), or, where either is null, the current cell's. Nothing moves while that cell is not
    /// shown.
    /// </summary>
    internal static void PlaceNumericOnCell(NumericUpDownExt numeric, SfDataGrid grid, int? row, int? column)
    {
        DataGridView table = grid.TableControl;
        int rowIndex = row ?? table.CurrentCell?.RowIndex ?? -1;
        int columnIndex = column ?? table.CurrentCell?.ColumnIndex ?? -1;
        if (rowIndex < 0 || rowIndex >= table.RowCount || columnIndex < 0 || columnIndex >= table.ColumnCount)
            return;
        Rectangle cell = table.GetCellDisplayRectangle(columnIndex, rowIndex, false);
        if (cell.IsEmpty)
            return;
        cell.Offset(table.Location);
        if (numeric.Parent != null && numeric.Parent != grid)
            cell.Location = numeric.Parent.PointToClient(grid.PointToScreen(cell.Location));
        numeric.Bounds = cell;
    }

    private static bool Refuse(object value, object row, string column, string message)
    {
        ShowTaskDialog(column, TaskDialogIcon.Warning, new TaskDialogButtonCollection { TaskDialogButton.OK }, TaskDialogButton.OK, message, $"Row {row}, column {column}: {value}", true);
        return false;
    }
}
