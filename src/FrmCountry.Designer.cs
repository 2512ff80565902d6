namespace UI
{
    partial class FrmCountry
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCountry));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancel = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnExit = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.dataSetCIQCountry1 = new MODEL.DataSetCIQCountry();
            this.bdsCountry = new System.Windows.Forms.BindingSource(this.components);
            this.gdrdCountry = new DevExpress.XtraGrid.GridControl();
            this.gdvwCountry = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCountry_Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Country_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl15 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtCountry_Code = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtCountryName = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetCIQCountry1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdrdCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvwCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl15)).BeginInit();
            this.groupControl15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountry_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountryName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // baseimageList1
            // 
            this.baseimageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("baseimageList1.ImageStream")));
            this.baseimageList1.Images.SetKeyName(0, "帮助.ico");
            this.baseimageList1.Images.SetKeyName(1, "保存.ico");
            this.baseimageList1.Images.SetKeyName(2, "查看2.ico");
            this.baseimageList1.Images.SetKeyName(3, "打印机.ico");
            this.baseimageList1.Images.SetKeyName(4, "返回.ico");
            this.baseimageList1.Images.SetKeyName(5, "删除(新).ico");
            this.baseimageList1.Images.SetKeyName(6, "新建.ico");
            this.baseimageList1.Images.SetKeyName(7, "Web搜索.ico");
            this.baseimageList1.Images.SetKeyName(8, "帮助.ico");
            this.baseimageList1.Images.SetKeyName(9, "查找.ico");
            this.baseimageList1.Images.SetKeyName(10, "撤销.ico");
            this.baseimageList1.Images.SetKeyName(11, "打开.ico");
            this.baseimageList1.Images.SetKeyName(12, "单箭头(上).ico");
            this.baseimageList1.Images.SetKeyName(13, "单箭头(下).ico");
            this.baseimageList1.Images.SetKeyName(14, "单箭头(右).ico");
            this.baseimageList1.Images.SetKeyName(15, "单箭头.ico");
            this.baseimageList1.Images.SetKeyName(16, "对.ico");
            this.baseimageList1.Images.SetKeyName(17, "设置.ico");
            this.baseimageList1.Images.SetKeyName(18, "Unlock.ico");
            this.baseimageList1.Images.SetKeyName(19, "Lock.ico");
            this.baseimageList1.Images.SetKeyName(20, "Refresh.ico");
            this.baseimageList1.Images.SetKeyName(21, "MoveFirstHS.png");
            this.baseimageList1.Images.SetKeyName(22, "MoveLastHS.png");
            this.baseimageList1.Images.SetKeyName(23, "MoveNextHS.png");
            this.baseimageList1.Images.SetKeyName(24, "MovePreviousHS.png");
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageList1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnAdd,
            this.btnUpdate,
            this.btnDelete,
            this.btnCancel,
            this.btnRefresh,
            this.btnSave,
            this.btnExit});
            this.barManager1.MaxItemId = 7;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnUpdate, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnCancel, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnRefresh, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnSave, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnExit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // btnAdd
            // 
            this.btnAdd.Caption = "新增";
            this.btnAdd.Id = 0;
            this.btnAdd.ImageIndex = 6;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdd_ItemClick);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Caption = "修改";
            this.btnUpdate.Id = 1;
            this.btnUpdate.ImageIndex = 17;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUpdate_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "删除";
            this.btnDelete.Id = 2;
            this.btnDelete.ImageIndex = 5;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // btnCancel
            // 
            this.btnCancel.Caption = "取消";
            this.btnCancel.Id = 3;
            this.btnCancel.ImageIndex = 10;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancel_ItemClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "刷新";
            this.btnRefresh.Id = 4;
            this.btnRefresh.ImageIndex = 20;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // btnSave
            // 
            this.btnSave.Caption = "保存";
            this.btnSave.Id = 5;
            this.btnSave.ImageIndex = 1;
            this.btnSave.Name = "btnSave";
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnExit
            // 
            this.btnExit.Caption = "返回";
            this.btnExit.Id = 6;
            this.btnExit.ImageIndex = 4;
            this.btnExit.Name = "btnExit";
            this.btnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExit_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.MultiLine = true;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "帮助.ico");
            this.imageList1.Images.SetKeyName(1, "保存.ico");
            this.imageList1.Images.SetKeyName(2, "查看2.ico");
            this.imageList1.Images.SetKeyName(3, "打印机.ico");
            this.imageList1.Images.SetKeyName(4, "返回.ico");
            this.imageList1.Images.SetKeyName(5, "删除(新).ico");
            this.imageList1.Images.SetKeyName(6, "新建.ico");
            this.imageList1.Images.SetKeyName(7, "Web搜索.ico");
            this.imageList1.Images.SetKeyName(8, "帮助.ico");
            this.imageList1.Images.SetKeyName(9, "查找.ico");
            this.imageList1.Images.SetKeyName(10, "撤销.ico");
            this.imageList1.Images.SetKeyName(11, "打开.ico");
            this.imageList1.Images.SetKeyName(12, "单箭头(上).ico");
            this.imageList1.Images.SetKeyName(13, "单箭头(下).ico");
            this.imageList1.Images.SetKeyName(14, "单箭头(右).ico");
            this.imageList1.Images.SetKeyName(15, "单箭头.ico");
            this.imageList1.Images.SetKeyName(16, "对.ico");
            this.imageList1.Images.SetKeyName(17, "设置.ico");
            this.imageList1.Images.SetKeyName(18, "Unlock.ico");
            this.imageList1.Images.SetKeyName(19, "Lock.ico");
            this.imageList1.Images.SetKeyName(20, "Refresh.ico");
            this.imageList1.Images.SetKeyName(21, "MoveFirstHS.png");
            this.imageList1.Images.SetKeyName(22, "MoveLastHS.png");
            this.imageList1.Images.SetKeyName(23, "MoveNextHS.png");
            this.imageList1.Images.SetKeyName(24, "MovePreviousHS.png");
            // 
            // dataSetCIQCountry1
            // 
            this.dataSetCIQCountry1.DataSetName = "DataSetCIQCountry";
            this.dataSetCIQCountry1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bdsCountry
            // 
            this.bdsCountry.DataMember = "T_baseCIQ_Country";
            this.bdsCountry.DataSource = this.dataSetCIQCountry1;
            // 
            // gdrdCountry
            // 
            this.gdrdCountry.DataSource = this.bdsCountry;
            this.gdrdCountry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdrdCountry.EmbeddedNavigator.Name = "";
            this.gdrdCountry.Location = new System.Drawing.Point(0, 101);
            this.gdrdCountry.MainView = this.gdvwCountry;
            this.gdrdCountry.Name = "gdrdCountry";
            this.gdrdCountry.Size = new System.Drawing.Size(689, 359);
            this.gdrdCountry.TabIndex = 12;
            this.gdrdCountry.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdvwCountry});
            // 
            // gdvwCountry
            // 
            this.gdvwCountry.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(202, 221, 208);
            this.gdvwCountry.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(202, 221, 208);
            this.gdvwCountry.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gdvwCountry.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gdvwCountry.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gdvwCountry.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gdvwCountry.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(211, 226, 216);
            this.gdvwCountry.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(211, 226, 216);
            this.gdvwCountry.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gdvwCountry.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gdvwCountry.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gdvwCountry.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gdvwCountry.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gdvwCountry.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gdvwCountry.Appearance.Empty.Options.UseBackColor = true;
            this.gdvwCountry.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 227, 245);
            this.gdvwCountry.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(221, 227, 245);
            this.gdvwCountry.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gdvwCountry.Appearance.EvenRow.Options.UseBackColor = true;
            this.gdvwCountry.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gdvwCountry.Appearance.EvenRow.Options.UseForeColor = true;
            this.gdvwCountry.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(202, 221, 208);
            this.gdvwCountry.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(202, 221, 208);
            this.gdvwCountry.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gdvwCountry.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gdvwCountry.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gdvwCountry.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gdvwCountry.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gdvwCountry.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gdvwCountry.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gdvwCountry.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gdvwCountry.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gdvwCountry.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(117, 136, 122);
            this.gdvwCountry.Appearance.FixedLine.Options.UseBackColor = true;
            this.gdvwCountry.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gdvwCountry.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gdvwCountry.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gdvwCountry.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gdvwCountry.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(129, 171, 177);
            this.gdvwCountry.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gdvwCountry.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gdvwCountry.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gdvwCountry.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(202, 221, 208);
            this.gdvwCountry.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(202, 221, 208);
            this.gdvwCountry.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gdvwCountry.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gdvwCountry.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gdvwCountry.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gdvwCountry.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(178, 209, 188);
            this.gdvwCountry.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(178, 209, 188);
            this.gdvwCountry.Appearance.GroupButton.Options.UseBackColor = true;
            this.gdvwCountry.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gdvwCountry.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(215, 234, 221);
            this.gdvwCountry.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(215, 234, 221);
            this.gdvwCountry.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gdvwCountry.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gdvwCountry.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gdvwCountry.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gdvwCountry.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gdvwCountry.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gdvwCountry.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gdvwCountry.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gdvwCountry.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gdvwCountry.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(215, 234, 221);
            this.gdvwCountry.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(215, 234, 221);
            this.gdvwCountry.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gdvwCountry.Appearance.GroupRow.Options.UseBackColor = true;
            this.gdvwCountry.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gdvwCountry.Appearance.GroupRow.Options.UseForeColor = true;
            this.gdvwCountry.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(211, 226, 216);
            this.gdvwCountry.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(211, 226, 216);
            this.gdvwCountry.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gdvwCountry.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gdvwCountry.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gdvwCountry.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gdvwCountry.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(186, 211, 215);
            this.gdvwCountry.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(104, 130, 134);
            this.gdvwCountry.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gdvwCountry.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gdvwCountry.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(172, 197, 180);
            this.gdvwCountry.Appearance.HorzLine.BorderColor = System.Drawing.Color.FromArgb(117, 136, 122);
            this.gdvwCountry.Appearance.HorzLine.Options.UseBackColor = true;
            this.gdvwCountry.Appearance.HorzLine.Options.UseBorderColor = true;
            this.gdvwCountry.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gdvwCountry.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gdvwCountry.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gdvwCountry.Appearance.OddRow.Options.UseBackColor = true;
            this.gdvwCountry.Appearance.OddRow.Options.UseBorderColor = true;
            this.gdvwCountry.Appearance.OddRow.Options.UseForeColor = true;
            this.gdvwCountry.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(250, 250, 240);
            this.gdvwCountry.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gdvwCountry.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(104, 130, 134);
            this.gdvwCountry.Appearance.Preview.Options.UseBackColor = true;
            this.gdvwCountry.Appearance.Preview.Options.UseFont = true;
            this.gdvwCountry.Appearance.Preview.Options.UseForeColor = true;
            this.gdvwCountry.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gdvwCountry.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gdvwCountry.Appearance.Row.Options.UseBackColor = true;
            this.gdvwCountry.Appearance.Row.Options.UseForeColor = true;
            this.gdvwCountry.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gdvwCountry.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gdvwCountry.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gdvwCountry.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(159, 201, 207);
            this.gdvwCountry.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gdvwCountry.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gdvwCountry.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gdvwCountry.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gdvwCountry.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gdvwCountry.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(172, 197, 180);
            this.gdvwCountry.Appearance.VertLine.BorderColor = System.Drawing.Color.FromArgb(117, 136, 122);
            this.gdvwCountry.Appearance.VertLine.Options.UseBackColor = true;
            this.gdvwCountry.Appearance.VertLine.Options.UseBorderColor = true;
            this.gdvwCountry.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCountry_Code,
            this.Country_Name});
            this.gdvwCountry.GridControl = this.gdrdCountry;
            this.gdvwCountry.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.gdvwCountry.GroupPanelText = "我晕";
            this.gdvwCountry.Name = "gdvwCountry";
            this.gdvwCountry.OptionsBehavior.Editable = false;
            this.gdvwCountry.OptionsView.ColumnAutoWidth = false;
            this.gdvwCountry.OptionsView.ShowGroupPanel = false;
            // 
            // colCountry_Code
            // 
            this.colCountry_Code.Caption = "国家编号";
            this.colCountry_Code.FieldName = "Country_Code";
            this.colCountry_Code.Name = "colCountry_Code";
            this.colCountry_Code.Visible = true;
            this.colCountry_Code.VisibleIndex = 0;
            // 
            // Country_Name
            // 
            this.Country_Name.Caption = "国家名称";
            this.Country_Name.FieldName = "Country_Name";
            this.Country_Name.Name = "Country_Name";
            this.Country_Name.Visible = true;
            this.Country_Name.VisibleIndex = 1;
            this.Country_Name.Width = 70;
            // 
            // groupControl15
            // 
            this.groupControl15.Controls.Add(this.labelControl3);
            this.groupControl15.Controls.Add(this.txtCountry_Code);
            this.groupControl15.Controls.Add(this.labelControl15);
            this.groupControl15.Controls.Add(this.txtCountryName);
            this.groupControl15.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl15.Location = new System.Drawing.Point(0, 26);
            this.groupControl15.Name = "groupControl15";
            this.groupControl15.Size = new System.Drawing.Size(689, 75);
            this.groupControl15.TabIndex = 11;
            this.groupControl15.Text = "资料录入";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(10, 39);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 12;
            this.labelControl3.Text = "国家编号：";
            // 
            // txtCountry_Code
            // 
            this.txtCountry_Code.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bdsCountry, "Country_Code", true));
            this.txtCountry_Code.Location = new System.Drawing.Point(94, 36);
            this.txtCountry_Code.Name = "txtCountry_Code";
            this.txtCountry_Code.Properties.MaxLength = 100;
            this.txtCountry_Code.Size = new System.Drawing.Size(164, 21);
            this.txtCountry_Code.TabIndex = 11;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl15.Appearance.Options.UseForeColor = true;
            this.labelControl15.Location = new System.Drawing.Point(303, 39);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(60, 14);
            this.labelControl15.TabIndex = 10;
            this.labelControl15.Text = "国家名称：";
            // 
            // txtCountryName
            // 
            this.txtCountryName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bdsCountry, "Country_Name", true));
            this.txtCountryName.Location = new System.Drawing.Point(387, 36);
            this.txtCountryName.Name = "txtCountryName";
            this.txtCountryName.Properties.MaxLength = 100;
            this.txtCountryName.Size = new System.Drawing.Size(164, 21);
            this.txtCountryName.TabIndex = 9;
            // 
            // FrmCountry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(689, 482);
            this.Controls.Add(this.gdrdCountry);
            this.Controls.Add(this.groupControl15);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.Name = "FrmCountry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "国别资料";
            this.Load += new System.EventHandler(this.FrmCountry_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetCIQCountry1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdrdCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvwCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl15)).EndInit();
            this.groupControl15.ResumeLayout(false);
            this.groupControl15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountry_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountryName.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private DevExpress.XtraBars.BarButtonItem btnUpdate;
        private DevExpress.XtraGrid.GridControl gdrdCountry;
        private System.Windows.Forms.BindingSource bdsCountry;
        private MODEL.DataSetCIQCountry dataSetCIQCountry1;
        private DevExpress.XtraGrid.Views.Grid.GridView gdvwCountry;
        private DevExpress.XtraGrid.Columns.GridColumn colCountry_Code;
        private DevExpress.XtraGrid.Columns.GridColumn Country_Name;
        private DevExpress.XtraEditors.GroupControl groupControl15;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtCountry_Code;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txtCountryName;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnCancel;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnExit;
    }
}
