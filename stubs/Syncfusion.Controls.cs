// Stand-in for Syncfusion's Windows Forms controls (SfForm, SfButton, CheckBoxAdv, NumericUpDownExt, MultiColumnComboBox, EditControl), their style types and Syncfusion.Licensing, built on the plain Windows Forms controls.
using System.Collections;
using System.ComponentModel;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.WinForms.Controls.Styles;
using Syncfusion.WinForms.DataGrid.Helper;

namespace Syncfusion.Licensing
{
    /// <summary>
    /// The code imports this namespace and calls nothing in it.
    /// </summary>
    public static class SyncfusionLicenseProvider
    {
    }
}

namespace Syncfusion.Drawing
{
    public enum GradientStyle { }

    /// <summary>
    /// A fill: a gradient style and the colours it runs between.
    /// </summary>
    public class BrushInfo
    {
        public BrushInfo(GradientStyle style, Color startColor, Color endColor)
        {
            Style = style;
            StartColor = startColor;
            EndColor = endColor;
        }

        public GradientStyle Style { get; }

        public Color StartColor { get; }

        public Color EndColor { get; }
    }
}

namespace Syncfusion.Windows.Forms
{
    public enum VisualStyle { Metro }

    public enum Office2010Theme { }

    public enum GridVisualStyles { }

    public class MetroColorTable
    {
    }
}

namespace Syncfusion.WinForms.Controls.Styles
{
    public class FormVisualStyle
    {
        public MdiChildStyleInfo MdiChild { get; } = new MdiChildStyleInfo();
    }

    public class MdiChildStyleInfo
    {
        public HorizontalAlignment IconHorizontalAlignment { get; set; }

        public System.Windows.Forms.VisualStyles.VerticalAlignment IconVerticalAlignment { get; set; }
    }
}

namespace Syncfusion.WinForms.Controls
{
    public class SfForm : Form
    {
        public FormVisualStyle Style { get; } = new FormVisualStyle();
    }

    public class SfButton : Button
    {
    }

    /// <summary>
    /// The scrolling area of a grid. Here it is a DataGridView, whose own scroll bars it exposes.
    /// </summary>
    public class SfScrollControl : DataGridView
    {
        public SfScrollControl() => HorizontalScroll = new ScrollProperties(HorizontalScrollBar);

        public ScrollProperties HorizontalScroll { get; }
    }

    public class ScrollProperties
    {
        internal ScrollProperties(Control scrollBar) => ScrollBar = scrollBar;

        public Control ScrollBar { get; }
    }
}

namespace Syncfusion.Windows.Forms.Edit
{
    /// <summary>
    /// A multi-line text editor.
    /// </summary>
    public class EditControl : TextBox
    {
        public EditControl()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Both;
            WordWrap = false;
            AcceptsTab = true;
        }

        /// <summary>
        /// Moves the caret to the start of the given line (1 is the first line) and scrolls it into view.
        /// A line past the end goes to the last line.
        /// </summary>
        public void GoTo(int lineNumber)
        {
            int index = 0;
            for (int line = 1; line < lineNumber; line++)
            {
                int next = Text.IndexOf('\n', index);
                if (next < 0)
                    break;
                index = next + 1;
            }
            Select(index, 0);
            ScrollToCaret();
        }
    }
}

namespace Syncfusion.Windows.Forms.Tools
{
    public class CheckBoxAdv : CheckBox
    {
    }

    public class NumericUpDownExt : NumericUpDown
    {
        public Size BeforeTouchSize { get; set; }

        public Border3DStyle Border3DStyle { get; set; }

        public Color BorderColor { get; set; }

        public Color MetroColor { get; set; }

        public string ThemeName { get; set; }

        public VisualStyle VisualStyle { get; set; }
    }

    /// <summary>
    /// The list part of a multi-column combo box.
    /// </summary>
    public class GridListBox : GridListControl
    {
    }

    public class ComboDropDown : ComboBox
    {
        public bool AllowMouseWheelSelection { get; set; }

        public Border3DStyle Border3DStyle { get; set; }

        public Color FlatBorderColor { get; set; }
    }

    public class ComboBoxBase : ComboDropDown
    {
        public ListControl ListControl { get; } = new GridListBox();
    }

    /// <summary>
    /// A combo box that lists the items of DataSource by their DisplayMember; SelectedItem is the item and
    /// SelectedValue its ValueMember. A member may be a property or a field, public or not; an empty member
    /// means the item itself. The list follows a data source that reports its changes (a BindingSource).
    /// </summary>
    public class ComboBoxBaseDataBound : ComboBoxBase
    {
        private object dataSource;
        private IBindingList notifyingSource;
        private string valueMember;
        private string displayMember;

        public bool AllowNewText { get; set; }

        public new object DataSource
        {
            get => dataSource;
            set
            {
                if (notifyingSource != null)
                    notifyingSource.ListChanged -= OnListChanged;
                dataSource = value;
                notifyingSource = DataGridHelper.GetList(value) as IBindingList;
                if (notifyingSource != null)
                    notifyingSource.ListChanged += OnListChanged;
                Reload();
            }
        }

        public new string ValueMember
        {
            get => valueMember;
            set { valueMember = value; Reload(); }
        }

        public new string DisplayMember
        {
            get => displayMember;
            set { displayMember = value; Reload(); }
        }

        public new object SelectedItem
        {
            get => (base.SelectedItem as Entry)?.Item;
            set => SelectedIndex = IndexOf(item => Equals(item, value));
        }

        public new object SelectedValue
        {
            get => base.SelectedItem is Entry entry ? DataGridHelper.GetValue(entry.Item, valueMember) : null;
            set => SelectedIndex = IndexOf(item => Equals(DataGridHelper.GetValue(item, valueMember), value));
        }

        private int IndexOf(Predicate<object> match)
        {
            for (int i = 0; i < Items.Count; i++)
                if (match(((Entry)Items[i]).Item))
                    return i;
            return -1;
        }

        private void OnListChanged(object sender, ListChangedEventArgs e) => Reload();

        /// <summary>
        /// Lists the data source's items again, keeping the selected item when it is still there.
        /// </summary>
        private void Reload()
        {
            object selected = SelectedItem;
            BeginUpdate();
            Items.Clear();
            if (DataGridHelper.GetList(dataSource) is IEnumerable list)
                foreach (object item in list)
                    Items.Add(new Entry(item, DataGridHelper.GetText(DataGridHelper.GetValue(item, displayMember))));
            EndUpdate();
            SelectedItem = selected;
            ((GridListControl)ListControl).Grid.Model.SetColumns(valueMember, displayMember);
        }

        private sealed class Entry
        {
            private readonly string text;

            public Entry(object item, string text)
            {
                Item = item;
                this.text = text;
            }

            public object Item { get; }

            public override string ToString() => text;
        }
    }

    public class MultiColumnComboBox : ComboBoxBaseDataBound
    {
        public GridListBox ListBox => (GridListBox)ListControl;

        public bool AllowFiltering { get; set; }

        public Predicate<object> Filter { get; set; }

        public Color AlphaBlendSelectionColor { get; set; }

        public Color MetroColor { get; set; }

        public Office2010Theme Office2010ColorTheme { get; set; }

        public MetroColorTable ScrollMetroColorTable { get; set; }

        public VisualStyle Style { get; set; }

        public string ThemeName { get; set; }
    }
}
