// Stand-in for DevExpress XtraGrid, which no registry here serves: a grid built on DataGridView with
// only the members that the screens call. The main view lists the DataSource's rows; each level node's
// view lists the child rows of the focused row through the node's relation; the footer shows Sum summaries.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace DevExpress.XtraGrid
{
    public enum ColumnFilterMode { Value, DisplayText }

    public class GridLevelNode
    {
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
    }

    public class GridLevelTree
    {
        public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>();
    }

    public class GridControl : UserControl, ISupportInitialize
    {
        private readonly Label header = new Label { Dock = DockStyle.Top, TextAlign = ContentAlignment.MiddleCenter };
        private readonly Label footer = new Label { Dock = DockStyle.Bottom, TextAlign = ContentAlignment.MiddleRight };
        private object dataSource;

        public BaseView MainView { get; set; }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public GridLevelTree LevelTree { get; } = new GridLevelTree();

        public object DataSource
        {
            get { return dataSource; }
            // Only a DataTable works here, since the footer sum casts to it, while DevExpress
            // takes any list; the sums are worked out only when the source is set, not kept up to
            // date as rows change the way DevExpress does.
            set { dataSource = value; Main.Bind(value); ShowSummary(); }
        }

        private ColumnView Main { get { return (ColumnView)MainView; } }

        public void BeginInit() { }

        public void EndInit()
        {
            Controls.Add(Main.Grid);
            BandedGridView banded = Main as BandedGridView;
            if (banded != null)
            {
                header.Text = string.Join(" ", banded.Bands.Select(b => b.Caption));
                Controls.Add(header);
            }
            if (Main.OptionsView.ShowFooter)
                Controls.Add(footer);
            // Each level's grid is docked below the main one and lists only the focused row's
            // children, while DevExpress nests detail views under expandable master rows.
            foreach (GridLevelNode node in LevelTree.Nodes)
            {
                DataGridView detail = ((ColumnView)node.LevelTemplate).Grid;
                detail.Dock = DockStyle.Bottom;
                detail.Height = 150;
                Controls.Add(detail);
            }
            Main.FocusedRowChanged += (s, e) => ShowDetail();
            Main.Grid.DataBindingComplete += (s, e) => ShowDetail();
        }

        private void ShowDetail()
        {
            DataRowView row = Main.RowView(Main.FocusedRowHandle);
            foreach (GridLevelNode node in LevelTree.Nodes)
            {
                DataRelation relation = row == null ? null : row.Row.Table.ChildRelations[node.RelationName];
                ((ColumnView)node.LevelTemplate).Bind(relation == null ? null : row.CreateChildView(relation));
            }
        }

        private void ShowSummary()
        {
            IEnumerable<DataRowView> rows = ((DataTable)dataSource).DefaultView.Cast<DataRowView>();
            footer.Text = string.Join("   ", Main.ShownColumns()
                .Where(c => c.SummaryItem.SummaryType == SummaryItemType.Sum)
                .Select(c => string.Format(c.SummaryItem.DisplayFormat,
                    rows.Where(r => !(r[c.FieldName] is DBNull)).Sum(r => Convert.ToDecimal(r[c.FieldName])))));
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FilterPopupMode { Default, List }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class OptionsColumnFilter
    {
        public FilterPopupMode FilterPopupMode { get; set; }
    }

    public class GridSummaryItem
    {
        public string DisplayFormat { get; set; } = "{0}";
        public SummaryItemType SummaryType { get; set; }
    }

    public class GridColumn : Component
    {
        public string Caption { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Name { get; set; } = "";
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public RepositoryItem ColumnEdit { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public GridSummaryItem SummaryItem { get; } = new GridSummaryItem();
        public ColumnFilterMode FilterMode { get; set; }
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(int rowHandle, GridColumn column, object value, string displayText)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
            DisplayText = displayText;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        public event EventHandler DoubleClick;

        protected void RaiseDoubleClick() { DoubleClick?.Invoke(this, EventArgs.Empty); }

        public void BeginInit() { }
        public void EndInit() { }
    }

    // Settings of DevExpress's own look, layout and filter UI are kept and change nothing here, except
    // OptionsBehavior.Editable and OptionsView.ShowFooter.
    public class ViewOptions
    {
        public bool Editable { get; set; } = true;
        public bool StoreAppearance { get; set; }
        public bool ShowGroupPanel { get; set; }
        public bool ShowDetailTabs { get; set; }
        public bool ShowAllTableValuesInFilterPopup { get; set; }
        public FilterButtonShowMode HeaderFilterButtonShowMode { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowFooter { get; set; }
    }

    public class ColumnView : BaseView
    {
        /// <summary>
        /// Cells stay read-only whatever OptionsBehavior.Editable says, and only check box columns
        /// change, through ClickCell; an editable DevExpress view lets text cells be edited in
        /// place.
        /// </summary>
        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            AutoGenerateColumns = false,
            MultiSelect = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect
        };
        private int focusedRow = -1;

        public ColumnView()
        {
            Grid.CellFormatting += FormatCell;
            Grid.CellClick += ClickCell;
            // DevExpress raises the view's DoubleClick for a double-click anywhere in the view,
            // headers included, while here only a data cell raises it.
            Grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) RaiseDoubleClick(); };
            Grid.CurrentCellChanged += (s, e) => FocusRow();
        }

        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public ViewOptions OptionsView { get; } = new ViewOptions();
        public ViewOptions OptionsBehavior { get; } = new ViewOptions();
        public ViewOptions OptionsLayout { get; } = new ViewOptions();
        public ViewOptions OptionsDetail { get; } = new ViewOptions();
        public ViewOptions OptionsFilter { get; } = new ViewOptions();
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;

        public int FocusedRowHandle
        {
            // With no focused row this gives -1, while DevExpress gives
            // GridControl.InvalidRowHandle and uses negative handles for group rows.
            get { return Grid.CurrentCell == null ? -1 : Grid.CurrentCell.RowIndex; }
        }

        public DataRow GetDataRow(int rowHandle)
        {
            DataRowView row = RowView(rowHandle);
            return row == null ? null : row.Row;
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            DataRow row = GetDataRow(rowHandle);
            return row == null ? null : row[fieldName];
        }

        internal DataRowView RowView(int rowHandle)
        {
            if (rowHandle < 0 || rowHandle >= Grid.Rows.Count) return null;
            return (DataRowView)Grid.Rows[rowHandle].DataBoundItem;
        }

        protected internal virtual IEnumerable<GridColumn> ShownColumns()
        {
            return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex);
        }

        internal void Bind(object source)
        {
            // Columns are built from the GridColumn list only on the first bind, so later changes
            // to the columns, their visibility or their order do not show in this stub, unlike
            // DevExpress.
            if (Grid.Columns.Count == 0)
            {
                foreach (GridColumn column in ShownColumns())
                {
                    DataGridViewColumn shown = column.ColumnEdit is RepositoryItemCheckEdit
                        ? (DataGridViewColumn)new DataGridViewCheckBoxColumn()
                        : new DataGridViewTextBoxColumn();
                    shown.Name = column.Name;
                    shown.HeaderText = column.Caption;
                    shown.DataPropertyName = column.FieldName;
                    shown.Width = column.Width;
                    shown.Tag = column;
                    Grid.Columns.Add(shown);
                }
            }
            Grid.DataSource = source;
        }

        private void FormatCell(object sender, DataGridViewCellFormattingEventArgs e)
        {
            GridColumn column = (GridColumn)Grid.Columns[e.ColumnIndex].Tag;
            if (e.RowIndex < 0 || column.ColumnEdit is RepositoryItemCheckEdit) return;
            object value = e.Value ?? DBNull.Value;
            CustomColumnDisplayTextEventArgs args =
                new CustomColumnDisplayTextEventArgs(e.RowIndex, column, value, column.DisplayFormat.Format(value));
            CustomColumnDisplayText?.Invoke(this, args);
            e.Value = args.DisplayText;
            e.FormattingApplied = true;
        }

        // A click on a check box column that may be edited writes the tick straight into the DataRow.
        private void ClickCell(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            GridColumn column = (GridColumn)Grid.Columns[e.ColumnIndex].Tag;
            RepositoryItemCheckEdit check = column.ColumnEdit as RepositoryItemCheckEdit;
            if (check == null || !OptionsBehavior.Editable || !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly)
                return;
            Grid.CurrentCell = Grid[e.ColumnIndex, e.RowIndex];
            DataRow row = GetDataRow(e.RowIndex);
            row[column.FieldName] = !(row[column.FieldName] is bool && (bool)row[column.FieldName]);
            check.RaiseClick(this);
        }

        private void FocusRow()
        {
            int previous = focusedRow;
            focusedRow = FocusedRowHandle;
            if (previous != focusedRow)
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, focusedRow));
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        public string ChildGridLevelName { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn { }

    public class GridBand : Component
    {
        public string Caption { get; set; } = "";
        public List<BandedGridColumn> Columns { get; } = new List<BandedGridColumn>();
        public int MinWidth { get; set; }
        public string Name { get; set; }
        public int Width { get; set; }
    }

    // Its columns show in the order of its bands.
    public class BandedGridView : Views.Grid.GridView
    {
        public List<GridBand> Bands { get; } = new List<GridBand>();

        protected internal override IEnumerable<GridColumn> ShownColumns()
        {
            return Bands.SelectMany(b => b.Columns).Where(c => c.Visible);
        }
    }
}
