// Stand-in for DevExpress XtraGrid: a GridControl that shows its MainView (GridView or BandedGridView) of a bound DataTable in a DataGridView.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        /// <summary>
        /// Cells cannot be typed into here; only check box columns change, through ClickCell.
        /// DevExpress edits cells in place by default.
        /// </summary>
        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill, VirtualMode = true, ReadOnly = true, RowHeadersVisible = false, MultiSelect = false,
            AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, BackgroundColor = SystemColors.Window,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
        };
        internal readonly Label Caption = new Label { Dock = DockStyle.Top, Height = 22, TextAlign = ContentAlignment.MiddleCenter };
        internal readonly Label Footer = new Label { Dock = DockStyle.Bottom, Height = 20, TextAlign = ContentAlignment.MiddleLeft };
        internal readonly BandStrip Bands;
        BaseView mainView;
        object dataSource;

        public GridControl()
        {
            Bands = new BandStrip(this);
            Controls.AddRange(new Control[] { Grid, Bands, Caption, Footer });
            Caption.Font = new Font(Font, FontStyle.Bold);
            Grid.CellValueNeeded += (s, e) => View?.CellValue(e);
            Grid.CurrentCellChanged += (s, e) => { if (Grid.CurrentCell != null) View?.CurrentRowChanged(Grid.CurrentCell.RowIndex); };
            Grid.CellMouseClick += (s, e) =>
            {
                if (e.Button == MouseButtons.Left && e.RowIndex >= 0 && View != null && e.ColumnIndex >= 0 && e.ColumnIndex < View.Shown.Count)
                    View.ClickCell(e.RowIndex, View.Shown[e.ColumnIndex]);
            };
            Grid.Scroll += (s, e) => Bands.Invalidate();
            Grid.ColumnWidthChanged += (s, e) => Bands.Invalidate();
        }

        GridView View => mainView as GridView;

        internal DataTable Table { get; private set; }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();

        public BaseView MainView
        {
            get => mainView;
            set { mainView = value; if (value != null && value.GridControl == null) value.GridControl = this; Rebuild(); }
        }

        public object DataSource
        {
            get => dataSource;
            set
            {
                if (Table != null) { Table.RowChanged -= TableChanged; Table.RowDeleted -= TableChanged; Table.TableCleared -= TableChanged; }
                dataSource = value;
                Table = value as DataTable;
                if (Table != null) { Table.RowChanged += TableChanged; Table.RowDeleted += TableChanged; Table.TableCleared += TableChanged; }
                Rebuild();
            }
        }

        void TableChanged(object sender, EventArgs e) => View?.RefreshRows();

        internal void Rebuild() => View?.Bind();

        public void BeginInit() { }
        public void EndInit() => Rebuild();

        /// <summary>The band captions above the column headers of a BandedGridView, each as wide as its visible columns.</summary>
        internal class BandStrip : Control
        {
            readonly GridControl owner;

            public BandStrip(GridControl owner)
            {
                this.owner = owner;
                Dock = DockStyle.Top;
                Height = 20;
                SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                if (!(owner.mainView is BandedGridView view)) return;
                int x = -owner.Grid.HorizontalScrollingOffset;
                foreach (GridBand band in view.Bands)
                {
                    int w = band.Columns.Select(c => view.Shown.IndexOf(c)).Where(i => i >= 0 && i < owner.Grid.ColumnCount)
                        .Sum(i => owner.Grid.Columns[i].Width);
                    if (w == 0) continue;
                    var r = new Rectangle(x, 0, w - 1, Height - 1);
                    e.Graphics.FillRectangle(SystemBrushes.Control, r);
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, r);
                    TextRenderer.DrawText(e.Graphics, band.Caption, Font, r, ForeColor,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                    x += w;
                }
            }
        }
    }

    public class GridSummaryItem
    {
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        /// <summary>
        /// showInGroupColumnFooter is ignored and group summaries are never shown. DevExpress shows
        /// them in group rows or footers.
        /// </summary>
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
    }

    public class GridColumn
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; } = "";
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public RepositoryItem ColumnEdit { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public GridSummaryItem SummaryItem { get; } = new GridSummaryItem();
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }

        public void BeginInit() { }
        public void EndInit() => GridControl?.Rebuild();
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView
    {
        /// <summary>
        /// ShowAutoFilterRow and ShowGroupPanel are only stored here. DevExpress shows a filter row
        /// or group panel when they are true.
        /// </summary>
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowViewCaption { get; set; }
    }

    /// <summary>
    /// Shows the rows of GridControl.DataSource (a DataTable) in table order: a row handle is the row's index in
    /// DataTable.Rows. A column's FieldName is looked up like DataTable.Columns[name] (case-insensitive fallback).
    /// </summary>
    public class GridView : BaseView
    {
        const int InvalidRowHandle = int.MinValue;
        int focused;
        bool moving;
        internal List<GridColumn> Shown = new List<GridColumn>();

        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public List<GridSummaryItem> GroupSummary { get; } = new List<GridSummaryItem>();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public string ViewCaption { get; set; }

        DataTable Table => GridControl?.Table;

        public int FocusedRowHandle
        {
            get => Table != null && focused >= 0 && focused < Table.Rows.Count ? focused : InvalidRowHandle;
            set
            {
                focused = value;
                DataGridView g = GridControl?.Grid;
                if (g == null || value < 0 || value >= g.RowCount || g.ColumnCount == 0) return;
                moving = true;
                g.CurrentCell = g[g.CurrentCell?.ColumnIndex ?? 0, value];
                moving = false;
            }
        }

        public DataRow GetDataRow(int rowHandle) =>
            Table != null && rowHandle >= 0 && rowHandle < Table.Rows.Count ? Table.Rows[rowHandle] : null;

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            DataRow row = GetDataRow(rowHandle);
            DataColumn column = Column(fieldName);
            return row == null || column == null ? null : row[column];
        }

        /// <summary>What a user's click on a cell does: focuses the row; on a check box column it toggles the
        /// bool in the row (DBNull counts as false) and then raises the RepositoryItemCheckEdit's Click.</summary>
        public void ClickCell(int rowHandle, GridColumn column)
        {
            FocusedRowHandle = rowHandle;
            if (!(column.ColumnEdit is RepositoryItemCheckEdit check)) return;
            DataRow row = GetDataRow(rowHandle);
            DataColumn field = Column(column.FieldName);
            if (row != null && field != null && !check.ReadOnly && column.OptionsColumn.AllowEdit)
                row[field] = !(row[field] is bool b && b);
            check.OnClick();
        }

        DataColumn Column(string fieldName) => Table == null || string.IsNullOrEmpty(fieldName) ? null : Table.Columns[fieldName];

        internal virtual IEnumerable<GridColumn> VisibleColumns() =>
            Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex);

        internal void Bind()
        {
            GridControl gc = GridControl;
            if (gc == null) return;
            DataGridView g = gc.Grid;
            focused = 0;
            g.RowCount = 0;
            g.Columns.Clear();
            Shown = VisibleColumns().ToList();
            foreach (GridColumn c in Shown)
            {
                DataGridViewColumn col = c.ColumnEdit is RepositoryItemCheckEdit ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                col.HeaderText = c.OptionsColumn.ShowCaption ? c.Caption ?? c.FieldName : "";
                col.FillWeight = c.Width > 0 ? c.Width : 75;
                // Columns cannot be sorted here, which keeps row handles equal to table indexes.
                // DevExpress sorts on a header click by default.
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                g.Columns.Add(col);
            }
            gc.Caption.Text = ViewCaption;
            gc.Caption.Visible = OptionsView.ShowViewCaption;
            gc.Footer.Visible = OptionsView.ShowFooter;
            gc.Bands.Visible = this is BandedGridView;
            RefreshRows();
        }

        internal void RefreshRows()
        {
            GridControl gc = GridControl;
            int n = Shown.Count == 0 || Table == null ? 0 : Table.Rows.Count, keep = focused;
            if (gc.Grid.RowCount != n) gc.Grid.RowCount = n;
            if (keep >= 0 && keep < n && gc.Grid.CurrentCell?.RowIndex != keep) FocusedRowHandle = keep;
            gc.Grid.Invalidate();
            gc.Bands.Invalidate();
            // Count summaries are joined into one footer label here. DevExpress shows each summary
            // under its own column.
            gc.Footer.Text = string.Join("    ", Shown.Where(c => c.SummaryItem.SummaryType == SummaryItemType.Count)
                .Select(c => string.Format(string.IsNullOrEmpty(c.SummaryItem.DisplayFormat) ? "{0}" : c.SummaryItem.DisplayFormat, n)));
        }

        internal void CurrentRowChanged(int rowHandle)
        {
            if (!moving) focused = rowHandle;
        }

        internal void CellValue(DataGridViewCellValueEventArgs e)
        {
            if (e.ColumnIndex >= Shown.Count) return;
            GridColumn c = Shown[e.ColumnIndex];
            DataRow row = GetDataRow(e.RowIndex);
            DataColumn field = Column(c.FieldName);
            object v = row == null || field == null || row.RowState == DataRowState.Deleted ? null : row[field];
            if (c.ColumnEdit is RepositoryItemCheckEdit) e.Value = v is bool b && b;
            else if (c.ColumnEdit is RepositoryItemLookUpEdit lookup) e.Value = lookup.GetDisplayText(v);
            else if (v is IFormattable f && !string.IsNullOrEmpty(c.DisplayFormat.FormatString)) e.Value = f.ToString(c.DisplayFormat.FormatString, null);
            else e.Value = Convert.ToString(v);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>
    /// This class is empty here. DevExpress's hit info reports the row and column under a point.
    /// </summary>
    public class GridHitInfo { }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn { }

    public class GridBand
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public List<BandedGridColumn> Columns { get; } = new List<BandedGridColumn>();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
    }

    public class BandedGridView : GridView
    {
        public List<GridBand> Bands { get; } = new List<GridBand>();

        internal override IEnumerable<GridColumn> VisibleColumns() => Bands.SelectMany(b => b.Columns.Where(c => c.Visible));
    }
}
