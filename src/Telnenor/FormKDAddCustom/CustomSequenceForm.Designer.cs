using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.Windows.Forms;
using Syncfusion.WinForms.Controls;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Enums;
using Syncfusion.WinForms.DataGrid.Events;
using Syncfusion.WinForms.DataGrid.Styles;

namespace Telnenor.FormKDAddCustom
{
    internal partial class CustomSequenceForm : SfForm
    {
        private static List<string> GetItems()
        {
            return Globals.Current.strings;
        }

        private static int GetItemCount(List<string> list)
        {
            return list.Count;
        }

        private static string GetItem(List<string> list, int index)
        {
            // List indexing throws ArgumentOutOfRangeException for an index below 0 or at or above
            // Count. The same rule holds for GetItem2, GetEntry, GetEntry2, SetItem and SetEntry.
            return list[index];
        }

        private static bool ContainsText(string text, string value)
        {
            // string.Contains is ordinal and case-sensitive. It returns true when value is empty,
            // and it throws ArgumentNullException when value is null.
            return text.Contains(value);
        }

        private static string GetItem2(List<string> list, int index)
        {
            return list[index];
        }

        private static string Concat(string first, string second)
        {
            // A null operand is treated as an empty string, so the result is never null. For
            // example, "ab" + null gives "ab".
            return first + second;
        }

        private static void SetItem(List<string> list, int index, string value)
        {
            list[index] = value;
        }

        private static void InsertItem(List<string> list, int index, string value)
        {
            // The index may equal Count, which appends the value at the end. Anything past Count
            // throws ArgumentOutOfRangeException, and every item from the index onward moves up by
            // one.
            list.Insert(index, value);
        }

        private static int CountItems(List<string> list)
        {
            return list.Count;
        }

        private static void RemoveItem(List<string> list, int index)
        {
            // Every later item moves down by one. A loop that removes items while counting upward
            // skips the item that follows each removed one.
            list.RemoveAt(index);
        }

        private static void WriteLine(string message)
        {
            // Writes to standard output. In a Windows Forms app with no attached console the text
            // is discarded, and nothing throws.
            Console.WriteLine(message);
        }

