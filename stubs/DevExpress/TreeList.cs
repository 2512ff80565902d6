// Stand-in for DevExpress.XtraTreeList: the bound rows are shown as a flat read-only list (KeyFieldName and
// ParentFieldName are kept), in a DataGridView whose current row follows the data source's CurrencyManager.
// Written from the client's callers only.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class TreeListColumn
    {
        internal TreeList Owner;
        string caption, fieldName;
        int visibleIndex = -1, width = 75;
        bool visible;

        public string Name { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public string Caption { get { return caption; } set { caption = value; Changed(); } }
        public string FieldName { get { return fieldName; } set { fieldName = value; Changed(); } }
        public int Width { get { return width; } set { width = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; if (!value) visibleIndex = -1; else if (visibleIndex < 0) visibleIndex = int.MaxValue; Changed(); } }
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value < 0 ? -1 : value; visible = value >= 0; Changed(); } }

        void Changed() { if (Owner != null) Owner.ColumnsChanged(); }
    }

    public class TreeListColumnCollection : List<TreeListColumn>
    {
        readonly TreeList owner;
        internal TreeListColumnCollection(TreeList owner) { this.owner = owner; }
        public new void AddRange(IEnumerable<TreeListColumn> columns) { foreach (var c in columns) { c.Owner = owner; Add(c); } owner.ColumnsChanged(); }
    }
}

namespace DevExpress.XtraTreeList
{
    /// <summary>A list of the rows of DataSource in the visible columns; DoubleClick is raised on a double-click.</summary>
    public class TreeList : Control, ISupportInitialize
    {
        readonly GridBinder binder;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            binder = new GridBinder(this, BuildColumns);
            binder.Grid.ReadOnly = true;
            // The visible columns fill the width in proportion to their Width (OptionsView.AutoWidth).
            binder.Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            binder.Grid.DoubleClick += delegate { OnDoubleClick(EventArgs.Empty); };
        }

        protected override Size DefaultSize { get { return new Size(200, 150); } }

        public TreeListColumnCollection Columns { get; }
        public object DataSource { get { return binder.DataSource; } set { binder.DataSource = value; } }
        public string DataMember { get { return binder.DataMember; } set { binder.DataMember = value; } }
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";

        /// <summary>The DataGridView showing the rows (for tests).</summary>
        public DataGridView InnerGrid { get { return binder.Grid; } }

        /// <summary>Raises DoubleClick as a user's double-click on the list does.</summary>
        public void PerformDoubleClick() { OnDoubleClick(EventArgs.Empty); }

        internal void ColumnsChanged() { binder.Rebuild(); }

        List<ColumnSpec> BuildColumns()
        {
            return Columns.Select((c, i) => new { c, i }).Where(x => x.c.Visible).OrderBy(x => x.c.VisibleIndex).ThenBy(x => x.i)
                .Select(x => new ColumnSpec { Tag = x.c, Field = x.c.FieldName, Caption = string.IsNullOrEmpty(x.c.Caption) ? x.c.FieldName : x.c.Caption, Width = x.c.Width, ReadOnly = true })
                .ToList();
        }

        protected override void OnBindingContextChanged(EventArgs e) { base.OnBindingContextChanged(e); binder.Hook(); }

        void ISupportInitialize.BeginInit() { binder.InitCount++; }
        void ISupportInitialize.EndInit() { if (--binder.InitCount <= 0) { binder.InitCount = 0; binder.Rebuild(); } }
    }
}
