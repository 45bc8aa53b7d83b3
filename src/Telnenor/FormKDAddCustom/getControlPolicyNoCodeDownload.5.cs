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
    internal partial class getControlPolicyNoCodeDownload : SfForm
    {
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

        private static IContainer GetComponents(getControlPolicyNoCodeDownload form)
        {
            return form.AltDirectorySeparatorCharDefinedTypes;
        }

        /// <summary>
        /// Calls Dispose through the interface. A null argument throws NullReferenceException here,
        /// before any cleanup runs.
        /// </summary>
        private static void DisposeObject(IDisposable disposable)
        {
            disposable.Dispose();
        }

        /// <summary>
        /// The cast throws InvalidCastException when the form is any other SfForm. The disposing
        /// flag is passed on unchanged: true frees managed resources as well as unmanaged ones,
        /// false should come only from a finalizer.
        /// </summary>
        private static void DisposeForm(SfForm form, bool disposing)
        {
            ((getControlPolicyNoCodeDownload)form).Dispose(disposing);
        }

        /// <summary>
        /// Needs an unsafe context because it takes the address of static methods with the &amp;
        /// operator. Only static methods can be pointed to this way, which is why every helper here
        /// is static and takes the form or control as its first argument.
        /// </summary>
        private static unsafe void InitializeMethodTable()
        {
            // Fills a 14-slot table of raw function pointers, one per helper. Each cast names the
            // exact signature, so a caller must invoke a slot through a delegate* of that same
            // shape. Calling a slot with a different signature is not checked by the runtime and
            // corrupts the call. The slot order is the only link between an index and its helper,
            // so inserting or reordering entries shifts every later index.
            setCalendarTargetType = new nint[14]
            {
            (nint)(delegate*<List<string>>)&BodygetSignatureAlgorithm,
            (nint)(delegate*<List<string>, int>)&MethodBodymkey,
            (nint)(delegate*<List<string>, int, string>)&GetItem,
            (nint)(delegate*<string, string, bool>)&ContainsText,
            (nint)(delegate*<List<string>, int, string>)&GetItem2,
            (nint)(delegate*<string, string, string>)&Concat,
            (nint)(delegate*<List<string>, int, string, void>)&SetItem,
            (nint)(delegate*<List<string>, int, string, void>)&InsertItem,
            (nint)(delegate*<List<string>, int>)&CountItems,
            (nint)(delegate*<List<string>, int, void>)&RemoveItem,
            (nint)(delegate*<string, void>)&WriteLine,
            (nint)(delegate*<getControlPolicyNoCodeDownload, IContainer>)&GetComponents,
            (nint)(delegate*<IDisposable, void>)&DisposeObject,
            (nint)(delegate*<SfForm, bool, void>)&DisposeForm
            };
        }

        private static List<string> GetEntries()
        {
            return DaysgetWindowClassSection.FilterNameIgnoreCaseIntersect.endActionDowngradeFromWriterLock;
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

        private static IContainer GetDesignerContainer(getControlPolicyNoCodeDownload component)
        {
            return component.AltDirectorySeparatorCharDefinedTypes;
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

        private static NumericUpDownExt GetNumericUpDown(getControlPolicyNoCodeDownload component)
        {
            return component.RemoveEmptyEntriesIdnMapping;
        }

        /// <summary>
        /// Starts a batch: properties set after this are applied together when EndInit is called.
        /// Each BeginInit needs a matching EndInit on the same component, or it stays in its
        /// initializing state.
        /// </summary>
        private static void BeginInitialize(ISupportInitialize component)
        {
            component.BeginInit();
        }

        private static SfDataGrid GetDataGrid(getControlPolicyNoCodeDownload component)
        {
            return component.StrongNameSignatureVerificationgetTotalSeconds;
        }

        private static void BeginInitialize2(ISupportInitialize component)
        {
            component.BeginInit();
        }

        private static BindingSource GetFirstBindingSource(getControlPolicyNoCodeDownload component)
        {
            return component.SystemTypeMarshalerSystemAlarmCallback;
        }

        private static void BeginInitialize3(ISupportInitialize component)
        {
            component.BeginInit();
        }

        private static BindingSource GetSecondBindingSource(getControlPolicyNoCodeDownload component)
        {
            return component.DataAvailableGetObject;
        }

        private static MultiColumnComboBox GetComboBox(getControlPolicyNoCodeDownload component)
        {
            return component.UrtUserExtensionOrAttribute;
        }

        private static void BeginInitialize4(ISupportInitialize component)
        {
            component.BeginInit();
        }

        /// <summary>
        /// Stops layout from running until ResumeLayout is called. Size, location and font changes
        /// made in between are then laid out once instead of after each setter, and every call
        /// needs a matching ResumeLayout.
        /// </summary>
        private static void SuspendControlLayout(Control parent)
        {
            parent.SuspendLayout();
        }

        private static Color GetSnowColor()
        {
            Color color = Color.Snow;

            return color;
        }

        private static void SetBackColor(Control parent, Color color)
        {
            parent.BackColor = color;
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
        private static void SetFont(Control parent, Font font)
        {
            parent.Font = font;
        }

        private static Color GetBlackColor()
        {
            Color color = Color.Black;

            return color;
        }

        private static void SetForeColor(Control parent, Color color)
        {
            parent.ForeColor = color;
        }

        private static Point CreatePoint(int x, int y)
        {
            Point point = new Point(x, y);

            return point;
        }

        private static void SetLocation(Control parent, Point point)
        {
            parent.Location = point;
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
            decimal maximum = new decimal(bits);
            return maximum;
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

        private static void SetName(Control parent, string name)
        {
            parent.Name = name;
        }

        private static void SetSize(Control parent, Size size)
        {
            parent.Size = size;
        }

        private static void SetTabIndex(Control parent, int tabIndex)
        {
            parent.TabIndex = tabIndex;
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

        private static void SetColumnAllowSorting2(GridColumnBase target, bool value)
        {
            target.AllowSorting = value;
        }

        private static CellStyleInfo GetColumnCellStyle2(GridColumnBase instance)
        {
            CellStyleInfo cellStyleInfo = instance.CellStyle;

            return cellStyleInfo;
        }

        private static void SetHorizontalAlignment(CellStyleInfo instance, System.Windows.Forms.HorizontalAlignment value)
        {
            instance.HorizontalAlignment = value;
        }

        private static void SetHeaderText2(GridColumnBase target, string value)
        {
            target.HeaderText = value;
        }

        private static void SetMappingName2(GridColumnBase target, string value)
        {
            target.MappingName = value;
        }

        private static void SetValidationMode2(GridColumnBase target, GridValidationMode value)
        {
            target.ValidationMode = value;
        }

        private static void SetColumnWidth2(GridColumnBase target, double value)
        {
            target.Width = value;
        }

        private static void SetColumnVisible2(GridColumnBase target, bool value)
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

        private static void AddColumn2(Collection<Syncfusion.WinForms.DataGrid.GridColumn> instance, Syncfusion.WinForms.DataGrid.GridColumn item)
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

        private static Point CreatePoint2(int x, int y)
        {
            Point point = new Point(x, y);

            return point;
        }

        private static void SetLocation2(Control instance, Point value)
        {
            instance.Location = value;
        }

        private static void SetName2(Control instance, string value)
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

        private static Size CreateSize2(int width, int height)
        {
            Size size = new Size(width, height);
            return size;
        }

        private static void SetSize2(Control instance, Size value)
        {
            instance.Size = value;
        }

        private static DataGridStyle GetGridStyle(SfDataGrid instance)
        {
            DataGridStyle dataGridStyle = instance.Style;

            return dataGridStyle;
        }

        private static Color GetGainsboroColor2()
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
        private static Color CreateColor(int r, int g, int b)
        {
            Color color = Color.FromArgb(r, g, b);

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

        private static Color CreateColor2(int r, int g, int b)
        {
            Color color = Color.FromArgb(r, g, b);

            return color;
        }

        private static void SetDefaultLinkColor(HyperlinkCellStyleInfo instance, Color value)
        {
            instance.DefaultLinkColor = value;
        }

        private static Color CreateColor3(int r, int g, int b)
        {
            Color color = Color.FromArgb(r, g, b);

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

        private static void SetTabIndex2(Control instance, int value)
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
        private static Color CreateColorWithAlpha(int a, int r, int g, int b)
        {
            Color color = Color.FromArgb(a, r, g, b);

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

        private static void SetBackColor2(Control instance, Color value)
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

        private static Color GetBlackColor2()
        {
            Color color = Color.Black;

            return color;
        }

        private static void SetFlatBorderColor(ComboDropDown instance, Color value)
        {
            instance.FlatBorderColor = value;
        }

        private static Font CreateFont2(string familyName, float emSize)
        {
            Font font = new Font(familyName, emSize);

            return font;
        }

        private static void SetFont2(Control instance, Font value)
        {
            instance.Font = value;
        }

        private static Color CreateColor4(int r, int g, int b)
        {
            Color color = Color.FromArgb(r, g, b);

            return color;
        }

        private static void SetForeColor2(Control instance, Color value)
        {
            instance.ForeColor = value;
        }

        private static Point CreatePoint3(int x, int y)
        {
            Point point = new Point(x, y);

            return point;
        }

        private static void SetLocation3(Control instance, Point value)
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

        private static void SetName3(Control instance, string value)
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

        private static Size CreateSize3(int width, int height)
        {
            Size size = new Size(width, height);
            return size;
        }

        private static void SetSize3(Control instance, Size value)
        {
            instance.Size = value;
        }

        private static void SetComboStyle(MultiColumnComboBox instance, VisualStyle value)
        {
            instance.Style = value;
        }

        private static void SetTabIndex3(Control instance, int value)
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

        private static Label GetLabel(getControlPolicyNoCodeDownload component)
        {
            return component.MvidValueSizeoutMaxSize;
        }

        private static void SetAutoSize(Control instance, bool value)
        {
            instance.AutoSize = value;
        }

        private static Font CreateFont3(string familyName, float emSize)
        {
            Font font = new Font(familyName, emSize);

            return font;
        }

        private static void SetFont3(Control instance, Font value)
        {
            instance.Font = value;
        }

        private static Point CreatePoint4(int x, int y)
        {
            Point point = new Point(x, y);

            return point;
        }

        private static void SetLocation4(Control instance, Point value)
        {
            instance.Location = value;
        }
    }
}
