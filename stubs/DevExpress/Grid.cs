// Stand-in for DevExpress.XtraGrid (GridControl, GridView, BandedGridView, GridColumn): the grid shows its bound
// rows in a WinForms DataGridView, in the main view's visible columns, and keeps the focused row in step with
// the data source's CurrencyManager. Written from the client's callers only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>What the DataGridView shows for one column.</summary>
    internal sealed class ColumnSpec
    {
        public object Tag;
        public string Field, Caption, Format;
        public int Width = 75;
        public bool ReadOnly, Check;
    }

    /// <summary>
    /// Drives a DataGridView inside a grid-like control: columns from specs, data from DataSource/DataMember,
    /// the current row in step with the CurrencyManager, FocusChanged(previous, new) when the focused row changes.
    /// </summary>
    internal sealed class GridBinder
    {
        readonly Control owner;
        readonly Func<List<ColumnSpec>> columns;
        object dataSource;
        string dataMember = "";
        CurrencyManager cm;
        IBindingList hookedList;
        BindingContext ownContext;
        int lastPos = GridControl.InvalidRowHandle;
        object lastCurrent;
        bool syncing, building;

        public readonly DataGridView Grid;
        public int InitCount;
        public Action<int, int> FocusChanged;
        public Action<DataGridViewColumn> ColumnWidthChanged, ColumnMoved;

        public GridBinder(Control owner, Func<List<ColumnSpec>> columns)
        {
            this.owner = owner;
            this.columns = columns;
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AllowUserToOrderColumns = true, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
                RowHeadersWidth = 24, BackgroundColor = SystemColors.Window
            };
            owner.Controls.Add(Grid);
            Grid.DataError += (s, e) => e.ThrowException = false;
            // Only the user's clicks and keys move the position: the DataGridView also moves its current cell
            // by itself while the list changes, which must not drag the CurrencyManager back.
            Grid.CellMouseDown += (s, e) =>
            {
                if (e.RowIndex < 0 || e.Button != MouseButtons.Left) return;
                UserMovedTo(e.RowIndex);
                if (e.ColumnIndex >= 0) ToggleCheck(e.RowIndex, Grid.Columns[e.ColumnIndex]);
            };
            Grid.KeyUp += delegate { if (Grid.CurrentCell != null) UserMovedTo(Grid.CurrentCell.RowIndex); };
            Grid.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Space && Grid.CurrentCell != null) { ToggleCheck(Grid.CurrentCell.RowIndex, Grid.CurrentCell.OwningColumn); e.Handled = true; }
            };
            Grid.ColumnWidthChanged += (s, e) => { if (!building) ColumnWidthChanged?.Invoke(e.Column); };
            Grid.ColumnDisplayIndexChanged += (s, e) => { if (!building) ColumnMoved?.Invoke(e.Column); };
        }

        /// <summary>The GridColumn/TreeListColumn a DataGridView column shows.</summary>
        public static object TagOf(DataGridViewColumn c) { var spec = c.Tag as ColumnSpec; return spec == null ? null : spec.Tag; }

        public object DataSource { get { return dataSource; } set { dataSource = value; Rebuild(); } }
        public string DataMember { get { return dataMember; } set { dataMember = value ?? ""; Rebuild(); } }

        public CurrencyManager Manager
        {
            get
            {
                if (dataSource == null) return null;
                try
                {
                    var provider = dataSource as ICurrencyManagerProvider;
                    if (provider != null) return dataMember == "" ? provider.CurrencyManager : provider.GetRelatedCurrencyManager(dataMember);
                    BindingContext context = owner.BindingContext ?? (ownContext ?? (ownContext = new BindingContext()));
                    return context[dataSource, dataMember] as CurrencyManager;
                }
                catch (Exception) { return null; }
            }
        }

        public int Count { get { var m = Manager; return m == null ? 0 : m.Count; } }

        public int FocusedIndex
        {
            get { var m = Manager; return m == null || m.Count == 0 || m.Position < 0 ? GridControl.InvalidRowHandle : m.Position; }
            set { var m = Manager; if (m != null && value >= 0 && value < m.Count) m.Position = value; }
        }

        public object GetRow(int index)
        {
            var m = Manager;
            return m == null || index < 0 || index >= m.Count ? null : m.List[index];
        }

        public Type FieldType(string field)
        {
            var m = Manager;
            PropertyDescriptor pd = null;
            try { if (m != null) pd = m.GetItemProperties().Find(field, true); } catch (Exception) { }
            return pd == null ? typeof(object) : pd.PropertyType;
        }

        /// <summary>Rebuilds the columns and (re)binds the data; skipped while initialising.</summary>
        public void Rebuild()
        {
            if (InitCount > 0) return;
            building = true;
            try
            {
                Grid.Columns.Clear();
                foreach (var spec in columns())
                {
                    DataGridViewColumn c = spec.Check ? (DataGridViewColumn)new DataGridViewCheckBoxColumn { ThreeState = false } : new DataGridViewTextBoxColumn();
                    c.DataPropertyName = spec.Field;
                    c.HeaderText = spec.Caption;
                    c.Width = Math.Max(spec.Width, 5);
                    c.FillWeight = Math.Max(spec.Width, 1);
                    // Check cells are toggled by the binder itself (the same on Mono and .NET), not edited in place.
                    c.ReadOnly = spec.ReadOnly || spec.Check;
                    // Header clicks never sort in this stub, and the columns' SortOrder and the
                    // view's SortInfo go unused. DevExpress sorts the view when a header is
                    // clicked and sorting is allowed.
                    c.SortMode = DataGridViewColumnSortMode.NotSortable;
                    c.Tag = spec;
                    if (!string.IsNullOrEmpty(spec.Format)) c.DefaultCellStyle.Format = spec.Format;
                    Grid.Columns.Add(c);
                }
                if (!ReferenceEquals(Grid.DataSource, dataSource) || (Grid.DataMember ?? "") != dataMember)
                {
                    Grid.DataSource = null;
                    Grid.DataMember = dataMember;
                    Grid.DataSource = dataSource;
                }
            }
            finally { building = false; }
            Hook();
        }

        /// <summary>Follows the current CurrencyManager (the data source or the binding context may have changed).</summary>
        public void Hook()
        {
            if (InitCount > 0) return;
            CurrencyManager m = Manager;
            if (m != cm)
            {
                if (cm != null) { cm.PositionChanged -= ManagerChanged; cm.CurrentChanged -= ManagerChanged; }
                cm = m;
                if (cm != null) { cm.PositionChanged += ManagerChanged; cm.CurrentChanged += ManagerChanged; }
            }
            var list = cm == null ? null : cm.List as IBindingList;
            if (list != hookedList)
            {
                if (hookedList != null) hookedList.ListChanged -= ListChanged;
                hookedList = list;
                if (hookedList != null) hookedList.ListChanged += ListChanged;
            }
            SyncGridToPosition();
            CheckFocus();
        }

        void ManagerChanged(object sender, EventArgs e) { SyncGridToPosition(); CheckFocus(); }

        void ListChanged(object sender, ListChangedEventArgs e)
        {
            // A row made by AddNew gets the focus, as on .NET (Mono's BindingSource.AddNew leaves Position where it was).
            if (e.ListChangedType == ListChangedType.ItemAdded && cm != null && e.NewIndex >= 0 && e.NewIndex < cm.Count
                && cm.Position != e.NewIndex && GetRow(e.NewIndex) is DataRowView && ((DataRowView)GetRow(e.NewIndex)).IsNew)
            {
                try { cm.Position = e.NewIndex; } catch (Exception) { }
            }
            // Mono's DataGridView adds a second row when a new row is committed; re-bind when the rows drift.
            if (cm != null && Grid.DataSource != null && Grid.Rows.Count != cm.Count)
            {
                building = true;
                try { object ds = Grid.DataSource; Grid.DataSource = null; Grid.DataSource = ds; }
                catch (Exception) { }
                finally { building = false; }
                SyncGridToPosition();
            }
            CheckFocus();
        }

        void CheckFocus()
        {
            int pos = FocusedIndex;
            object current = pos >= 0 ? GetRow(pos) : null;
            if (pos == lastPos && ReferenceEquals(current, lastCurrent)) return;
            int previous = lastPos;
            lastPos = pos;
            lastCurrent = current;
            FocusChanged?.Invoke(previous, pos);
        }

        /// <summary>Makes the DataGridView's current (and only selected) row the manager's position.</summary>
        void SyncGridToPosition()
        {
            if (syncing || cm == null) return;
            int pos = FocusedIndex;
            if (pos < 0 || pos >= Grid.Rows.Count) return;
            DataGridViewColumn col = Grid.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
            if (col == null) return;
            syncing = true;
            try
            {
                if (Grid.CurrentCell == null || Grid.CurrentCell.RowIndex != pos) Grid.CurrentCell = Grid.Rows[pos].Cells[col.Index];
                Grid.ClearSelection();
                Grid.Rows[pos].Selected = true;
            }
            catch (Exception) { }
            finally { syncing = false; }
        }

        void UserMovedTo(int row)
        {
            if (syncing || building || cm == null) return;
            if (row < 0 || row >= cm.Count || cm.Position == row) return;
            syncing = true;
            try { cm.Position = row; } catch (Exception) { } finally { syncing = false; }
            CheckFocus();
        }

        /// <summary>A click on an editable check cell flips its bool in the bound row.</summary>
        void ToggleCheck(int row, DataGridViewColumn column)
        {
            var spec = column == null ? null : column.Tag as ColumnSpec;
            if (spec == null || !spec.Check || spec.ReadOnly || row < 0 || row >= Count) return;
            object item = GetRow(row);
            PropertyDescriptor pd = TypeDescriptor.GetProperties(item).Find(spec.Field, true);
            if (pd == null) return;
            SetValue(row, spec.Field, !(pd.GetValue(item) is bool && (bool)pd.GetValue(item)));
        }

        /// <summary>Writes a value into the bound row; a DataRowView not being edited is committed at once.</summary>
        public void SetValue(int row, string field, object value)
        {
            object item = GetRow(row);
            PropertyDescriptor pd = item == null ? null : TypeDescriptor.GetProperties(item).Find(field, true);
            if (pd == null) return;
            var drv = item as DataRowView;
            bool editing = drv != null && (drv.IsEdit || drv.IsNew);
            pd.SetValue(item, value ?? DBNull.Value);
            if (drv != null && !editing) drv.EndEdit();
            if (row < Grid.Rows.Count) Grid.InvalidateRow(row);
        }

        public int[] SelectedRows(bool multiSelect)
        {
            if (multiSelect)
            {
                var rows = Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).Where(i => i >= 0 && i < Count).OrderBy(i => i).ToArray();
                if (rows.Length > 0) return rows;
            }
            int f = FocusedIndex;
            return f >= 0 ? new[] { f } : new int[0];
        }

        public void CloseEditor()
        {
            try { Grid.EndEdit(); } catch (Exception) { }
        }

        public void EndCurrentEdit()
        {
            CloseEditor();
            try { var m = Manager; if (m != null && m.Count > 0) m.EndCurrentEdit(); } catch (Exception) { }
        }
    }

    public class ControlNavigator
    {
        public string Name { get; set; }
    }

    /// <summary>
    /// A grid of the rows of DataSource (a BindingSource in the client), shown through MainView's columns in an
    /// inner DataGridView (<see cref="InnerGrid"/>).
    /// </summary>
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = -2147483648;
        internal readonly GridBinder Binder;
        BaseView mainView;
        int updateCount;

        public GridControl()
        {
            Binder = new GridBinder(this, BuildColumns);
            Binder.FocusChanged = (prev, now) => { var v = mainView as ColumnView; if (v != null) v.RaiseFocusedRowChanged(prev, now); };
            Binder.ColumnWidthChanged = c => { var gc = GridBinder.TagOf(c) as GridColumn; if (gc != null) gc.SetLayout(gc.Visible, gc.VisibleIndex, c.Width); };
            Binder.ColumnMoved = c => { var v = mainView as GridView; if (v != null) v.ColumnMovedByUser(c); };
            Binder.Grid.DoubleClick += delegate { OnDoubleClick(EventArgs.Empty); };
        }

        protected override Size DefaultSize { get { return new Size(400, 200); } }

        public object DataSource { get { return Binder.DataSource; } set { Binder.DataSource = value; } }
        public string DataMember { get { return Binder.DataMember; } set { Binder.DataMember = value; } }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null) { if (value.GridControl == null) value.GridControl = this; if (!ViewCollection.Contains(value)) ViewCollection.Add(value); }
                Binder.Rebuild();
            }
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        /// <summary>
        /// The navigator here holds only a Name and is never drawn. DevExpress can show navigation
        /// buttons under the grid.
        /// </summary>
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();

        /// <summary>The DataGridView showing the rows (for tests: cells, clicks, selection).</summary>
        public DataGridView InnerGrid { get { return Binder.Grid; } }

        /// <summary>
        /// BeginUpdate and EndUpdate only count nesting here and never suspend painting. EndUpdate
        /// repaints on every call, even while an outer BeginUpdate is still open, whereas
        /// DevExpress holds off redrawing until the outermost EndUpdate.
        /// </summary>
        public void BeginUpdate() { updateCount++; }
        public void EndUpdate() { if (updateCount > 0) updateCount--; RefreshDataSource(); }
        /// <summary>
        /// Only repaints the inner DataGridView from the rows it already has. DevExpress's
        /// RefreshDataSource reloads the rows from the data source.
        /// </summary>
        public void RefreshDataSource() { Binder.Grid.Invalidate(); }

        /// <summary>Raises DoubleClick as a user's double-click on the grid does.</summary>
        public void PerformDoubleClick() { OnDoubleClick(EventArgs.Empty); }

        internal void ViewChanged(BaseView view) { if (view == mainView) Binder.Rebuild(); }

        List<ColumnSpec> BuildColumns()
        {
            var view = mainView as GridView;
            var specs = new List<ColumnSpec>();
            if (view == null) return specs;
            Binder.Grid.MultiSelect = view.OptionsSelection.MultiSelect;
            Binder.Grid.AutoSizeColumnsMode = view.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            foreach (GridColumn c in view.VisibleColumnsInOrder())
                specs.Add(new ColumnSpec
                {
                    Tag = c, Field = c.FieldName, Caption = string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption, Width = c.Width,
                    ReadOnly = !view.OptionsBehavior.Editable || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly,
                    Check = c.ColumnEdit is RepositoryItemCheckEdit,
                    Format = c.DisplayFormat.FormatType != FormatType.None ? c.DisplayFormat.FormatString : null
                });
            return specs;
        }

        protected override void OnBindingContextChanged(EventArgs e) { base.OnBindingContextChanged(e); Binder.Hook(); }

        void ISupportInitialize.BeginInit() { Binder.InitCount++; }
        void ISupportInitialize.EndInit() { if (--Binder.InitCount <= 0) { Binder.InitCount = 0; Binder.Rebuild(); } }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        int initCount;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return grid; }
            set { grid = value; LayoutChanged(); }
        }

        /// <summary>Commits the value being edited in the current cell.</summary>
        public virtual void CloseEditor() { if (grid != null) grid.Binder.CloseEditor(); }

        /// <summary>Commits the current cell and ends the current row's edit (the row is saved to its table).</summary>
        public virtual bool UpdateCurrentRow() { if (grid != null) grid.Binder.EndCurrentEdit(); return true; }

        internal void LayoutChanged() { if (initCount == 0 && grid != null) grid.ViewChanged(this); }

        void ISupportInitialize.BeginInit() { initCount++; }
        void ISupportInitialize.EndInit() { if (--initCount <= 0) { initCount = 0; LayoutChanged(); } }
    }

    /// <summary>Data access of a view: row handles are indexes into the grid's bound list.</summary>
    public class ColumnView : BaseView
    {
        public ColumnView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();

        public event FocusedRowChangedEventHandler FocusedRowChanged;

        internal GridBinder Binder { get { return GridControl == null ? null : GridControl.Binder; } }

        /// <summary>The focused row (the CurrencyManager's position); setting it focuses that row as a click does.</summary>
        public int FocusedRowHandle
        {
            get { return Binder == null ? GridControl.InvalidRowHandle : Binder.FocusedIndex; }
            set { if (Binder != null) Binder.FocusedIndex = value; }
        }

        public int RowCount { get { return Binder == null ? 0 : Binder.Count; } }

        public object GetRow(int rowHandle) { return Binder == null ? null : Binder.GetRow(rowHandle); }

        public DataRow GetDataRow(int rowHandle) { var v = GetRow(rowHandle) as DataRowView; return v == null ? null : v.Row; }

        public DataRow GetFocusedDataRow() { return GetDataRow(FocusedRowHandle); }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            PropertyDescriptor pd = row == null ? null : TypeDescriptor.GetProperties(row).Find(fieldName, true);
            return pd == null ? null : pd.GetValue(row);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) { return GetRowCellValue(rowHandle, column.FieldName); }

        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }

        /// <summary>Writes the value into the bound row (a row not being edited is committed at once).</summary>
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            if (Binder != null) Binder.SetValue(rowHandle, fieldName, value);
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value) { SetRowCellValue(rowHandle, column.FieldName, value); }

        internal Type FieldType(string field) { return Binder == null ? typeof(object) : Binder.FieldType(field); }

        internal void RaiseFocusedRowChanged(int previous, int focused)
        {
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, focused));
        }

        internal IEnumerable<GridColumn> VisibleColumnsInOrder()
        {
            return Columns.Select((c, i) => new { c, i }).Where(x => x.c.Visible).OrderBy(x => x.c.VisibleIndex).ThenBy(x => x.i).Select(x => x.c).ToList();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }

    public class GridOptionsView
    {
        readonly Action changed;
        bool columnAutoWidth = true;
        internal GridOptionsView(Action changed) { this.changed = changed; }
        public bool ColumnAutoWidth { get { return columnAutoWidth; } set { columnAutoWidth = value; changed(); } }
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class GridOptionsBehavior
    {
        readonly Action changed;
        bool editable = true;
        internal GridOptionsBehavior(Action changed) { this.changed = changed; }
        public bool Editable { get { return editable; } set { editable = value; changed(); } }
    }

    public class GridOptionsSelection
    {
        readonly Action changed;
        bool multiSelect;
        internal GridOptionsSelection(Action changed) { this.changed = changed; }
        public bool MultiSelect { get { return multiSelect; } set { multiSelect = value; changed(); } }
    }

    /// <summary>
    /// These flags are stored only and never reach the DataGridView, which lets users reorder and
    /// resize columns whatever they say. DevExpress honours them for moving, resizing, filtering
    /// and sorting.
    /// </summary>
    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    /// <summary>
    /// Every appearance here is kept but never applied to the DataGridView. In DevExpress these
    /// objects style the grid's rows, headers and panels.
    /// </summary>
    public class GridViewAppearances
    {
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FilterCloseButton { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
    }

    /// <summary>The grid's table view: options, selection, layout files and the export.</summary>
    public class GridView : ColumnView
    {
        public GridView()
        {
            OptionsView = new GridOptionsView(LayoutChanged);
            OptionsBehavior = new GridOptionsBehavior(LayoutChanged);
            OptionsSelection = new GridOptionsSelection(LayoutChanged);
        }

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsView OptionsView { get; }
        public GridOptionsBehavior OptionsBehavior { get; }
        public GridOptionsSelection OptionsSelection { get; }
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        /// <summary>
        /// The grouping settings here and OptionsView.ShowGroupPanel are stored only. This stub
        /// never groups rows or shows a group panel, which DevExpress shows above the headers when
        /// ShowGroupPanel is true.
        /// </summary>
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public string GroupPanelText { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }

        /// <summary>Handles of the selected rows (the focused row unless several are selected in MultiSelect mode).</summary>
        public int[] GetSelectedRows() { return Binder == null ? new int[0] : Binder.SelectedRows(OptionsSelection.MultiSelect); }

        /// <summary>Takes the widths the user gave in the DataGridView into the columns.</summary>
        internal void SyncFromGrid()
        {
            if (GridControl == null || GridControl.MainView != this) return;
            foreach (DataGridViewColumn c in GridControl.InnerGrid.Columns)
            {
                var gc = GridBinder.TagOf(c) as GridColumn;
                if (gc != null) gc.SetLayout(gc.Visible, gc.VisibleIndex, c.Width);
            }
        }

        /// <summary>The user dragged a column header: the column takes that place among the visible columns.</summary>
        internal void ColumnMovedByUser(DataGridViewColumn moved)
        {
            var gc = GridBinder.TagOf(moved) as GridColumn;
            if (gc == null || !gc.Visible) return;
            var order = VisibleColumnsInOrder().ToList();
            order.Remove(gc);
            order.Insert(Math.Max(0, Math.Min(moved.DisplayIndex, order.Count)), gc);
            for (int i = 0; i < order.Count; i++) order[i].SetLayout(true, i, order[i].Width);
        }

        /// <summary>Saves the columns' visibility, order and widths.</summary>
        public void SaveLayoutToXml(string xmlFile)
        {
            // Only each column's name, field, visibility, order and width go into a small
            // GridLayout element format of the stub's own. DevExpress's saved layout also holds
            // settings such as sorting and grouping.
            SyncFromGrid();
            var order = VisibleColumnsInOrder().ToList();
            var doc = new XmlDocument();
            XmlElement root = doc.CreateElement("GridLayout");
            root.SetAttribute("View", Name ?? "");
            doc.AppendChild(root);
            foreach (GridColumn c in Columns)
            {
                XmlElement e = doc.CreateElement("Column");
                e.SetAttribute("Name", c.Name ?? "");
                e.SetAttribute("FieldName", c.FieldName ?? "");
                e.SetAttribute("Visible", c.Visible ? "true" : "false");
                e.SetAttribute("VisibleIndex", order.IndexOf(c).ToString());
                e.SetAttribute("Width", c.Width.ToString());
                root.AppendChild(e);
            }
            doc.Save(xmlFile);
        }

        /// <summary>Restores a layout saved by SaveLayoutToXml (a missing file throws, as the caller expects).</summary>
        public void RestoreLayoutFromXml(string xmlFile)
        {
            var doc = new XmlDocument();
            doc.Load(xmlFile);
            foreach (XmlElement e in doc.DocumentElement.GetElementsByTagName("Column"))
            {
                string name = e.GetAttribute("Name"), field = e.GetAttribute("FieldName");
                GridColumn c = Columns.FirstOrDefault(x => name != "" && x.Name == name) ?? Columns.FirstOrDefault(x => x.FieldName == field);
                if (c == null) continue;
                int index, width;
                int.TryParse(e.GetAttribute("VisibleIndex"), out index);
                if (!int.TryParse(e.GetAttribute("Width"), out width)) width = c.Width;
                c.SetLayout(e.GetAttribute("Visible") == "true", index, width);
            }
            LayoutChanged();
        }

        /// <summary>Writes the visible columns' captions, then one line per row, tab-separated (UTF-8).</summary>
        public void ExportToXls(string filePath)
        {
            // The file is plain tab-separated text despite the method's name. DevExpress writes an
            // Excel workbook here.
            SyncFromGrid();
            var cols = VisibleColumnsInOrder().ToList();
            using (var w = new StreamWriter(filePath, false, new UTF8Encoding(true)))
            {
                w.WriteLine(string.Join("\t", cols.Select(c => Clean(string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption)).ToArray()));
                for (int r = 0; r < RowCount; r++)
                    w.WriteLine(string.Join("\t", cols.Select(c => Clean(c.DisplayFormat.Format(GetRowCellValue(r, c.FieldName)))).ToArray()));
            }
        }

        static string Clean(string s) { return (s ?? "").Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' '); }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn { }

    public class GridBand
    {
        public string Caption { get; set; }
        public string Name { get; set; }
        public int Width { get; set; }
        public List<BandedGridColumn> Columns { get; } = new List<BandedGridColumn>();
    }

    public class GridBandCollection : List<GridBand> { }

    /// <summary>
    /// Bands are stored but never drawn. The grid shows the view's visible columns in one flat
    /// header row, as for a plain GridView, while DevExpress shows band headers above their
    /// columns.
    /// </summary>
    public class BandedGridView : GridView
    {
        public GridBandCollection Bands { get; } = new GridBandCollection();
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        readonly Action changed;
        bool allowEdit = true, readOnly;
        internal OptionsColumn(Action changed) { this.changed = changed; }
        public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; changed(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; changed(); } }
    }

    /// <summary>A column: FieldName of the bound rows, Caption, Visible/VisibleIndex (order), Width, ColumnEdit.</summary>
    public class GridColumn
    {
        string caption, fieldName;
        bool visible;
        int visibleIndex = -1, width = 75;
        RepositoryItem columnEdit;

        public GridColumn() { OptionsColumn = new OptionsColumn(Changed); }

        public string Name { get; set; }
        public ColumnView View { get; internal set; }
        public OptionsColumn OptionsColumn { get; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public ColumnSortOrder SortOrder { get; set; }

        public string Caption { get { return caption; } set { caption = value; Changed(); } }
        public string FieldName { get { return fieldName; } set { fieldName = value; Changed(); } }
        public int Width { get { return width; } set { width = value; Changed(); } }
        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; Changed(); } }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (!value) visibleIndex = -1;
                else if (visibleIndex < 0) visibleIndex = View == null ? 0 : View.Columns.Where(c => c.visible).Select(c => c.visibleIndex + 1).DefaultIfEmpty(0).Max();
                Changed();
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value < 0 ? -1 : value; visible = value >= 0; Changed(); }
        }

        /// <summary>The type of the bound field (object when unknown).</summary>
        public Type ColumnType { get { return View == null || fieldName == null ? typeof(object) : View.FieldType(fieldName); } }

        internal void SetLayout(bool isVisible, int index, int newWidth)
        {
            visible = isVisible && index >= 0;
            visibleIndex = visible ? index : -1;
            width = newWidth;
        }

        void Changed() { if (View != null) View.LayoutChanged(); }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }

        public void AddRange(GridColumn[] columns) { foreach (var c in columns) { base.InsertItem(Count, c); c.View = view; } view.LayoutChanged(); }

        /// <summary>The column bound to <paramref name="fieldName"/> (or named so); null when none.</summary>
        public GridColumn this[string fieldName]
        {
            get { return this.FirstOrDefault(c => c.FieldName == fieldName) ?? this.FirstOrDefault(c => c.Name == fieldName); }
        }

        public GridColumn ColumnByFieldName(string fieldName) { return this.FirstOrDefault(c => c.FieldName == fieldName); }

        protected override void InsertItem(int index, GridColumn item) { base.InsertItem(index, item); item.View = view; view.LayoutChanged(); }
        protected override void RemoveItem(int index) { this[index].View = null; base.RemoveItem(index); view.LayoutChanged(); }
        protected override void ClearItems() { foreach (var c in this) c.View = null; base.ClearItems(); view.LayoutChanged(); }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    /// <summary>Kept only: the stand-in shows rows in their data source's order.</summary>
    public class GridColumnSortInfoCollection : List<GridColumnSortInfo> { }
}