        private static IContainer GetComponents(CustomSequenceForm form)
        {
            return form.components;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the form is any other SfForm. The disposing
        /// flag is passed on unchanged: true frees managed resources as well as unmanaged ones,
        /// false should come only from a finalizer.
        /// </summary>
        private static void DisposeForm(SfForm form, bool disposing)
        {
            ((CustomSequenceForm)form).Dispose(disposing);
        }

        /// <summary>
        /// Needs an unsafe context because it takes the address of static methods with the &amp;
        /// operator. Only static methods can be pointed to this way, which is why every helper here
        /// is static and takes the form or control as its first argument.
        /// </summary>
        private static unsafe void InitializeDisposeTable()
        {
            // Fills a 14-slot table of raw function pointers, one per helper. Each cast names the
            // exact signature, so a caller must invoke a slot through a delegate* of that same
            // shape. Calling a slot with a different signature is not checked by the runtime and
            // corrupts the call. The slot order is the only link between an index and its helper,
            // so inserting or reordering entries shifts every later index.
            disposeTable = new nint[14]
            {
            (nint)(delegate*<List<string>>)&GetItems,
            (nint)(delegate*<List<string>, int>)&GetItemCount,
            (nint)(delegate*<List<string>, int, string>)&GetItem,
            (nint)(delegate*<string, string, bool>)&ContainsText,
            (nint)(delegate*<List<string>, int, string>)&GetItem2,
            (nint)(delegate*<string, string, string>)&Concat,
            (nint)(delegate*<List<string>, int, string, void>)&SetItem,
            (nint)(delegate*<List<string>, int, string, void>)&InsertItem,
            (nint)(delegate*<List<string>, int>)&CountItems,
            (nint)(delegate*<List<string>, int, void>)&RemoveItem,
            (nint)(delegate*<string, void>)&WriteLine,
            (nint)(delegate*<CustomSequenceForm, IContainer>)&GetComponents,
            (nint)(delegate*<IDisposable, void>)&DisposeObject,
            (nint)(delegate*<SfForm, bool, void>)&DisposeForm
            };
        }

        private static List<string> GetEntries()
        {
            return Globals.Current.strings;
        }

        private static int CountEntries(List<string> list)
        {
            return list.Count;
        }

        private static string GetEntry(List<string> list, int index)
        {
            return list[index];
        }

        private static bool EntryContains(string text, string value)
        {
            return text.Contains(value);
        }

        private static string GetEntry2(List<string> list, int index)
        {
            return list[index];
        }

        private static string JoinText(string first, string second)
        {
            return first + second;
        }

        private static void SetEntry(List<string> list, int index, string value)
        {
            list[index] = value;
        }

        private static void InsertEntry(List<string> list, int index, string value)
        {
            list.Insert(index, value);
        }

        private static int CountEntries2(List<string> list)
        {
            return list.Count;
        }

        private static void RemoveEntry(List<string> list, int index)
        {
            list.RemoveAt(index);
        }

        private static void WriteMessage(string message)
        {
            Console.WriteLine(message);
        }

        private static Container CreateContainer()
        {
            Container container = new Container();

            return container;
        }

        private static GridTextColumn CreateTextColumn()
        {
            GridTextColumn gridTextColumn = new GridTextColumn();

            return gridTextColumn;
        }

        private static GridComboBoxColumn CreateComboBoxColumn()
        {
            GridComboBoxColumn gridComboBoxColumn = new GridComboBoxColumn();

            return gridComboBoxColumn;
        }

        private static GridBordersInfo CreateBordersInfo()
        {
            GridBordersInfo gridBordersInfo = new GridBordersInfo();

            return gridBordersInfo;
        }

        private static MetroColorTable CreateMetroColorTable()
        {
            MetroColorTable metroColorTable = new MetroColorTable();

            return metroColorTable;
        }

        private static NumericUpDownExt CreateNumericUpDown()
        {
            NumericUpDownExt numericUpDownExt = new NumericUpDownExt();

            return numericUpDownExt;
        }

        private static SfDataGrid CreateDataGrid()
        {
            SfDataGrid sfDataGrid = new SfDataGrid();

            return sfDataGrid;
        }

        private static IContainer GetDesignerContainer(CustomSequenceForm form)
        {
            return form.components;
        }

        /// <summary>
        /// Passing the container adds the new BindingSource to it. Disposing the container then
        /// disposes the source as well, so the source must not be disposed a second time by hand.
        /// </summary>
        private static BindingSource CreateBindingSource(IContainer container)
        {
            BindingSource bindingSource = new BindingSource(container);

            return bindingSource;
        }

        private static MultiColumnComboBox CreateMultiColumnComboBox()
        {
            MultiColumnComboBox multiColumnComboBox = new MultiColumnComboBox();

            return multiColumnComboBox;
        }

        private static Label CreateLabel()
        {
            Label label = new Label();

            return label;
        }

        private static NumericUpDownExt GetNumericUpDown(CustomSequenceForm form)
        {
            return form.numericUpDown;
        }

        /// <summary>
        /// Starts a batch: properties set after this are applied together when EndInit is called.
        /// Each BeginInit needs a matching EndInit on the same component, or it stays in its
        /// initializing state.
        /// </summary>
        private static void BeginInitFirst(ISupportInitialize component)
        {
            component.BeginInit();
        }

        private static void BeginInitSecond(ISupportInitialize component)
        {
            component.BeginInit();
        }

        private static BindingSource GetDesignerGridBindingSource(CustomSequenceForm form)
        {
            return form.gridBindingSource;
        }

        private static void BeginInitThird(ISupportInitialize component)
        {
            component.BeginInit();
        }

        private static BindingSource GetDesignerComboBindingSource(CustomSequenceForm form)
        {
            return form.comboBindingSource;
        }

        private static MultiColumnComboBox GetComboBox(CustomSequenceForm form)
        {
            return form.multiColumnComboBox;
        }

        private static void BeginInitFourth(ISupportInitialize component)
        {
            component.BeginInit();
        }

        /// <summary>
        /// Stops layout from running until ResumeLayout is called. Size, location and font changes
        /// made in between are then laid out once instead of after each setter, and every call
        /// needs a matching ResumeLayout.
        /// </summary>
        private static void SuspendControlLayout(Control control)
        {
            control.SuspendLayout();
        }

        private static Color GetSnowColor()
        {
            Color color = Color.Snow;

            return color;
        }

        private static void SetBackColor(Control control, Color color)
        {
            control.BackColor = color;
        }

        private static Size CreateSize(int width, int height)
        {
            Size size = new Size(width, height);
            return size;
        }

        private static void SetBeforeTouchSize(NumericUpDownExt control, Size size)
        {
            control.BeforeTouchSize = size;
        }

        private static void SetBorder3DStyle(NumericUpDownExt control, Border3DStyle border3DStyle)
        {
            control.Border3DStyle = border3DStyle;
        }

        private static Color GetGainsboroColor()
        {
            Color color = Color.Gainsboro;

            return color;
        }

        private static void SetBorderColor(NumericUpDownExt control, Color borderColor)
        {
            control.BorderColor = borderColor;
        }

        private static void SetBorderStyle(NumericUpDownExt control, System.Windows.Forms.BorderStyle borderStyle)
        {
            control.BorderStyle = borderStyle;
        }

        /// <summary>
        /// If the named family is not installed, GDI+ falls back to a substitute font instead of
        /// throwing. The emSize is in points by default and has to be greater than zero.
        /// </summary>
        private static Font CreateFont(string familyName, float emSize)
        {
            Font font = new Font(familyName, emSize);

            return font;
        }

        /// <summary>
        /// The control keeps a reference to the Font it is given. The Font is GDI-backed, so it has
        /// to stay undisposed for as long as the control uses it.
        /// </summary>
        private static void SetFont(Control control, Font font)
        {
            control.Font = font;
        }

        private static Color GetBlackColor()
        {
            Color color = Color.Black;

            return color;
        }

        private static void SetForeColor(Control control, Color color)
        {
            control.ForeColor = color;
        }

        private static Point CreatePoint(int x, int y)
        {
            Point point = new Point(x, y);

            return point;
        }

        private static void SetLocation(Control control, Point point)
        {
            control.Location = point;
        }

        /// <summary>
        /// The decimal(int[]) constructor expects exactly four ints: the low, middle and high 32
        /// bits of the 96-bit integer, then a flags word holding the sign bit and the scale. Any
        /// other array length, or a flags word with a scale above 28 or other stray bits, throws
        /// ArgumentException. For example { 100, 0, 0, 0 } is 100 and { 100, 0, 0, 131072 } is
        /// 1.00, because 131072 puts a scale of 2 in bits 16 to 23.
        /// </summary>
        private static Decimal CreateDecimal(int[] bits)
        {
            decimal number = new decimal(bits);
            return number;
        }

        /// <summary>
        /// NumericUpDown raises Minimum when the new Maximum is lower, and clamps the current Value
        /// into the range. So the order in which Maximum and Minimum are set can change the final
        /// Minimum and Value.
        /// </summary>
        private static void SetMaximum(NumericUpDown control, Decimal maximum)
        {
            control.Maximum = maximum;
        }

        private static void SetMetroColor(NumericUpDownExt control, Color metroColor)
        {
            control.MetroColor = metroColor;
        }

        /// <summary>
        /// Lowers Maximum when the new Minimum is higher than it, and clamps the current Value.
        /// Setting Minimum before Maximum is therefore not equivalent to setting them the other way
        /// round.
        /// </summary>
        private static void SetMinimum(NumericUpDown control, Decimal minimum)
        {
            control.Minimum = minimum;
        }

        private static void SetName(Control control, string name)
        {
            control.Name = name;
        }

        private static void SetSize(Control control, Size size)
        {
            control.Size = size;
        }

        private static void SetTabIndex(Control control, int tabIndex)
        {
            control.TabIndex = tabIndex;
        }

        private static void SetThemeName(NumericUpDownExt control, string themeName)
        {
            control.ThemeName = themeName;
        }

        private static void SetVisualStyle(NumericUpDownExt control, VisualStyle visualStyle)
        {
            control.VisualStyle = visualStyle;
        }

        private static void SetAccessibleName(Control instance, string value)
        {
            instance.AccessibleName = value;
        }

        private static void SetAddNewRowText(SfDataGrid instance, string value)
        {
            instance.AddNewRowText = value;
        }

        private static void SetAllowDeleting(SfDataGrid instance, bool value)
        {
            instance.AllowDeleting = value;
        }

        private static void SetAllowSorting(SfDataGrid instance, bool value)
        {
            instance.AllowSorting = value;
        }

        private static void SetAutoGenerateColumns(SfDataGrid instance, bool value)
        {
            instance.AutoGenerateColumns = value;
        }

        private static void SetAutoGenerateColumnsMode(SfDataGrid instance, AutoGenerateColumnsMode value)
        {
            instance.AutoGenerateColumnsMode = value;
        }

        private static void SetAutoGenerateColumnsModeForCustomType(SfDataGrid instance, AutoGenerateColumnsModeForCustomType value)
        {
            instance.AutoGenerateColumnsModeForCustomType = value;
        }

        private static void SetAutoSizeColumnsMode(SfDataGrid instance, AutoSizeColumnsMode value)
        {
            instance.AutoSizeColumnsMode = value;
        }

        private static void SetColumnAllowFocus(GridColumnBase target, bool value)
        {
            target.AllowFocus = value;
        }

        private static void SetColumnAllowSorting(GridColumnBase target, bool value)
        {
            target.AllowSorting = value;
        }

        private static void SetColumnAutoSizeMode(GridColumnBase target, AutoSizeColumnsMode value)
        {
            target.AutoSizeColumnsMode = value;
        }

        private static CellStyleInfo GetColumnCellStyle(GridColumnBase instance)
        {
            CellStyleInfo cellStyleInfo = instance.CellStyle;

            return cellStyleInfo;
        }

        private static Color GetGhostWhiteColor()
        {
            Color color = Color.GhostWhite;

            return color;
        }

        private static void SetCellBackColor(CellStyleInfo instance, Color value)
        {
            instance.BackColor = value;
        }

        private static void SetHeaderText(GridColumnBase target, string value)
        {
            target.HeaderText = value;
        }

        private static void SetMappingName(GridColumnBase target, string value)
        {
            target.MappingName = value;
        }

        private static void SetValidationMode(GridColumnBase target, GridValidationMode value)
        {
            target.ValidationMode = value;
        }

        private static void SetAllowEditing(GridColumnBase target, bool value)
        {
            target.AllowEditing = value;
        }

        private static void SetColumnVisible(GridColumnBase target, bool value)
        {
            target.Visible = value;
        }

        private static void SetColumnWidth(GridColumnBase target, double value)
        {
            target.Width = value;
        }

        private static void SetOffsetColumnAllowSorting(GridColumnBase target, bool value)
        {
            target.AllowSorting = value;
        }

        private static CellStyleInfo GetOffsetColumnCellStyle(GridColumnBase instance)
        {
            CellStyleInfo cellStyleInfo = instance.CellStyle;

            return cellStyleInfo;
        }

        private static void SetHorizontalAlignment(CellStyleInfo instance, System.Windows.Forms.HorizontalAlignment value)
        {
            instance.HorizontalAlignment = value;
        }

        private static void SetOffsetColumnHeaderText(GridColumnBase target, string value)
        {
            target.HeaderText = value;
        }

        private static void SetOffsetColumnMappingName(GridColumnBase target, string value)
        {
            target.MappingName = value;
        }

        private static void SetOffsetColumnValidationMode(GridColumnBase target, GridValidationMode value)
        {
            target.ValidationMode = value;
        }

        private static void SetOffsetColumnWidth(GridColumnBase target, double value)
        {
            target.Width = value;
        }

        private static void SetEndTimeColumnVisible(GridColumnBase target, bool value)
        {
            target.Visible = value;
        }

        /// <summary>
        /// Returns the grid's live column collection rather than a copy, so adding to it changes
        /// the grid at once.
        /// </summary>
        private static Syncfusion.WinForms.DataGrid.Columns GetColumns(SfDataGrid instance)
        {
            Syncfusion.WinForms.DataGrid.Columns columns = instance.Columns;

            return columns;
        }

        /// <summary>
        /// Each column's MappingName ties it to a property of the bound items. That name has to
        /// match a real property, or the column shows no data.
        /// </summary>
        private static void AddColumn(Collection<Syncfusion.WinForms.DataGrid.GridColumn> instance, Syncfusion.WinForms.DataGrid.GridColumn item)
        {
            instance.Add(item);
        }

        private static void AddOffsetColumn(Collection<Syncfusion.WinForms.DataGrid.GridColumn> instance, Syncfusion.WinForms.DataGrid.GridColumn item)
        {
            instance.Add(item);
        }

        private static void SetEditMode(SfDataGrid instance, Syncfusion.WinForms.DataGrid.Enums.EditMode value)
        {
            instance.EditMode = value;
        }

        private static void SetImeMode(Control instance, ImeMode value)
        {
            instance.ImeMode = value;
        }

        private static void SetLiveDataUpdateMode(SfDataGrid instance, Syncfusion.Data.LiveDataUpdateMode value)
        {
            instance.LiveDataUpdateMode = value;
        }

        private static Point CreateGridLocation(int x, int y)
        {
            Point point = new Point(x, y);

            return point;
        }

        private static void SetGridLocation(Control instance, Point value)
        {
            instance.Location = value;
        }

        private static void SetGridName(Control instance, string value)
        {
            instance.Name = value;
        }

        private static void SetNotifyEventsToParentDataGrid(SfDataGrid instance, bool value)
        {
            instance.NotifyEventsToParentDataGrid = value;
        }

        private static void SetRowHeaderWidth(SfDataGrid instance, double value)
        {
            instance.RowHeaderWidth = value;
        }

        private static void SetShowErrorIcon(SfDataGrid instance, bool value)
        {
            instance.ShowErrorIcon = value;
        }

        private static void SetShowRowHeader(SfDataGrid instance, bool value)
        {
            instance.ShowRowHeader = value;
        }

        private static void SetShowRowHeaderErrorIcon(SfDataGrid instance, bool value)
        {
            instance.ShowRowHeaderErrorIcon = value;
        }

        private static Size CreateGridSize(int width, int height)
        {
            Size size = new Size(width, height);
            return size;
        }

        private static void SetGridSize(Control instance, Size value)
        {
            instance.Size = value;
        }

        private static DataGridStyle GetGridStyle(SfDataGrid instance)
        {
            DataGridStyle dataGridStyle = instance.Style;

            return dataGridStyle;
        }

        private static Color GetGridGainsboroColor()
        {
            Color color = Color.Gainsboro;

            return color;
        }

        private static void SetGridBorderColor(DataGridStyle instance, Color value)
        {
            instance.BorderColor = value;
        }

        private static CheckBoxCellStyleInfo GetCheckBoxStyle(DataGridStyle instance)
        {
            CheckBoxCellStyleInfo checkBoxCellStyleInfo = instance.CheckBoxStyle;

            return checkBoxCellStyleInfo;
        }

        /// <summary>
        /// Each channel must be between 0 and 255, or ArgumentException is thrown. Alpha is fixed
        /// at 255, so the color is fully opaque.
        /// </summary>
        private static Color CreateCheckBoxColor(int red, int green, int blue)
        {
            Color color = Color.FromArgb(red, green, blue);

            return color;
        }

        private static void SetCheckedBackColor(CheckBoxCellStyleInfo instance, Color value)
        {
            instance.CheckedBackColor = value;
        }

        private static void SetCheckedBorderColor(CheckBoxCellStyleInfo instance, Color value)
        {
            instance.CheckedBorderColor = value;
        }

        private static void SetIndeterminateBorderColor(CheckBoxCellStyleInfo instance, Color value)
        {
            instance.IndeterminateBorderColor = value;
        }

        private static HyperlinkCellStyleInfo GetHyperlinkStyle(DataGridStyle instance)
        {
            HyperlinkCellStyleInfo hyperlinkCellStyleInfo = instance.HyperlinkStyle;

            return hyperlinkCellStyleInfo;
        }

        private static Color CreateLinkColor(int red, int green, int blue)
        {
            Color color = Color.FromArgb(red, green, blue);

            return color;
        }

        private static void SetDefaultLinkColor(HyperlinkCellStyleInfo instance, Color value)
        {
            instance.DefaultLinkColor = value;
        }

        private static Color CreateRowBorderColor(int red, int green, int blue)
        {
            Color color = Color.FromArgb(red, green, blue);

            return color;
        }

        /// <summary>
        /// The weight sets the line thickness, and the style together with the color sets how the
        /// line is drawn.
        /// </summary>
        private static GridBorder CreateGridBorder(GridBorderStyle borderStyle, Color color, GridBorderWeight weight)
        {
            GridBorder gridBorder = new GridBorder(borderStyle, color, weight);
            return gridBorder;
        }

        private static void SetBottomBorder(GridBordersInfo instance, GridBorder value)
        {
            instance.Bottom = value;
        }

        private static CellStyleInfo GetUnboundRowStyle(DataGridStyle instance)
        {
            CellStyleInfo cellStyleInfo = instance.UnboundRowStyle;

            return cellStyleInfo;
        }

        private static void SetBorders(CellStyleInfo instance, GridBordersInfo value)
        {
            instance.Borders = value;
        }

        private static Padding CreatePadding(int left, int top, int right, int bottom)
        {
            Padding padding = new Padding(left, top, right, bottom);

            return padding;
        }

        /// <summary>
        /// Padding arguments are left, top, right, bottom in that order. For example (4, 0, 4, 0)
        /// insets the cell text by 4 pixels on each side only.
        /// </summary>
        private static void SetTextMargins(CellStyleInfo instance, Padding value)
        {
            instance.TextMargins = value;
        }

        private static void SetGridTabIndex(Control instance, int value)
        {
            instance.TabIndex = value;
        }

        private static void SetText(Control instance, string value)
        {
            instance.Text = value;
        }

        /// <summary>
        /// The += operator adds a handler rather than replacing one. Wiring the same delegate twice
        /// makes it run twice per event, and each subscription also keeps its target alive for as
        /// long as the grid lives.
        /// </summary>
        private static void AddQueryUnboundRowInfo(SfDataGrid instance, QueryUnboundRowInfoHandler eventDelegate)
        {
            instance.QueryUnboundRowInfo += eventDelegate;
        }

        private static void AddCurrentCellValidating(SfDataGrid instance, CurrentCellValidatingEventHandler eventDelegate)
        {
            instance.CurrentCellValidating += eventDelegate;
        }

        private static void AddCurrentCellValidated(SfDataGrid instance, CurrentCellValidatedEventHandler eventDelegate)
        {
            instance.CurrentCellValidated += eventDelegate;
        }

        private static void AddRowValidating(SfDataGrid instance, RowValidatingEventHandler eventDelegate)
        {
            instance.RowValidating += eventDelegate;
        }

        /// <summary>
        /// BindingSource.Sort takes "Column ASC" or "Column DESC" items separated by commas. The
        /// underlying list has to support sorting, and an unknown column name throws
        /// ArgumentException.
        /// </summary>
        private static void SetSort(BindingSource instance, string value)
        {
            instance.Sort = value;
        }

        private static void AddListChanged(BindingSource instance, ListChangedEventHandler value)
        {
            instance.ListChanged += value;
        }

        private static void SetAllowFiltering(MultiColumnComboBox instance, bool value)
        {
            instance.AllowFiltering = value;
        }

        private static void SetAllowMouseWheelSelection(ComboDropDown instance, bool value)
        {
            instance.AllowMouseWheelSelection = value;
        }

        private static void SetAllowNewText(ComboBoxBaseDataBound instance, bool value)
        {
            instance.AllowNewText = value;
        }

        /// <summary>
        /// Alpha comes first, and 0 means fully transparent. For example (128, 0, 0, 255) is blue
        /// at about half opacity. All four values must be between 0 and 255.
        /// </summary>
        private static Color CreateColorWithAlpha(int alpha, int red, int green, int blue)
        {
            Color color = Color.FromArgb(alpha, red, green, blue);

            return color;
        }

        private static void SetAlphaBlendSelectionColor(MultiColumnComboBox instance, Color value)
        {
            instance.AlphaBlendSelectionColor = value;
        }

        private static Color GetWhiteColor()
        {
            Color color = Color.White;

            return color;
        }

        private static void SetComboBackColor(Control instance, Color value)
        {
            instance.BackColor = value;
        }

        private static void SetComboBorder3DStyle(ComboDropDown instance, Border3DStyle value)
        {
            instance.Border3DStyle = value;
        }

        private static void SetDropDownStyle(ComboDropDown instance, ComboBoxStyle value)
        {
            instance.DropDownStyle = value;
        }

        /// <summary>
        /// The predicate runs for each item when the list is filtered. Returning false hides that
        /// item.
        /// </summary>
        private static void SetFilter(MultiColumnComboBox instance, Predicate<object> value)
        {
            instance.Filter = value;
        }

        private static Color GetComboBlackColor()
        {
            Color color = Color.Black;

            return color;
        }

        private static void SetFlatBorderColor(ComboDropDown instance, Color value)
        {
            instance.FlatBorderColor = value;
        }

        private static Font CreateComboFont(string familyName, float emSize)
        {
            Font font = new Font(familyName, emSize);

            return font;
        }

        private static void SetComboFont(Control instance, Font value)
        {
            instance.Font = value;
        }

        private static Color CreateComboForeColor(int red, int green, int blue)
        {
            Color color = Color.FromArgb(red, green, blue);

            return color;
        }

        private static void SetComboForeColor(Control instance, Color value)
        {
            instance.ForeColor = value;
        }

        private static Point CreateComboLocation(int x, int y)
        {
            Point point = new Point(x, y);

            return point;
        }

        private static void SetComboLocation(Control instance, Point value)
        {
            instance.Location = value;
        }

        private static void SetMaxDropDownItems(ComboBoxBaseDataBound instance, int value)
        {
            instance.MaxDropDownItems = value;
        }

        private static void SetComboMetroColor(MultiColumnComboBox instance, Color value)
        {
            instance.MetroColor = value;
        }

        private static void SetComboName(Control instance, string value)
        {
            instance.Name = value;
        }

        private static void SetOffice2010ColorTheme(MultiColumnComboBox instance, Office2010Theme value)
        {
            instance.Office2010ColorTheme = value;
        }

        private static void SetScrollMetroColorTable(MultiColumnComboBox instance, MetroColorTable value)
        {
            instance.ScrollMetroColorTable = value;
        }

        /// <summary>
        /// A value of -1 clears the selection. Any value below -1 or at or above the item count is
        /// out of range.
        /// </summary>
        private static void SetSelectedIndex(ComboBoxBaseDataBound instance, int value)
        {
            instance.SelectedIndex = value;
        }

        private static Size CreateComboSize(int width, int height)
        {
            Size size = new Size(width, height);
            return size;
        }

        private static void SetComboSize(Control instance, Size value)
        {
            instance.Size = value;
        }

        private static void SetComboStyle(MultiColumnComboBox instance, VisualStyle value)
        {
            instance.Style = value;
        }

        private static void SetComboTabIndex(Control instance, int value)
        {
            instance.TabIndex = value;
        }

        private static void SetTabStop(Control instance, bool value)
        {
            instance.TabStop = value;
        }

        private static void SetComboThemeName(MultiColumnComboBox instance, string value)
        {
            instance.ThemeName = value;
        }

        private static void AddSelectionChangeCommitted(ComboDropDown instance, EventHandler value)
        {
            instance.SelectionChangeCommitted += value;
        }

        private static Label GetLabel(CustomSequenceForm form)
        {
            return form.label;
        }

        private static void SetAutoSize(Control instance, bool value)
        {
            instance.AutoSize = value;
        }

        private static Font CreateLabelFont(string familyName, float emSize)
        {
            Font font = new Font(familyName, emSize);

            return font;
        }

        private static void SetLabelFont(Control instance, Font value)
        {
            instance.Font = value;
        }

        private static Point CreateLabelLocation(int x, int y)
        {
            Point point = new Point(x, y);

            return point;
        }

        private static void SetLabelLocation(Control instance, Point value)
        {
            instance.Location = value;
        }

        private static unsafe void InitializeComponentTable()
        {
            initializeComponentTable = new nint[190];
            initializeComponentTable[0] = (nint)(delegate*<List<string>>)&GetEntries;
            initializeComponentTable[1] = (nint)(delegate*<List<string>, int>)&CountEntries;
            initializeComponentTable[2] = (nint)(delegate*<List<string>, int, string>)&GetEntry;
            initializeComponentTable[3] = (nint)(delegate*<string, string, bool>)&EntryContains;
            initializeComponentTable[4] = (nint)(delegate*<List<string>, int, string>)&GetEntry2;
            initializeComponentTable[5] = (nint)(delegate*<string, string, string>)&JoinText;
            initializeComponentTable[6] = (nint)(delegate*<List<string>, int, string, void>)&SetEntry;
            initializeComponentTable[7] = (nint)(delegate*<List<string>, int, string, void>)&InsertEntry;
            initializeComponentTable[8] = (nint)(delegate*<List<string>, int>)&CountEntries2;
            initializeComponentTable[9] = (nint)(delegate*<List<string>, int, void>)&RemoveEntry;
            initializeComponentTable[10] = (nint)(delegate*<string, void>)&WriteMessage;
            initializeComponentTable[11] = (nint)(delegate*<Container>)&CreateContainer;
            initializeComponentTable[12] = (nint)(delegate*<GridTextColumn>)&CreateTextColumn;
            initializeComponentTable[13] = (nint)(delegate*<GridComboBoxColumn>)&CreateComboBoxColumn;
            initializeComponentTable[14] = (nint)(delegate*<GridBordersInfo>)&CreateBordersInfo;
            initializeComponentTable[15] = (nint)(delegate*<MetroColorTable>)&CreateMetroColorTable;
            initializeComponentTable[16] = (nint)(delegate*<NumericUpDownExt>)&CreateNumericUpDown;
            initializeComponentTable[17] = (nint)(delegate*<SfDataGrid>)&CreateDataGrid;
            initializeComponentTable[18] = (nint)(delegate*<CustomSequenceForm, IContainer>)&GetDesignerContainer;
            initializeComponentTable[19] = (nint)(delegate*<IContainer, BindingSource>)&CreateBindingSource;
            initializeComponentTable[20] = (nint)(delegate*<MultiColumnComboBox>)&CreateMultiColumnComboBox;
            initializeComponentTable[21] = (nint)(delegate*<Label>)&CreateLabel;
            initializeComponentTable[22] = (nint)(delegate*<CustomSequenceForm, NumericUpDownExt>)&GetNumericUpDown;
            initializeComponentTable[23] = (nint)(delegate*<ISupportInitialize, void>)&BeginInitFirst;
            initializeComponentTable[24] = (nint)(delegate*<ISupportInitialize, void>)&BeginInitSecond;
            initializeComponentTable[25] = (nint)(delegate*<CustomSequenceForm, BindingSource>)&GetDesignerGridBindingSource;
            initializeComponentTable[26] = (nint)(delegate*<ISupportInitialize, void>)&BeginInitThird;
            initializeComponentTable[27] = (nint)(delegate*<CustomSequenceForm, BindingSource>)&GetDesignerComboBindingSource;
            initializeComponentTable[28] = (nint)(delegate*<CustomSequenceForm, MultiColumnComboBox>)&GetComboBox;
            initializeComponentTable[29] = (nint)(delegate*<ISupportInitialize, void>)&BeginInitFourth;
            initializeComponentTable[30] = (nint)(delegate*<Control, void>)&SuspendControlLayout;
            initializeComponentTable[31] = (nint)(delegate*<Color>)&GetSnowColor;
            initializeComponentTable[32] = (nint)(delegate*<Control, Color, void>)&SetBackColor;
            initializeComponentTable[33] = (nint)(delegate*<int, int, Size>)&CreateSize;
            initializeComponentTable[34] = (nint)(delegate*<NumericUpDownExt, Size, void>)&SetBeforeTouchSize;
            initializeComponentTable[35] = (nint)(delegate*<NumericUpDownExt, Border3DStyle, void>)&SetBorder3DStyle;
            initializeComponentTable[36] = (nint)(delegate*<Color>)&GetGainsboroColor;
            initializeComponentTable[37] = (nint)(delegate*<NumericUpDownExt, Color, void>)&SetBorderColor;
            initializeComponentTable[38] = (nint)(delegate*<NumericUpDownExt, System.Windows.Forms.BorderStyle, void>)&SetBorderStyle;
            initializeComponentTable[39] = (nint)(delegate*<string, float, Font>)&CreateFont;
            initializeComponentTable[40] = (nint)(delegate*<Control, Font, void>)&SetFont;
            initializeComponentTable[41] = (nint)(delegate*<Color>)&GetBlackColor;
            initializeComponentTable[42] = (nint)(delegate*<Control, Color, void>)&SetForeColor;
            initializeComponentTable[43] = (nint)(delegate*<int, int, Point>)&CreatePoint;
            initializeComponentTable[44] = (nint)(delegate*<Control, Point, void>)&SetLocation;
            initializeComponentTable[45] = (nint)(delegate*<int[], Decimal>)&CreateDecimal;
            initializeComponentTable[46] = (nint)(delegate*<NumericUpDown, Decimal, void>)&SetMaximum;
            initializeComponentTable[47] = (nint)(delegate*<NumericUpDownExt, Color, void>)&SetMetroColor;
            initializeComponentTable[48] = (nint)(delegate*<NumericUpDown, Decimal, void>)&SetMinimum;
            initializeComponentTable[49] = (nint)(delegate*<Control, string, void>)&SetName;
            initializeComponentTable[50] = (nint)(delegate*<Control, Size, void>)&SetSize;
            initializeComponentTable[51] = (nint)(delegate*<Control, int, void>)&SetTabIndex;
            initializeComponentTable[52] = (nint)(delegate*<NumericUpDownExt, string, void>)&SetThemeName;
            initializeComponentTable[53] = (nint)(delegate*<NumericUpDownExt, VisualStyle, void>)&SetVisualStyle;
            initializeComponentTable[54] = (nint)(delegate*<Control, string, void>)&SetAccessibleName;
            initializeComponentTable[55] = (nint)(delegate*<SfDataGrid, string, void>)&SetAddNewRowText;
            initializeComponentTable[56] = (nint)(delegate*<SfDataGrid, bool, void>)&SetAllowDeleting;
            initializeComponentTable[57] = (nint)(delegate*<SfDataGrid, bool, void>)&SetAllowSorting;
            initializeComponentTable[58] = (nint)(delegate*<SfDataGrid, bool, void>)&SetAutoGenerateColumns;
            initializeComponentTable[59] = (nint)(delegate*<SfDataGrid, AutoGenerateColumnsMode, void>)&SetAutoGenerateColumnsMode;
            initializeComponentTable[60] = (nint)(delegate*<SfDataGrid, AutoGenerateColumnsModeForCustomType, void>)&SetAutoGenerateColumnsModeForCustomType;
            initializeComponentTable[61] = (nint)(delegate*<SfDataGrid, AutoSizeColumnsMode, void>)&SetAutoSizeColumnsMode;
            initializeComponentTable[62] = (nint)(delegate*<GridColumnBase, bool, void>)&SetColumnAllowFocus;
            initializeComponentTable[63] = (nint)(delegate*<GridColumnBase, bool, void>)&SetColumnAllowSorting;
            initializeComponentTable[64] = (nint)(delegate*<GridColumnBase, AutoSizeColumnsMode, void>)&SetColumnAutoSizeMode;
            initializeComponentTable[65] = (nint)(delegate*<GridColumnBase, CellStyleInfo>)&GetColumnCellStyle;
            initializeComponentTable[66] = (nint)(delegate*<Color>)&GetGhostWhiteColor;
            initializeComponentTable[67] = (nint)(delegate*<CellStyleInfo, Color, void>)&SetCellBackColor;
            initializeComponentTable[68] = (nint)(delegate*<GridColumnBase, string, void>)&SetHeaderText;
            initializeComponentTable[69] = (nint)(delegate*<GridColumnBase, string, void>)&SetMappingName;
            initializeComponentTable[70] = (nint)(delegate*<GridColumnBase, GridValidationMode, void>)&SetValidationMode;
            initializeComponentTable[71] = (nint)(delegate*<GridColumnBase, bool, void>)&SetAllowEditing;
            initializeComponentTable[72] = (nint)(delegate*<GridColumnBase, bool, void>)&SetColumnVisible;
            initializeComponentTable[73] = (nint)(delegate*<GridColumnBase, double, void>)&SetColumnWidth;
            initializeComponentTable[74] = (nint)(delegate*<GridColumnBase, bool, void>)&SetOffsetColumnAllowSorting;
            initializeComponentTable[75] = (nint)(delegate*<GridColumnBase, CellStyleInfo>)&GetOffsetColumnCellStyle;
            initializeComponentTable[76] = (nint)(delegate*<CellStyleInfo, System.Windows.Forms.HorizontalAlignment, void>)&SetHorizontalAlignment;
            initializeComponentTable[77] = (nint)(delegate*<GridColumnBase, string, void>)&SetOffsetColumnHeaderText;
            initializeComponentTable[78] = (nint)(delegate*<GridColumnBase, string, void>)&SetOffsetColumnMappingName;
            initializeComponentTable[79] = (nint)(delegate*<GridColumnBase, GridValidationMode, void>)&SetOffsetColumnValidationMode;
            initializeComponentTable[80] = (nint)(delegate*<GridColumnBase, double, void>)&SetOffsetColumnWidth;
            initializeComponentTable[81] = (nint)(delegate*<GridColumnBase, bool, void>)&SetEndTimeColumnVisible;
            initializeComponentTable[82] = (nint)(delegate*<SfDataGrid, Syncfusion.WinForms.DataGrid.Columns>)&GetColumns;
            initializeComponentTable[83] = (nint)(delegate*<Collection<Syncfusion.WinForms.DataGrid.GridColumn>, Syncfusion.WinForms.DataGrid.GridColumn, void>)&AddColumn;
            initializeComponentTable[84] = (nint)(delegate*<Collection<Syncfusion.WinForms.DataGrid.GridColumn>, Syncfusion.WinForms.DataGrid.GridColumn, void>)&AddOffsetColumn;
            initializeComponentTable[85] = (nint)(delegate*<SfDataGrid, Syncfusion.WinForms.DataGrid.Enums.EditMode, void>)&SetEditMode;
            initializeComponentTable[86] = (nint)(delegate*<Control, ImeMode, void>)&SetImeMode;
            initializeComponentTable[87] = (nint)(delegate*<SfDataGrid, Syncfusion.Data.LiveDataUpdateMode, void>)&SetLiveDataUpdateMode;
            initializeComponentTable[88] = (nint)(delegate*<int, int, Point>)&CreateGridLocation;
            initializeComponentTable[89] = (nint)(delegate*<Control, Point, void>)&SetGridLocation;
            initializeComponentTable[90] = (nint)(delegate*<Control, string, void>)&SetGridName;
            initializeComponentTable[91] = (nint)(delegate*<SfDataGrid, bool, void>)&SetNotifyEventsToParentDataGrid;
            initializeComponentTable[92] = (nint)(delegate*<SfDataGrid, double, void>)&SetRowHeaderWidth;
            initializeComponentTable[93] = (nint)(delegate*<SfDataGrid, bool, void>)&SetShowErrorIcon;
            initializeComponentTable[94] = (nint)(delegate*<SfDataGrid, bool, void>)&SetShowRowHeader;
            initializeComponentTable[95] = (nint)(delegate*<SfDataGrid, bool, void>)&SetShowRowHeaderErrorIcon;
            initializeComponentTable[96] = (nint)(delegate*<int, int, Size>)&CreateGridSize;
            initializeComponentTable[97] = (nint)(delegate*<Control, Size, void>)&SetGridSize;
            initializeComponentTable[98] = (nint)(delegate*<SfDataGrid, DataGridStyle>)&GetGridStyle;
            initializeComponentTable[99] = (nint)(delegate*<Color>)&GetGridGainsboroColor;
            initializeComponentTable[100] = (nint)(delegate*<DataGridStyle, Color, void>)&SetGridBorderColor;
            initializeComponentTable[101] = (nint)(delegate*<DataGridStyle, CheckBoxCellStyleInfo>)&GetCheckBoxStyle;
            initializeComponentTable[102] = (nint)(delegate*<int, int, int, Color>)&CreateCheckBoxColor;
            initializeComponentTable[103] = (nint)(delegate*<CheckBoxCellStyleInfo, Color, void>)&SetCheckedBackColor;
            initializeComponentTable[104] = (nint)(delegate*<CheckBoxCellStyleInfo, Color, void>)&SetCheckedBorderColor;
            initializeComponentTable[105] = (nint)(delegate*<CheckBoxCellStyleInfo, Color, void>)&SetIndeterminateBorderColor;
            initializeComponentTable[106] = (nint)(delegate*<DataGridStyle, HyperlinkCellStyleInfo>)&GetHyperlinkStyle;
            initializeComponentTable[107] = (nint)(delegate*<int, int, int, Color>)&CreateLinkColor;
            initializeComponentTable[108] = (nint)(delegate*<HyperlinkCellStyleInfo, Color, void>)&SetDefaultLinkColor;
            initializeComponentTable[109] = (nint)(delegate*<int, int, int, Color>)&CreateRowBorderColor;
            initializeComponentTable[110] = (nint)(delegate*<GridBorderStyle, Color, GridBorderWeight, GridBorder>)&CreateGridBorder;
            initializeComponentTable[111] = (nint)(delegate*<GridBordersInfo, GridBorder, void>)&SetBottomBorder;
            initializeComponentTable[112] = (nint)(delegate*<DataGridStyle, CellStyleInfo>)&GetUnboundRowStyle;
            initializeComponentTable[113] = (nint)(delegate*<CellStyleInfo, GridBordersInfo, void>)&SetBorders;
            initializeComponentTable[114] = (nint)(delegate*<int, int, int, int, Padding>)&CreatePadding;
            initializeComponentTable[115] = (nint)(delegate*<CellStyleInfo, Padding, void>)&SetTextMargins;
            initializeComponentTable[116] = (nint)(delegate*<Control, int, void>)&SetGridTabIndex;
            initializeComponentTable[117] = (nint)(delegate*<Control, string, void>)&SetText;
            initializeComponentTable[118] = (nint)(delegate*<SfDataGrid, QueryUnboundRowInfoHandler, void>)&AddQueryUnboundRowInfo;
            initializeComponentTable[119] = (nint)(delegate*<SfDataGrid, CurrentCellValidatingEventHandler, void>)&AddCurrentCellValidating;
            initializeComponentTable[120] = (nint)(delegate*<SfDataGrid, CurrentCellValidatedEventHandler, void>)&AddCurrentCellValidated;
            initializeComponentTable[121] = (nint)(delegate*<SfDataGrid, RowValidatingEventHandler, void>)&AddRowValidating;
            initializeComponentTable[122] = (nint)(delegate*<BindingSource, string, void>)&SetSort;
            initializeComponentTable[123] = (nint)(delegate*<BindingSource, ListChangedEventHandler, void>)&AddListChanged;
            initializeComponentTable[124] = (nint)(delegate*<MultiColumnComboBox, bool, void>)&SetAllowFiltering;
            initializeComponentTable[125] = (nint)(delegate*<ComboDropDown, bool, void>)&SetAllowMouseWheelSelection;
            initializeComponentTable[126] = (nint)(delegate*<ComboBoxBaseDataBound, bool, void>)&SetAllowNewText;
            initializeComponentTable[127] = (nint)(delegate*<int, int, int, int, Color>)&CreateColorWithAlpha;
            initializeComponentTable[128] = (nint)(delegate*<MultiColumnComboBox, Color, void>)&SetAlphaBlendSelectionColor;
            initializeComponentTable[129] = (nint)(delegate*<Color>)&GetWhiteColor;
            initializeComponentTable[130] = (nint)(delegate*<Control, Color, void>)&SetComboBackColor;
            initializeComponentTable[131] = (nint)(delegate*<ComboDropDown, Border3DStyle, void>)&SetComboBorder3DStyle;
            initializeComponentTable[132] = (nint)(delegate*<ComboDropDown, ComboBoxStyle, void>)&SetDropDownStyle;
            initializeComponentTable[133] = (nint)(delegate*<MultiColumnComboBox, Predicate<object>, void>)&SetFilter;
            initializeComponentTable[134] = (nint)(delegate*<Color>)&GetComboBlackColor;
            initializeComponentTable[135] = (nint)(delegate*<ComboDropDown, Color, void>)&SetFlatBorderColor;
            initializeComponentTable[136] = (nint)(delegate*<string, float, Font>)&CreateComboFont;
            initializeComponentTable[137] = (nint)(delegate*<Control, Font, void>)&SetComboFont;
            initializeComponentTable[138] = (nint)(delegate*<int, int, int, Color>)&CreateComboForeColor;
            initializeComponentTable[139] = (nint)(delegate*<Control, Color, void>)&SetComboForeColor;
            initializeComponentTable[140] = (nint)(delegate*<int, int, Point>)&CreateComboLocation;
            initializeComponentTable[141] = (nint)(delegate*<Control, Point, void>)&SetComboLocation;
            initializeComponentTable[142] = (nint)(delegate*<ComboBoxBaseDataBound, int, void>)&SetMaxDropDownItems;
            initializeComponentTable[143] = (nint)(delegate*<MultiColumnComboBox, Color, void>)&SetComboMetroColor;
            initializeComponentTable[144] = (nint)(delegate*<Control, string, void>)&SetComboName;
            initializeComponentTable[145] = (nint)(delegate*<MultiColumnComboBox, Office2010Theme, void>)&SetOffice2010ColorTheme;
            initializeComponentTable[146] = (nint)(delegate*<MultiColumnComboBox, MetroColorTable, void>)&SetScrollMetroColorTable;
            initializeComponentTable[147] = (nint)(delegate*<ComboBoxBaseDataBound, int, void>)&SetSelectedIndex;
            initializeComponentTable[148] = (nint)(delegate*<int, int, Size>)&CreateComboSize;
            initializeComponentTable[149] = (nint)(delegate*<Control, Size, void>)&SetComboSize;
            initializeComponentTable[150] = (nint)(delegate*<MultiColumnComboBox, VisualStyle, void>)&SetComboStyle;
            initializeComponentTable[151] = (nint)(delegate*<Control, int, void>)&SetComboTabIndex;
            initializeComponentTable[152] = (nint)(delegate*<Control, bool, void>)&SetTabStop;
            initializeComponentTable[153] = (nint)(delegate*<MultiColumnComboBox, string, void>)&SetComboThemeName;
            initializeComponentTable[154] = (nint)(delegate*<ComboDropDown, EventHandler, void>)&AddSelectionChangeCommitted;
            initializeComponentTable[155] = (nint)(delegate*<CustomSequenceForm, Label>)&GetLabel;
            initializeComponentTable[156] = (nint)(delegate*<Control, bool, void>)&SetAutoSize;
            initializeComponentTable[157] = (nint)(delegate*<string, float, Font>)&CreateLabelFont;
            initializeComponentTable[158] = (nint)(delegate*<Control, Font, void>)&SetLabelFont;
            initializeComponentTable[159] = (nint)(delegate*<int, int, Point>)&CreateLabelLocation;
            initializeComponentTable[160] = (nint)(delegate*<Control, Point, void>)&SetLabelLocation;
            initializeComponentTable[161] = (nint)(delegate*<float, float, object>)&CreateSizeF;
            initializeComponentTable[162] = (nint)(delegate*<ContainerControl, SizeF, void>)&SetAutoScaleDimensions;
            initializeComponentTable[163] = (nint)(delegate*<ContainerControl, AutoScaleMode, void>)&SetAutoScaleMode;
            initializeComponentTable[164] = (nint)(delegate*<int, int, object>)&CreateClientSize;
            initializeComponentTable[165] = (nint)(delegate*<Form, Size, void>)&SetClientSize;
            initializeComponentTable[166] = (nint)(delegate*<Control, Control.ControlCollection>)&GetControls;
            initializeComponentTable[167] = (nint)(delegate*<Control.ControlCollection, Control, void>)&AddFirstControl;
            initializeComponentTable[168] = (nint)(delegate*<Control.ControlCollection, Control, void>)&AddSecondControl;
            initializeComponentTable[169] = (nint)(delegate*<Control.ControlCollection, Control, void>)&AddThirdControl;
            initializeComponentTable[170] = (nint)(delegate*<Control.ControlCollection, Control, void>)&AddFourthControl;
            initializeComponentTable[171] = (nint)(delegate*<Form, FormBorderStyle, void>)&SetFormBorderStyle;
            initializeComponentTable[172] = (nint)(delegate*<Form, bool, void>)&SetMaximizeBox;
            initializeComponentTable[173] = (nint)(delegate*<Form, bool, void>)&SetMinimizeBox;
            initializeComponentTable[174] = (nint)(delegate*<Control, string, void>)&SetFormName;
            initializeComponentTable[175] = (nint)(delegate*<Form, SizeGripStyle, void>)&SetSizeGripStyle;
            initializeComponentTable[176] = (nint)(delegate*<Form, FormStartPosition, void>)&SetStartPosition;
            initializeComponentTable[177] = (nint)(delegate*<SfForm, Syncfusion.WinForms.Controls.Styles.FormVisualStyle>)&GetFormStyle;
            initializeComponentTable[178] = (nint)(delegate*<Syncfusion.WinForms.Controls.Styles.FormVisualStyle, Syncfusion.WinForms.Controls.Styles.MdiChildStyleInfo>)&GetMdiChildStyle;
            initializeComponentTable[179] = (nint)(delegate*<Syncfusion.WinForms.Controls.Styles.MdiChildStyleInfo, HorizontalAlignment, void>)&SetIconHorizontalAlignment;
            initializeComponentTable[180] = (nint)(delegate*<Syncfusion.WinForms.Controls.Styles.MdiChildStyleInfo, System.Windows.Forms.VisualStyles.VerticalAlignment, void>)&SetIconVerticalAlignment;
            initializeComponentTable[181] = (nint)(delegate*<Control, string, void>)&SetFormText;
            initializeComponentTable[182] = (nint)(delegate*<Form, FormClosingEventHandler, void>)&AddFormClosingHandler;
            initializeComponentTable[183] = (nint)(delegate*<Form, EventHandler, void>)&AddLoadHandler;
            initializeComponentTable[184] = (nint)(delegate*<ISupportInitialize, void>)&EndInitFirst;
            initializeComponentTable[185] = (nint)(delegate*<ISupportInitialize, void>)&EndInitSecond;
            initializeComponentTable[186] = (nint)(delegate*<ISupportInitialize, void>)&EndInitThird;
            initializeComponentTable[187] = (nint)(delegate*<ISupportInitialize, void>)&EndInitFourth;
            initializeComponentTable[188] = (nint)(delegate*<Control, bool, void>)&ResumeControlLayout;
            initializeComponentTable[189] = (nint)(delegate*<Control, void>)&PerformControlLayout;
        }

        /// <summary>
        /// InitializeComponent: creates the window's controls with the helpers above, in their
        /// order, and wires the grid's, the binding source's, the combo's and the form's events.
        /// </summary>
        private void InitializeComponent()
        {
            components = CreateContainer();
            GridComboBoxColumn seqIdColumn = CreateComboBoxColumn();
            GridComboBoxColumn offsetColumn = CreateComboBoxColumn();
            GridTextColumn startTimeColumn = CreateTextColumn();
            GridTextColumn durationColumn = CreateTextColumn();
            GridTextColumn endTimeColumn = CreateTextColumn();
            GridBordersInfo unboundRowBorders = CreateBordersInfo();
            MetroColorTable scrollColors = CreateMetroColorTable();
            numericUpDown = CreateNumericUpDown();
            dataGrid = CreateDataGrid();
            gridBindingSource = CreateBindingSource(GetDesignerContainer(this));
            comboBindingSource = CreateBindingSource(GetDesignerContainer(this));
            multiColumnComboBox = CreateMultiColumnComboBox();
            label = CreateLabel();
            BeginInitFirst(numericUpDown);
            BeginInitThird(gridBindingSource);
            BeginInitFourth(comboBindingSource);
            SuspendControlLayout(this);

            SetBackColor(numericUpDown, GetSnowColor());
            SetBeforeTouchSize(numericUpDown, CreateSize(60, 20));
            SetBorder3DStyle(numericUpDown, Border3DStyle.Flat);
            SetBorderColor(numericUpDown, GetGainsboroColor());
            SetBorderStyle(numericUpDown, System.Windows.Forms.BorderStyle.FixedSingle);
            SetFont(numericUpDown, CreateFont(DefaultFont.Name, 9F));
            SetForeColor(numericUpDown, GetBlackColor());
            SetLocation(numericUpDown, CreatePoint(728, 12));
            SetMaximum(numericUpDown, CreateDecimal(new[] { 1440, 0, 0, 0 }));
            SetMetroColor(numericUpDown, GetGainsboroColor());
            SetMinimum(numericUpDown, CreateDecimal(new[] { 0, 0, 0, 0 }));
            SetName(numericUpDown, "numericUpDown");
            SetSize(numericUpDown, CreateSize(60, 20));
            SetTabIndex(numericUpDown, 3);
            SetVisualStyle(numericUpDown, VisualStyle.Metro);

            SetAccessibleName(dataGrid, "dataGrid");
            SetAllowDeleting(dataGrid, true);
            SetAllowSorting(dataGrid, false);
            SetAutoGenerateColumns(dataGrid, false);
            SetAutoGenerateColumnsMode(dataGrid, AutoGenerateColumnsMode.None);
            SetAutoSizeColumnsMode(dataGrid, AutoSizeColumnsMode.Fill);
            SetColumnAllowSorting(seqIdColumn, false);
            SetMappingName(seqIdColumn, "seqId");
            SetValidationMode(seqIdColumn, GridValidationMode.InEdit);
            SetOffsetColumnAllowSorting(offsetColumn, false);
            SetHorizontalAlignment(GetOffsetColumnCellStyle(offsetColumn), System.Windows.Forms.HorizontalAlignment.Center);
            SetOffsetColumnMappingName(offsetColumn, "offset");
            SetOffsetColumnValidationMode(offsetColumn, GridValidationMode.InEdit);
            SetOffsetColumnWidth(offsetColumn, 80);
            foreach (GridTextColumn column in new[] { startTimeColumn, durationColumn, endTimeColumn })
            {
                SetColumnAllowFocus(column, false);
                SetColumnAllowSorting(column, false);
                SetCellBackColor(GetColumnCellStyle(column), GetGhostWhiteColor());
                SetAllowEditing(column, false);
                SetColumnWidth(column, 120);
            }
            SetMappingName(startTimeColumn, "startTimeDisplay");
            SetMappingName(durationColumn, "durationDisplay");
            SetMappingName(endTimeColumn, "endTimeDisplay");
            AddColumn(GetColumns(dataGrid), seqIdColumn);
            AddOffsetColumn(GetColumns(dataGrid), offsetColumn);
            AddColumn(GetColumns(dataGrid), startTimeColumn);
            AddColumn(GetColumns(dataGrid), durationColumn);
            AddColumn(GetColumns(dataGrid), endTimeColumn);
            SetEditMode(dataGrid, Syncfusion.WinForms.DataGrid.Enums.EditMode.SingleClick);
            SetLiveDataUpdateMode(dataGrid, Syncfusion.Data.LiveDataUpdateMode.AllowDataShaping);
            SetGridLocation(dataGrid, CreateGridLocation(12, 45));
            SetGridName(dataGrid, "dataGrid");
            SetShowErrorIcon(dataGrid, false);
            SetShowRowHeader(dataGrid, false);
            SetShowRowHeaderErrorIcon(dataGrid, false);
            SetGridSize(dataGrid, CreateGridSize(776, 393));
            SetGridBorderColor(GetGridStyle(dataGrid), GetGridGainsboroColor());
            SetBottomBorder(unboundRowBorders, CreateGridBorder(GridBorderStyle.Solid, CreateRowBorderColor(169, 169, 169), GridBorderWeight.Thin));
            SetBorders(GetUnboundRowStyle(GetGridStyle(dataGrid)), unboundRowBorders);
            SetTextMargins(GetUnboundRowStyle(GetGridStyle(dataGrid)), CreatePadding(4, 0, 4, 0));
            SetGridTabIndex(dataGrid, 1);
            AddQueryUnboundRowInfo(dataGrid, dataGrid_QueryUnboundRowInfo);
            AddCurrentCellValidating(dataGrid, dataGrid_CurrentCellValidating);
            AddCurrentCellValidated(dataGrid, dataGrid_CurrentCellValidated);
            AddRowValidating(dataGrid, dataGrid_RowValidating);
            AddListChanged(gridBindingSource, gridBindingSource_ListChanged);

            SetAllowFiltering(multiColumnComboBox, false);
            SetAllowMouseWheelSelection(multiColumnComboBox, false);
            SetAllowNewText(multiColumnComboBox, false);
            SetComboBackColor(multiColumnComboBox, GetWhiteColor());
            SetComboBorder3DStyle(multiColumnComboBox, Border3DStyle.Flat);
            SetDropDownStyle(multiColumnComboBox, ComboBoxStyle.DropDownList);
            SetFlatBorderColor(multiColumnComboBox, GetComboBlackColor());
            SetComboFont(multiColumnComboBox, CreateComboFont(DefaultFont.Name, 9F));
            SetComboForeColor(multiColumnComboBox, CreateComboForeColor(0, 0, 0));
            SetComboLocation(multiColumnComboBox, CreateComboLocation(12, 12));
            SetMaxDropDownItems(multiColumnComboBox, 16);
            SetComboName(multiColumnComboBox, "multiColumnComboBox");
            SetScrollMetroColorTable(multiColumnComboBox, scrollColors);
            SetSelectedIndex(multiColumnComboBox, -1);
            SetComboSize(multiColumnComboBox, CreateComboSize(300, 21));
            SetComboStyle(multiColumnComboBox, VisualStyle.Metro);
            SetComboTabIndex(multiColumnComboBox, 0);
            SetTabStop(multiColumnComboBox, true);
            AddSelectionChangeCommitted(multiColumnComboBox, multiColumnComboBox_SelectionChangeCommitted);

            SetAutoSize(label, true);
            SetLabelFont(label, CreateLabelFont(DefaultFont.Name, 9F));
            SetLabelLocation(label, CreateLabelLocation(330, 15));
            SetName(label, "label");
            SetTabIndex(label, 2);

            SetAutoScaleDimensions(this, (SizeF)CreateSizeF(6F, 13F));
            SetAutoScaleMode(this, AutoScaleMode.Font);
            SetClientSize(this, (Size)CreateClientSize(800, 450));
            AddFirstControl(GetControls(this), label);
            AddSecondControl(GetControls(this), multiColumnComboBox);
            AddThirdControl(GetControls(this), dataGrid);
            AddFourthControl(GetControls(this), numericUpDown);
            SetFormBorderStyle(this, FormBorderStyle.FixedDialog);
            SetMaximizeBox(this, false);
            SetMinimizeBox(this, false);
            SetFormName(this, "CustomSequenceForm");
            SetSizeGripStyle(this, SizeGripStyle.Hide);
            SetStartPosition(this, FormStartPosition.CenterParent);
            SetIconHorizontalAlignment(GetMdiChildStyle(GetFormStyle(this)), System.Windows.Forms.HorizontalAlignment.Center);
            SetIconVerticalAlignment(GetMdiChildStyle(GetFormStyle(this)), System.Windows.Forms.VisualStyles.VerticalAlignment.Center);
            AddFormClosingHandler(this, CustomSequenceForm_FormClosing);
            AddLoadHandler(this, CustomSequenceForm_Load);
            EndInitFirst(numericUpDown);
            EndInitThird(gridBindingSource);
            EndInitFourth(comboBindingSource);
            ResumeControlLayout(this, false);
            PerformControlLayout(this);
        }
    }
}
