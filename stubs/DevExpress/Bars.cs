// Stand-in for DevExpress.XtraBars: each Bar becomes a WinForms ToolStrip hosted in the form's bar dock
// controls; its buttons show the items' captions, follow Enabled/Visibility and raise ItemClick.
// Written from the client's callers only.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8 }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, object link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public object Link { get; }
    }

    /// <summary>One link of a bar: which item it shows.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle) { Item = item; PaintStyle = paintStyle; }
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width, object glyph, BarItemPaintStyle paintStyle)
        { Item = item; PaintStyle = paintStyle; }
        public BarItem Item { get; }
        public BarItemPaintStyle PaintStyle { get; }
    }

    public class OptionsBar
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    /// <summary>A toolbar; shown as a ToolStrip once its manager has a form.</summary>
    public class Bar
    {
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public OptionsBar OptionsBar { get; } = new OptionsBar();
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        /// <summary>The ToolStrip showing this bar (null until the manager's form is known).</summary>
        public ToolStrip ToolStrip { get; internal set; }
    }

    /// <summary>An item of the bars. Its ToolStrip buttons follow Caption, Enabled and Visibility.</summary>
    public class BarItem : Component
    {
        readonly List<ToolStripItem> buttons = new List<ToolStripItem>();
        string caption;
        bool enabled = true;
        BarItemVisibility visibility = BarItemVisibility.Always;

        public string Name { get; set; }
        public int Id { get; set; }
        public int ImageIndex { get; set; } = -1;
        public BarManager Manager { get; internal set; }
        public event ItemClickEventHandler ItemClick;

        public string Caption { get { return caption; } set { caption = value; Update(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Update(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; Update(); } }

        internal bool IsShown { get { return visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime; } }

        /// <summary>
        /// Clicks the item as a user would: raises ItemClick only when the item is enabled and visible.
        /// Returns whether ItemClick was raised.
        /// </summary>
        public bool PerformClick()
        {
            if (!enabled || !IsShown) return false;
            OnItemClick(new ItemClickEventArgs(this, null));
            return true;
        }

        protected virtual void OnItemClick(ItemClickEventArgs e)
        {
            ItemClick?.Invoke((object)Manager ?? this, e);
        }

        /// <summary>A button showing the caption only: the image lists hold blank placeholders.</summary>
        internal ToolStripItem CreateButton()
        {
            var b = new ToolStripButton { DisplayStyle = ToolStripItemDisplayStyle.Text, Tag = this };
            b.Click += delegate { PerformClick(); };
            buttons.Add(b);
            Update();
            return b;
        }

        internal void ClearButtons() { buttons.Clear(); }

        void Update()
        {
            foreach (var b in buttons)
            {
                b.Text = caption;
                b.Enabled = enabled;
                b.Visible = IsShown;
            }
        }
    }

    public class BarButtonItem : BarItem { }

    /// <summary>Hosts the ToolStrips of the bars docked on its side.</summary>
    public class BarDockControl : Panel
    {
        public BarDockControl() { Height = 0; Width = 0; }
    }

    /// <summary>Builds one ToolStrip per bar on <see cref="Form"/> once initialisation ends.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        int initCount;
        Control form;

        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }

        public List<Bar> Bars { get; } = new List<Bar>();
        public BarItemCollection Items { get; } = new BarItemCollection();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public object Images { get; set; }
        public int MaxItemId { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }

        public Control Form { get { return form; } set { form = value; Build(); } }

        void ISupportInitialize.BeginInit() { initCount++; }
        void ISupportInitialize.EndInit() { if (--initCount <= 0) { initCount = 0; Build(); } }

        /// <summary>(Re)creates the bars' ToolStrips.</summary>
        public void Build()
        {
            if (initCount > 0 || form == null) return;
            foreach (var item in Items) { item.Manager = this; item.ClearButtons(); }
            var heights = new Dictionary<Control, int>();
            foreach (var bar in Bars)
            {
                if (bar.ToolStrip == null)
                {
                    bar.ToolStrip = bar.DockStyle == BarDockStyle.Bottom ? new StatusStrip { SizingGrip = false } : new ToolStrip();
                    bar.ToolStrip.GripStyle = ToolStripGripStyle.Hidden;
                    bar.ToolStrip.Text = bar.Text;
                }
                var ts = bar.ToolStrip;
                ts.Items.Clear();
                foreach (var link in bar.LinksPersistInfo)
                    if (link.Item != null)
                    {
                        link.Item.Manager = this;
                        ts.Items.Add(link.Item.CreateButton());
                    }
                Control host = FindDock(bar.DockStyle) ?? form;
                ts.Dock = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
                if (ts.Parent != host) host.Controls.Add(ts);
                if (host != form)
                {
                    host.Dock = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
                    int h; heights.TryGetValue(host, out h);
                    heights[host] = h + Math.Max(ts.PreferredSize.Height, 24);
                }
            }
            foreach (var pair in heights) pair.Key.Height = pair.Value;
            foreach (var dc in DockControls)
            {
                if (heights.ContainsKey(dc)) continue;
                var side = SideOf(dc);
                if (side == BarDockStyle.Left) { dc.Dock = DockStyle.Left; dc.Width = 0; }
                else if (side == BarDockStyle.Right) { dc.Dock = DockStyle.Right; dc.Width = 0; }
                else { dc.Dock = side == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top; dc.Height = 0; }
            }
        }

        BarDockStyle SideOf(BarDockControl dc)
        {
            string n = dc.Name ?? "";
            foreach (BarDockStyle s in new[] { BarDockStyle.Top, BarDockStyle.Bottom, BarDockStyle.Left, BarDockStyle.Right })
                if (n.EndsWith(s.ToString(), StringComparison.OrdinalIgnoreCase)) return s;
            // The designers add the dock controls in the order top, bottom, left, right.
            switch (DockControls.IndexOf(dc)) { case 1: return BarDockStyle.Bottom; case 2: return BarDockStyle.Left; case 3: return BarDockStyle.Right; default: return BarDockStyle.Top; }
        }

        BarDockControl FindDock(BarDockStyle style)
        {
            foreach (var dc in DockControls) if (SideOf(dc) == style) return dc;
            return null;
        }
    }

    /// <summary>The items of a manager (AddRange in the designers).</summary>
    public class BarItemCollection : List<BarItem> { }
}
