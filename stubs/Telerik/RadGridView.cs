// A small stand-in for Telerik's RadGridView and its column and template types, written from the
// project's callers (AlgoDCopy/src/ConnectionsForm.cs). It is not the vendor's code: it holds
// only the members that file uses. The grid is a DataGridView; each template column is a
// DataGridView text column whose DataPropertyName is the column's FieldName, so binding a list
// through DataSource shows one row per item with each column reading that item's property.
using System.ComponentModel;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>A grid that shows the rows of its DataSource in the columns of its MasterTemplate.
    /// DataSource, ReadOnly and the ISupportInitialize pair are DataGridView's own.</summary>
    public class RadGridView : DataGridView
    {
        public RadGridView()
        {
            // The callers set BackColor to Color.Transparent.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            MasterTemplate = new MasterGridViewTemplate(this);
        }

        public MasterGridViewTemplate MasterTemplate { get; }

        /// <summary>Kept only; this grid has no group panel.</summary>
        public bool ShowGroupPanel { get; set; }

        /// <summary>Kept only; this grid has no header cell buttons.</summary>
        public bool ShowHeaderCellButtons { get; set; }

        /// <summary>Kept only; this grid has no themes.</summary>
        public string ThemeName { get; set; }
    }

    /// <summary>The grid's column set and options. The options DataGridView has are passed on to
    /// it; the others are kept only.</summary>
    public class MasterGridViewTemplate : ISupportInitialize
    {
        private readonly DataGridView grid;

        internal MasterGridViewTemplate(DataGridView grid)
        {
            this.grid = grid;
            Columns = new GridViewColumnCollection(grid);
        }

        public GridViewColumnCollection Columns { get; }

        /// <summary>False: only the template's columns are shown, not one per property.</summary>
        public bool AutoGenerateColumns
        {
            get => grid.AutoGenerateColumns;
            set => grid.AutoGenerateColumns = value;
        }

        public bool AllowAddNewRow
        {
            get => grid.AllowUserToAddRows;
            set => grid.AllowUserToAddRows = value;
        }

        public bool AllowDeleteRow
        {
            get => grid.AllowUserToDeleteRows;
            set => grid.AllowUserToDeleteRows = value;
        }

        public bool AllowColumnReorder
        {
            get => grid.AllowUserToOrderColumns;
            set => grid.AllowUserToOrderColumns = value;
        }

        public bool AllowRowResize
        {
            get => grid.AllowUserToResizeRows;
            set => grid.AllowUserToResizeRows = value;
        }

        public bool AllowCellContextMenu { get; set; }

        public bool AllowColumnHeaderContextMenu { get; set; }

        public bool EnableFiltering { get; set; }

        public bool EnableGrouping { get; set; }

        public bool ShowFilteringRow { get; set; }

        public bool ShowHeaderCellButtons { get; set; }

        public TableViewDefinition ViewDefinition { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>The template's columns; adding one adds its DataGridView column to the grid.</summary>
    public class GridViewColumnCollection
    {
        private readonly DataGridView grid;

        internal GridViewColumnCollection(DataGridView grid)
        {
            this.grid = grid;
        }

        public void AddRange(params GridViewDataColumn[] columns)
        {
            foreach (GridViewDataColumn column in columns)
            {
                grid.Columns.Add(column.Column);
            }
        }
    }

    /// <summary>A template column bound to the DataSource property named by FieldName.</summary>
    public abstract class GridViewDataColumn
    {
        protected GridViewDataColumn(DataGridViewColumn column)
        {
            Column = column;
        }

        internal DataGridViewColumn Column { get; }

        public string FieldName
        {
            get => Column.DataPropertyName;
            set => Column.DataPropertyName = value;
        }

        public string HeaderText
        {
            get => Column.HeaderText;
            set => Column.HeaderText = value;
        }

        public string Name
        {
            get => Column.Name;
            set => Column.Name = value;
        }

        public int Width
        {
            get => Column.Width;
            set => Column.Width = value;
        }
    }

    /// <summary>A template column that shows its value as text.</summary>
    public class GridViewTextBoxColumn : GridViewDataColumn
    {
        public GridViewTextBoxColumn()
            : base(new DataGridViewTextBoxColumn())
        {
        }
    }

    /// <summary>Kept only: this grid has one view, the table.</summary>
    public class TableViewDefinition
    {
    }
}
