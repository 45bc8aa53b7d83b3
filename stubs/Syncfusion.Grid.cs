// Stand-in for Syncfusion's classic grid types (Syncfusion.Windows.Forms.Grid) that a MultiColumnComboBox's list exposes; here they hold their settings and the list's columns.
using System.Collections.ObjectModel;

namespace Syncfusion.Windows.Forms.Grid
{
    public enum GridScrollbarMode { }

    public enum GridBorderStyle { Solid }

    public enum GridBorderWeight { Thin }

    public class GridBorder
    {
        public GridBorder(GridBorderStyle style, Color color, GridBorderWeight weight)
        {
            Style = style;
            Color = color;
            Weight = weight;
        }

        public GridBorderStyle Style { get; }

        public Color Color { get; }

        public GridBorderWeight Weight { get; }
    }

    public class GridBordersInfo
    {
        public GridBorder All { get; set; }

        public GridBorder Bottom { get; set; }
    }

    public class GridFontInfo
    {
        public bool Bold { get; set; }
    }

    public class GridStyleInfo
    {
        public bool Themed { get; set; }

        public GridFontInfo Font { get; } = new GridFontInfo();

        public Color BackColor { get; set; }

        public Syncfusion.Drawing.BrushInfo Interior { get; set; }

        public GridBordersInfo Borders { get; } = new GridBordersInfo();

        public string Text { get; set; }

        public bool WrapText { get; set; }

        public StringTrimming Trimming { get; set; }

        public Type CellValueType { get; set; }

        public string Format { get; set; }
    }

    public class GridCellHandledEventArgs : EventArgs
    {
        public GridCellHandledEventArgs(int rowIndex, int colIndex)
        {
            RowIndex = rowIndex;
            ColIndex = colIndex;
        }

        public int RowIndex { get; }

        public int ColIndex { get; }

        public bool Handled { get; set; }
    }

    public class GridQueryCellInfoEventArgs : GridCellHandledEventArgs
    {
        public GridQueryCellInfoEventArgs(int rowIndex, int colIndex, GridStyleInfo style) : base(rowIndex, colIndex) => Style = style;

        public GridStyleInfo Style { get; }
    }

    public delegate void GridQueryCellInfoEventHandler(object sender, GridQueryCellInfoEventArgs e);

    /// <summary>
    /// The columns of a list grid, numbered 1 to ColCount (0 is the row header).
    /// </summary>
    public class GridModel
    {
        private readonly List<string> colNames = new List<string>();

        internal int ColCount => colNames.Count;

        /// <summary>
        /// Raised for a cell before it is drawn; the stand-in list is a plain drop-down and draws no grid cells.
        /// </summary>
        public event GridQueryCellInfoEventHandler QueryCellInfo;

        /// <summary>
        /// The number of the column that shows the named member, or -1.
        /// </summary>
        public int NameToColIndex(string name)
        {
            int index = colNames.IndexOf(name);
            return index < 0 ? -1 : index + 1;
        }

        internal void SetColumns(params string[] names)
        {
            colNames.Clear();
            colNames.AddRange(names.Where(n => !string.IsNullOrEmpty(n)).Distinct());
        }
    }

    public class GridModelRowColSizeIndexer
    {
        private readonly Dictionary<int, int> sizes = new Dictionary<int, int>();

        /// <summary>
        /// The width of a column; 0 until one is set.
        /// </summary>
        public int this[int index]
        {
            get => sizes.TryGetValue(index, out int size) ? size : 0;
            set => sizes[index] = value;
        }
    }

    public class GridColHidden
    {
        public GridColHidden(int column) => Column = column;

        public int Column { get; }
    }

    public class GridColHiddenCollection : Collection<GridColHidden>
    {
        public new int Add(GridColHidden entry)
        {
            base.Add(entry);
            return Count - 1;
        }
    }

    public class GridProperties
    {
        public bool Buttons3D { get; set; }
    }

    public class GridControlBase : Control
    {
        public GridModel Model { get; } = new GridModel();

        public GridScrollbarMode HScrollBehavior { get; set; }
    }

    public class GridControl : GridControlBase
    {
        public Syncfusion.Windows.Forms.GridVisualStyles GridVisualStyles { get; set; }

        public GridModelRowColSizeIndexer ColWidths { get; } = new GridModelRowColSizeIndexer();

        public int ColCount => Model.ColCount;

        public GridColHiddenCollection ColHiddenEntries { get; } = new GridColHiddenCollection();
    }

    /// <summary>
    /// A list shown as a grid.
    /// </summary>
    public abstract class GridListControl : ListControl
    {
        public GridControl Grid { get; } = new GridControl();

        public GridProperties Properties { get; } = new GridProperties();

        public bool AutoSizeColumns { get; set; }

        /// <summary>
        /// Setting this only stores the number. It raises no SelectedIndexChanged and selects no
        /// row, unlike Syncfusion's GridListControl, which selects the row and raises the event.
        /// </summary>
        public override int SelectedIndex { get; set; }

        protected override void RefreshItem(int index)
        {
        }

        /// <summary>
        /// Items handed to the list are dropped in this stub, so the grid gets no rows.
        /// Syncfusion's GridListControl shows the items as rows of its grid.
        /// </summary>
        protected override void SetItemsCore(System.Collections.IList items)
        {
        }
    }
}
