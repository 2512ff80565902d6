// Stand-in for DevExpress.XtraEditors containers and simple controls (LabelControl, GroupControl, PanelControl,
// PopupContainerControl, SimpleButton, SplitContainerControl) and DevExpress.XtraTab, built on WinForms
// Label/GroupBox/Panel/Button/TabControl. Written from the client's callers only.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class SimpleButton : Button { }

    public class PanelControl : Panel, ISupportInitialize
    {
        public new BorderStyles BorderStyle { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A GroupBox showing Text as its caption; with BorderStyle NoBorder it draws no caption and no frame, and its content takes the whole control.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        BorderStyles borderStyle;

        public BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; PerformLayout(); Invalidate(); } }

        public override Rectangle DisplayRectangle { get { return borderStyle == BorderStyles.NoBorder ? ClientRectangle : base.DisplayRectangle; } }

        protected override void OnPaint(PaintEventArgs e) { if (borderStyle != BorderStyles.NoBorder) base.OnPaint(e); }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>The content of a PopupContainerEdit's drop-down; hidden until the edit shows it.</summary>
    public class PopupContainerControl : PanelControl
    {
        public PopupContainerControl() { Visible = false; }
    }

    public class SplitGroupPanel : PanelControl { }

    /// <summary>Two panels side by side with a splitter; Panel1 is SplitterPosition wide.</summary>
    public class SplitContainerControl : Control, ISupportInitialize
    {
        readonly Splitter splitter = new Splitter { Dock = DockStyle.Left };

        public SplitContainerControl()
        {
            Panel2.Dock = DockStyle.Fill;
            Panel1.Dock = DockStyle.Left;
            Panel1.Width = 200;
            Controls.Add(Panel2);
            Controls.Add(splitter);
            Controls.Add(Panel1);
        }

        public SplitGroupPanel Panel1 { get; } = new SplitGroupPanel();
        public SplitGroupPanel Panel2 { get; } = new SplitGroupPanel();
        public int SplitterPosition { get { return Panel1.Width; } set { Panel1.Width = value; } }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage { }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage wanted;

        public BorderStyles BorderStyle { get; set; }

        /// <summary>The shown page; a page set before it is added is shown once added.</summary>
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                wanted = value;
                if (value != null && TabPages.Contains(value)) SelectedTab = value;
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (wanted != null && e.Control == wanted) SelectedTab = wanted;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { if (wanted != null && TabPages.Contains(wanted)) SelectedTab = wanted; }
    }
}
