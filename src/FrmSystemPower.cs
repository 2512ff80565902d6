/*
 * Lets an operator assign form and button permissions to system users. On load it fetches base
 * data through WebClientSystemPower, copies it into the grid-bound dataset and builds a check-box
 * tree of forms and their buttons. Double-clicking a user loads that user's permissions and ticks
 * the matching tree nodes. The save button sends the ticked tree permissions for every ticked user
 * through UpdateUserPowerInfo, while the add button only inserts missing rows through generated
 * SQL. dstSystemPower holds the fetched copy, dataSetSystemPower the displayed one, and UserIndex
 * remembers the first user acted on so that a refresh can return to that user.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using UI.MODEL;
using UI.ClientPublic;
using UI.WebClient;

namespace UI
{
	/// <summary>

	/// Summary description for FrmSystemPower.

	/// </summary>

	public class FrmSystemPower : UI.PublicControl.FormBase
	{
        private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ImageList imageList;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar bar2;
		private DevExpress.XtraBars.BarButtonItem btnSave;
		private DevExpress.XtraBars.BarButtonItem btnRefresh;
		private DevExpress.XtraBars.BarButtonItem btnWebSave;
		private DevExpress.XtraBars.BarButtonItem btnExit;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraTab.XtraTabControl tctlUserPower;
        private DevExpress.XtraTab.XtraTabPage tpgUserPowerSetByUser;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraGrid.GridControl dgrdUserInfo;
        private BindingSource bdsceUsers;
        private DataSetUsers dataSetSystemPower;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvwUserInfo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private TreeView tvwUserManage;
        /// <summary>
        /// Set by the expand and collapse handlers so that the node click which caused the expand
        /// or collapse is ignored once by tvwUserManage_NodeMouseClick, which then clears it.
        /// </summary>
        private bool isClickNode = false;
        private int mActiveItem = -1;
        /// <summary>
        /// Raw copy of the server's base data; ShowSysUsers copies it into dataSetSystemPower, and
        /// refresh clears and refills it.
        /// </summary>
        DataSetSystemPower dstSystemPower=new DataSetSystemPower();
        /// <summary>
        /// Permissions of the user last double-clicked in the grid; it stays null until then, and
        /// both SetPopedomChecked overloads read it.
        /// </summary>
        DataSetSystemPower dstUserFormPower=null;
        /// <summary>
        /// User_Name that ShowSysUsers uses to reposition the grid; it starts as DBNull, and save
        /// and add set it to the first ticked user they process.
        /// </summary>
        private object UserIndex = System.DBNull.Value;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl lblSetUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployee_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployee_ByDept;
        private DevExpress.XtraGrid.Columns.GridColumn colOperation_Company_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployee_Headshiop;
        private GroupBox groupBox1;
        private Button button_Query;
        private TextBox textBox_Company;
        private Label label3;
        private TextBox textBox_Department;
        private Label label2;
        private TextBox textBox_UserName;
        private Label label1;
        private Button button_SelectAll;
        private DevExpress.XtraBars.BarButtonItem btn_SelAll;
        private DevExpress.XtraBars.BarButtonItem btn_UnSel;
        private DevExpress.XtraBars.BarButtonItem btn_AddPower;

		public FrmSystemPower()
		{
			//

			// Required for Windows Form Designer support

			//

			InitializeComponent();
		}

		/// <summary>

		/// Clean up any resources being used.

		/// </summary>

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components owns the image list, bar manager and binding source created with it,
				// so disposing it releases them.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary>

		/// Required method for Designer support - do not modify

		/// the contents of this method with the code editor.

		/// </summary>

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSystemPower));
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btn_AddPower = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnWebSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnExit = new DevExpress.XtraBars.BarButtonItem();
            this.btn_SelAll = new DevExpress.XtraBars.BarButtonItem();
            this.btn_UnSel = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dataSetSystemPower = new MODEL.DataSetUsers ();
            this.bdsceUsers = new System.Windows.Forms.BindingSource(this.components);
            this.tctlUserPower = new DevExpress.XtraTab.XtraTabControl();
            this.tpgUserPowerSetByUser = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.dgrdUserInfo = new DevExpress.XtraGrid.GridControl();
            this.dgvwUserInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployee_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployee_ByDept = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperation_Company_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployee_Headshiop = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tvwUserManage = new System.Windows.Forms.TreeView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.lblSetUserName = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_Query = new System.Windows.Forms.Button();
            this.textBox_Company = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_Department = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_UserName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button_SelectAll = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetSystemPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsceUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tctlUserPower)).BeginInit();
            this.tctlUserPower.SuspendLayout();
            this.tpgUserPowerSetByUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrdUserInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvwUserInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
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
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "帮助.ico");
            this.imageList.Images.SetKeyName(1, "保存.ico");
            this.imageList.Images.SetKeyName(2, "查看2.ico");
            this.imageList.Images.SetKeyName(3, "打印机.ico");
            this.imageList.Images.SetKeyName(4, "返回.ico");
            this.imageList.Images.SetKeyName(5, "删除(新).ico");
            this.imageList.Images.SetKeyName(6, "新建.ico");
            this.imageList.Images.SetKeyName(7, "Web搜索.ico");
            this.imageList.Images.SetKeyName(8, "帮助.ico");
            this.imageList.Images.SetKeyName(9, "查找.ico");
            this.imageList.Images.SetKeyName(10, "撤销.ico");
            this.imageList.Images.SetKeyName(11, "打开.ico");
            this.imageList.Images.SetKeyName(12, "单箭头(上).ico");
            this.imageList.Images.SetKeyName(13, "单箭头(下).ico");
            this.imageList.Images.SetKeyName(14, "单箭头(右).ico");
            this.imageList.Images.SetKeyName(15, "单箭头.ico");
            this.imageList.Images.SetKeyName(16, "对.ico");
            this.imageList.Images.SetKeyName(17, "设置.ico");
            this.imageList.Images.SetKeyName(18, "Unlock.ico");
            this.imageList.Images.SetKeyName(19, "Lock.ico");
            this.imageList.Images.SetKeyName(20, "Refresh.ico");
            this.imageList.Images.SetKeyName(21, "MoveFirstHS.png");
            this.imageList.Images.SetKeyName(22, "MoveLastHS.png");
            this.imageList.Images.SetKeyName(23, "MoveNextHS.png");
            this.imageList.Images.SetKeyName(24, "MovePreviousHS.png");
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageList;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnSave,
            this.btnRefresh,
            this.btnWebSave,
            this.btnExit,
            this.btn_SelAll,
            this.btn_UnSel,
            this.btn_AddPower});
            this.barManager1.MaxItemId = 7;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnSave, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_AddPower, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnRefresh, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnWebSave, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnExit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_SelAll, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_UnSel, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // btnSave
            // 
            this.btnSave.Caption = "保存";
            this.btnSave.Id = 0;
            this.btnSave.ImageIndex = 1;
            this.btnSave.Name = "btnSave";
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btn_AddPower
            // 
            this.btn_AddPower.Caption = "增加权限";
            this.btn_AddPower.Id = 6;
            this.btn_AddPower.ImageIndex = 16;
            this.btn_AddPower.Name = "btn_AddPower";
            this.btn_AddPower.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_AddPower_ItemClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "刷新";
            this.btnRefresh.Id = 1;
            this.btnRefresh.ImageIndex = 20;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // btnWebSave
            // 
            this.btnWebSave.Caption = "保存网络设置";
            this.btnWebSave.Id = 2;
            this.btnWebSave.ImageIndex = 1;
            this.btnWebSave.Name = "btnWebSave";
            this.btnWebSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnWebSave_ItemClick);
            // 
            // btnExit
            // 
            this.btnExit.Caption = "返回";
            this.btnExit.Id = 3;
            this.btnExit.ImageIndex = 4;
            this.btnExit.Name = "btnExit";
            this.btnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExit_ItemClick);
            // 
            // btn_SelAll
            // 
            this.btn_SelAll.Caption = "全选";
            this.btn_SelAll.Id = 4;
            this.btn_SelAll.ImageIndex = 14;
            this.btn_SelAll.Name = "btn_SelAll";
            this.btn_SelAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_SelAll_ItemClick);
            // 
            // btn_UnSel
            // 
            this.btn_UnSel.Caption = "反选";
            this.btn_UnSel.Id = 5;
            this.btn_UnSel.ImageIndex = 15;
            this.btn_UnSel.Name = "btn_UnSel";
            this.btn_UnSel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_UnSel_ItemClick);
            // 
            // dataSetSystemPower
            // 
            this.dataSetSystemPower.DataSetName = "DataSetUsers";
            this.dataSetSystemPower.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bdsceUsers
            // 
            this.bdsceUsers.DataMember = "T_sysUserManage";
            this.bdsceUsers.DataSource = this.dataSetSystemPower;
            this.bdsceUsers.PositionChanged += new System.EventHandler(this.bdsceUsers_PositionChanged);
            // 
            // tctlUserPower
            // 
            this.tctlUserPower.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tctlUserPower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tctlUserPower.Location = new System.Drawing.Point(0, 84);
            this.tctlUserPower.Name = "tctlUserPower";
            this.tctlUserPower.SelectedTabPage = this.tpgUserPowerSetByUser;
            this.tctlUserPower.Size = new System.Drawing.Size(952, 513);
            this.tctlUserPower.TabIndex = 4;
            this.tctlUserPower.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpgUserPowerSetByUser});
            this.tctlUserPower.Text = "xtraTabControl1";
            // 
            // tpgUserPowerSetByUser
            // 
            this.tpgUserPowerSetByUser.Controls.Add(this.splitContainerControl2);
            this.tpgUserPowerSetByUser.Name = "tpgUserPowerSetByUser";
            this.tpgUserPowerSetByUser.Size = new System.Drawing.Size(943, 481);
            this.tpgUserPowerSetByUser.Text = "权限设置(按用户)";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            this.splitContainerControl2.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerControl2.Panel1.Controls.Add(this.dgrdUserInfo);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            this.splitContainerControl2.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerControl2.Panel2.Controls.Add(this.tvwUserManage);
            this.splitContainerControl2.Panel2.Controls.Add(this.panelControl2);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(943, 481);
            this.splitContainerControl2.SplitterPosition = 647;
            this.splitContainerControl2.TabIndex = 1;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // dgrdUserInfo
            // 
            this.dgrdUserInfo.DataSource = this.bdsceUsers;
            this.dgrdUserInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrdUserInfo.EmbeddedNavigator.Name = "";
            this.dgrdUserInfo.Location = new System.Drawing.Point(0, 0);
            this.dgrdUserInfo.MainView = this.dgvwUserInfo;
            this.dgrdUserInfo.Name = "dgrdUserInfo";
            this.dgrdUserInfo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.dgrdUserInfo.Size = new System.Drawing.Size(647, 481);
            this.dgrdUserInfo.TabIndex = 11;
            this.dgrdUserInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvwUserInfo});
            this.dgrdUserInfo.DoubleClick += new System.EventHandler(this.dgrdUserInfo_DoubleClick);
            // 
            // dgvwUserInfo
            // 
            this.dgvwUserInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.colEmployee_Name,
            this.colEmployee_ByDept,
            this.colOperation_Company_Name,
            this.colEmployee_Headshiop});
            this.dgvwUserInfo.GridControl = this.dgrdUserInfo;
            this.dgvwUserInfo.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.dgvwUserInfo.Name = "dgvwUserInfo";
            this.dgvwUserInfo.OptionsSelection.MultiSelect = true;
            this.dgvwUserInfo.OptionsView.ColumnAutoWidth = false;
            this.dgvwUserInfo.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "选择";
            this.gridColumn8.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn8.FieldName = "CheckBox";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 0;
            this.gridColumn8.Width = 46;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "用户编号";
            this.gridColumn9.FieldName = "User_Name";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 1;
            this.gridColumn9.Width = 70;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "用户状态";
            this.gridColumn11.FieldName = "User_State";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 5;
            this.gridColumn11.Width = 70;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "密码有天数";
            this.gridColumn12.FieldName = "Change_Date";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 6;
            this.gridColumn12.Width = 82;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "密码更改时间";
            this.gridColumn13.DisplayFormat.FormatString = "G";
            this.gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn13.FieldName = "Change_Pwd_Date";
            this.gridColumn13.GroupFormat.FormatString = "G";
            this.gridColumn13.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 7;
            this.gridColumn13.Width = 113;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "最后登陆时间";
            this.gridColumn14.DisplayFormat.FormatString = "G";
            this.gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn14.FieldName = "LoginDate";
            this.gridColumn14.GroupFormat.FormatString = "G";
            this.gridColumn14.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 9;
            this.gridColumn14.Width = 94;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "系统使用公司";
            this.gridColumn15.FieldName = "Sys_Company_Code";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 8;
            this.gridColumn15.Width = 94;
            // 
            // colEmployee_Name
            // 
            this.colEmployee_Name.Caption = "姓名";
            this.colEmployee_Name.FieldName = "Employee_Name";
            this.colEmployee_Name.Name = "colEmployee_Name";
            this.colEmployee_Name.OptionsColumn.AllowEdit = false;
            this.colEmployee_Name.Visible = true;
            this.colEmployee_Name.VisibleIndex = 2;
            this.colEmployee_Name.Width = 70;
            // 
            // colEmployee_ByDept
            // 
            this.colEmployee_ByDept.Caption = "所属部门";
            this.colEmployee_ByDept.FieldName = "Employee_ByDept";
            this.colEmployee_ByDept.Name = "colEmployee_ByDept";
            this.colEmployee_ByDept.OptionsColumn.AllowEdit = false;
            this.colEmployee_ByDept.Visible = true;
            this.colEmployee_ByDept.VisibleIndex = 3;
            this.colEmployee_ByDept.Width = 94;
            // 
            // colOperation_Company_Name
            // 
            this.colOperation_Company_Name.Caption = "用户所属操作公司";
            this.colOperation_Company_Name.FieldName = "Operation_Company_Name";
            this.colOperation_Company_Name.Name = "colOperation_Company_Name";
            this.colOperation_Company_Name.OptionsColumn.AllowEdit = false;
            this.colOperation_Company_Name.Visible = true;
            this.colOperation_Company_Name.VisibleIndex = 10;
            this.colOperation_Company_Name.Width = 125;
            // 
            // colEmployee_Headshiop
            // 
            this.colEmployee_Headshiop.Caption = "员工职务";
            this.colEmployee_Headshiop.FieldName = "Employee_Headshiop";
            this.colEmployee_Headshiop.Name = "colEmployee_Headshiop";
            this.colEmployee_Headshiop.OptionsColumn.AllowEdit = false;
            this.colEmployee_Headshiop.Visible = true;
            this.colEmployee_Headshiop.VisibleIndex = 4;
            // 
            // tvwUserManage
            // 
            this.tvwUserManage.CheckBoxes = true;
            this.tvwUserManage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwUserManage.Location = new System.Drawing.Point(0, 32);
            this.tvwUserManage.Name = "tvwUserManage";
            this.tvwUserManage.Size = new System.Drawing.Size(290, 449);
            this.tvwUserManage.TabIndex = 2;
            this.tvwUserManage.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvwUserManage_NodeMouseClick);
            this.tvwUserManage.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.tvwUserManage_AfterCollapse);
            this.tvwUserManage.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvwUserManage_NodeMouseClick);
            this.tvwUserManage.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.tvwUserManage_AfterExpand);
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.txtName);
            this.panelControl2.Controls.Add(this.lblSetUserName);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(290, 32);
            this.panelControl2.TabIndex = 1;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(70, 5);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(165, 21);
            this.txtName.TabIndex = 1;
            this.txtName.ToolTip = "输入用户编号后按回车";
            this.txtName.ToolTipTitle = "提示：";            
            // 
            // lblSetUserName
            // 
            this.lblSetUserName.Location = new System.Drawing.Point(12, 8);
            this.lblSetUserName.Name = "lblSetUserName";
            this.lblSetUserName.Size = new System.Drawing.Size(52, 14);
            this.lblSetUserName.TabIndex = 0;
            this.lblSetUserName.Text = "用户编号:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_Query);
            this.groupBox1.Controls.Add(this.textBox_Company);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.textBox_Department);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBox_UserName);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 26);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(952, 58);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查询条件";
            // 
            // button_Query
            // 
            this.button_Query.Location = new System.Drawing.Point(643, 19);
            this.button_Query.Name = "button_Query";
            this.button_Query.Size = new System.Drawing.Size(75, 23);
            this.button_Query.TabIndex = 6;
            this.button_Query.Text = "查询";
            this.button_Query.UseVisualStyleBackColor = true;
            this.button_Query.Click += new System.EventHandler(this.button_Query_Click);
            // 
            // textBox_Company
            // 
            this.textBox_Company.Location = new System.Drawing.Point(487, 22);
            this.textBox_Company.Name = "textBox_Company";
            this.textBox_Company.Size = new System.Drawing.Size(134, 21);
            this.textBox_Company.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(413, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 14);
            this.label3.TabIndex = 4;
            this.label3.Text = "操作公司名：";
            // 
            // textBox_Department
            // 
            this.textBox_Department.Location = new System.Drawing.Point(265, 22);
            this.textBox_Department.Name = "textBox_Department";
            this.textBox_Department.Size = new System.Drawing.Size(134, 21);
            this.textBox_Department.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(228, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "部门";
            // 
            // textBox_UserName
            // 
            this.textBox_UserName.Location = new System.Drawing.Point(76, 22);
            this.textBox_UserName.Name = "textBox_UserName";
            this.textBox_UserName.Size = new System.Drawing.Size(134, 21);
            this.textBox_UserName.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "用户名：";
            // 
            // button_SelectAll
            // 
            this.button_SelectAll.Location = new System.Drawing.Point(154, 0);
            this.button_SelectAll.Name = "button_SelectAll";
            this.button_SelectAll.Size = new System.Drawing.Size(75, 23);
            this.button_SelectAll.TabIndex = 1;
            this.button_SelectAll.Text = "全选";
            this.button_SelectAll.UseVisualStyleBackColor = true;
            // 
            // FrmSystemPower
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(952, 597);
            this.Controls.Add(this.tctlUserPower);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.Name = "FrmSystemPower";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统权限管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmSystemPower_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetSystemPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsceUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tctlUserPower)).EndInit();
            this.tctlUserPower.ResumeLayout(false);
            this.tpgUserPowerSetByUser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgrdUserInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvwUserInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion

        private void FrmSystemPower_Load(object sender, System.EventArgs e)
        {
            try
            {
                // A failure in this call skips the rest of setup, so the tree stays empty; the
                // finally block still restores the cursor.
                DataSet dataSetSysBase = new WebClientSystemPower().GetSystemBaseInfo();
                dstSystemPower.Merge(dataSetSysBase);
                this.Cursor = Cursors.WaitCursor;
                this.Refresh();
                DGviewSave.InitDGViewXtra(dgvwUserInfo);
                // Must run before InitTree, because the tree is built from the form and button
                // tables that this step merges into dataSetSystemPower.
                ShowSysUsers();
                InitTree(tvwUserManage.Nodes, "0", dataSetSystemPower);
                tctlUserPower.SelectedTabPage = tpgUserPowerSetByUser;
                // Programmatic setup must not leave the click-suppression flag set, or the user's
                // first node click would be ignored.
                isClickNode = false;
            }
            catch (Exception err)
            {
                FrmErrHandle.ErrorLogShow(err);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            
        }

        private void ShowSysUsers()
        {
            try
            {
                // Clearing first keeps the displayed copy equal to dstSystemPower instead of
                // layering one merge on another.
                dataSetSystemPower.Clear();
                dataSetSystemPower.Merge(dstSystemPower);                
                // Find gives the index of the row whose User_Name equals UserIndex, which lets a
                // refresh return to the first user handled by the last save or add.
                bdsceUsers.Position = bdsceUsers.Find("User_Name", UserIndex);
            }
            catch (Exception err)
            {
                FrmErrHandle.ErrorLogShow(err);
            }

        }

        /// <summary>
        /// Builds the tree recursively from T_sysFormPower, starting at parentID "0". Each form
        /// becomes a node tagged with its Form_Code; its buttons become leaf children, and its
        /// child forms are attached after them. Recursion stops at a form that no row names as its
        /// parent.
        /// </summary>
        private void InitTree(TreeNodeCollection tNodes, string parentID, DataSet ds)
        {
            try
            {
                DataView dvFirst = new DataView();
                DataView dv = new DataView();
                dvFirst.Table = ds.Tables["T_sysFormPower"];
                dvFirst.RowFilter = "Parent_Form_Code ='" + parentID + "'";
                foreach (DataRowView dvr in dvFirst)
                {
                    TreeNode tNode = new TreeNode();
                    tNode.Tag = dvr["Form_Code"].ToString().Trim();
                    tNode.Text = dvr["Form_Name"].ToString().Trim();
                    tNodes.Add(tNode);
                    dv.Table = ds.Tables["T_sysButtonPower"];
                    // The filter is reset for every form, so dv is safe to reuse across
                    // iterations; each recursive call creates its own views.
                    dv.RowFilter = "Form_Code = '" + tNode.Tag + "'";
                    if (dv.Count > 0)
                    {
                        foreach (DataRowView dvrs in dv)
                        {
                            TreeNode tSubNode = new TreeNode();
                            tSubNode.Tag = dvrs["Button_Code"].ToString().Trim();
                            tSubNode.Text = dvrs["Button_Name"].ToString().Trim();
                            tNode.Nodes.Add(tSubNode);
                        }
                    }
                    // Recursion runs only for form nodes, never for the button leaves added just
                    // above.
                    InitTree(tNode.Nodes, tNode.Tag.ToString(), ds);
                }
            }
            catch (Exception Err)
            {
                FrmErrHandle.ErrorLogShow(Err);
            }
        }

        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                SaveUserPower();
            }
            catch (Exception Err)
            {
                FrmErrHandle.ErrorLogShow(Err);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Commits pending grid edits, asks for confirmation, then builds and sends one permission
        /// set for each ticked user. A failure for one user is logged and the loop moves on to the
        /// next user.
        /// </summary>
        private void SaveUserPower()
        {

            // CloseEditor posts the value of an open check-box cell and UpdateCurrentRow commits
            // the row, so the CheckBox=True select below sees the last click.
            dgrdUserInfo.EndUpdate();
            dgrdUserInfo.MainView.CloseEditor();
            dgrdUserInfo.MainView.UpdateCurrentRow();
            // 2 means confirmed, 0 means no user ticked, and 1 (cancelled) falls through both
            // branches silently.
            int intTempOk = IsorNo();            
            if (intTempOk == 2)
            {
                txtName.Focus();
                DataSetSystemPower pdSystemPower = new DataSetSystemPower();
                DataSetSystemPower dstSaveUserFormPower=new DataSetSystemPower();
                UserIndex = "";
                bool blnFailed = false;
                // Rows loaded by the query button have CheckBox null; the grid draws them
                // unchecked, and this filter skips them.
                DataRow[] drrs = dataSetSystemPower.T_sysUserManage.Select("CheckBox=True");
                foreach (DataRow drr in drrs)
                {
                    try
                    {
                        string strUserName = drr["User_Name"].ToString().Trim();
                        if (UserIndex.ToString() == "")
                        {
                            UserIndex = strUserName;
                        }
                        pdSystemPower = GetCheckPopedom(strUserName);
                        DataSet ds = new DataSet();
                        ds.Merge(pdSystemPower.T_sysUserFormPower);
                        // Every user's reply is merged into one dataset, which the result check
                        // below reads.
                        dstSaveUserFormPower.Merge(new WebClientSystemPower().UpdateUserPowerInfo(ds));
                    }
                    catch (Exception err)
                    {
                        FrmErrHandle.ErrorLogShow(err);
                        blnFailed = true;
                    }
                }
                // && binds tighter than ||, so this reads as failed OR (reply not null AND reply
                // rows >= 1). Any row returned by the server therefore counts as failure, even
                // when no call threw.
                if (blnFailed || dstSaveUserFormPower != null && dstSaveUserFormPower.Tables[0].Rows.Count >= 1)
                {
                    MessageBox.Show("操作失败！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("操作成功！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else if (intTempOk == 0)
            {
                MessageBox.Show("请选择用户！");
            }
        }

        /// <summary>
        /// Returns 0 when no grid row is ticked, 1 when the user cancels the confirmation, and 2
        /// when the user confirms.
        /// </summary>
        public int IsorNo()
        {
            string username = User_Name();
            int result =0;
            if (username ==""||username ==null)
            {
                result = 0;
            }
            else
            {

                if (DialogResult.Cancel == (MessageBox.Show("确认保存信息？系统会先删除已有的权限再重新增加勾选的权限。", "提示",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk)))
                {
                    result =1;
                }
                else
                {
                    result = 2;
                }
            }
            return result;
        }

        /// <summary>
        /// Scans every grid row and returns the User_Name of the last ticked one, or null when none
        /// is ticked; callers only test it for null or empty.
        /// </summary>
        public string User_Name()
        {
            string username = null;
            txtName.Focus();
            for (int i = 0; i < dgvwUserInfo.RowCount; i++)
            {
                if (dgvwUserInfo.GetRowCellValue(i, "CheckBox").ToString() == "True")
                {
                    username = dgvwUserInfo.GetRowCellValue(i, "User_Name").ToString().Trim();
                }

            }
            return username;
        }
        
        /// <summary>
        /// Reads exactly three tree levels: root, child and grandchild, each checked at every
        /// level. Grandchildren are written before their parent, and a parent before its root.
        /// Deeper nodes are never read. If nothing is checked, it adds a single row whose code and
        /// names are null so that the user still gets a row. Errors return null.
        /// </summary>
        private DataSetSystemPower GetCheckPopedom(string strUserName)
        {
            try
            {
                DataSetSystemPower pDataSetSystemPower = new DataSetSystemPower();
                foreach (TreeNode tnRoot in tvwUserManage.Nodes)
                {
                    foreach (TreeNode tnNode in tnRoot.Nodes)
                    {
                        foreach (TreeNode tnSubNode in tnNode.Nodes)
                        {
                            if (tnSubNode.Checked)
                            {
                                // Grandchild rows get an empty Button_EngName while child and root
                                // rows get null, which is the only thing that marks a row as
                                // coming from the lowest level.
                                CreateUserFormPowerTable(pDataSetSystemPower, strUserName,
                                    tnSubNode.Tag.ToString().Trim(), tnSubNode.Text.Trim(), "");
                            }
                        }
                        if (tnNode.Checked)
                        {
                            CreateUserFormPowerTable(pDataSetSystemPower, strUserName,
                                tnNode.Tag.ToString().Trim(), tnNode.Text.Trim(), null);
                        }
                    }
                    if (tnRoot.Checked)
                    {
                        CreateUserFormPowerTable(pDataSetSystemPower, strUserName,
                                tnRoot.Tag.ToString().Trim(), tnRoot.Text.Trim(), null);
                    }
                }
                if (pDataSetSystemPower.T_sysUserFormPower.Rows.Count <= 0)
                {
                    CreateUserFormPowerTable(pDataSetSystemPower, strUserName, null, null, null);
                }
                return pDataSetSystemPower;
            }
            catch (Exception err)
            {
                FrmErrHandle.ErrorLogShow(err);
                return null;
            }
        }

        /// <param name="dstAddUserFormPower">权限数据集</param>
        /// <param name="strUserName">用户账号</param>
        /// <param name="strTag">主菜单编号</param>
        /// <param name="strText">主菜单名称</param>
        /// <param name="strChildName">子菜单名</param>
        private void CreateUserFormPowerTable(DataSetSystemPower dstAddUserFormPower, 
            string strUserName,string strTag,string strText, string strChildName)
        {
            DataRow dr = dstAddUserFormPower.T_sysUserFormPower.NewRow();
            dr["User_Name"] = strUserName;
            dr["Form_Code"] = strTag;
            // Keeps the text after the first '—'. For example, "A—B" gives Form_Name "B", "A—B—C"
            // also gives "B", and text with no dash is stored whole.
            string[] strList = (strText ?? "").Split('—'); // strText is null for the "no permission" row
            if (strList.Length >= 2)
            {
                dr["Form_Name"] = strList[1];
            }
            else
            {
                dr["Form_Name"] = strText;
            }
            dr["Button_EngName"] = strChildName;
            dstAddUserFormPower.T_sysUserFormPower.Rows.Add(dr);
        }

        /// <summary>
        /// Refetches base data, reloads the grid and rebuilds the tree in the same order as on
        /// load.
        /// </summary>
        private void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataSet dataSetSysBase = new WebClientSystemPower().GetSystemBaseInfo();
                // Clearing is needed here (load ran on an empty set) so that old rows do not
                // survive the merge.
                dstSystemPower.Clear();
                dstSystemPower.Merge(dataSetSysBase);
                ShowSysUsers();
                // Without clearing the nodes, InitTree would append a second copy of the whole
                // tree.
                tvwUserManage.Nodes.Clear();
                InitTree(tvwUserManage.Nodes, "0", dataSetSystemPower);
            }
            catch (Exception err)
            {
                FrmErrHandle.ErrorLogShow(err);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnWebSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.Refresh();
                // The grid view is handed to the same helper class whose InitDGViewXtra prepared
                // it on load.
                DGviewSave.SavaToXml(dgvwUserInfo);
                MessageBox.Show("保存网络设置成功！");
            }
            catch (Exception err)
            {
                FrmErrHandle.ErrorLogShow(err);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Loads the double-clicked user's permissions into the tree and makes that user the only
        /// ticked row.
        /// </summary>
        private void dgrdUserInfo_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // A negative handle means no data row has focus, for example after a click on a
                // header, so nothing is loaded.
                if (dgvwUserInfo.FocusedRowHandle < 0)
                {
                    return;
                }
                // Uses the first selected row rather than the focused one; with multi-select on,
                // these can differ.
                int intSelectedRow = dgvwUserInfo.GetSelectedRows()[0];
                string userName = dgvwUserInfo.GetRowCellValue(intSelectedRow, "User_Name").ToString().Trim();
                txtName.Text = userName;
                // Must be loaded before SetPopedomChecked, which reads dstUserFormPower.
                dstUserFormPower = new WebClientSystemPower().UserFormPowerInfo(userName);
                SetPopedomChecked(tvwUserManage.Nodes, "0");
                isClickNode = false;
                // Example: with five rows and row 2 selected, rows 0, 1, 3 and 4 get false and row
                // 2 gets true.
                for (int i = 0; i < dgvwUserInfo.RowCount; i++)
                {
                    bool Check = i == intSelectedRow;
                    dgvwUserInfo.SetRowCellValue(i, "CheckBox", Check);
                }
            }
            catch (Exception err)
            {
                FrmErrHandle.ErrorLogShow(err);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Ticks a node when any of the user's permission rows has a Form_Name equal to the node's
        /// text, then does the same for every descendant at any depth.
        /// </summary>
        private void SetPopedomChecked(TreeNode tNodes)
        {
            DataRow[] drr = dstUserFormPower.Tables["T_sysUserFormPower"].Select(string.Format("Form_Name ='{0}'",
                tNodes.Text.Trim()));
            if (drr.Length > 0)
                tNodes.Checked = true;
            else
                tNodes.Checked = false;
            if (tNodes.Nodes.Count > 0)
            {
                foreach (TreeNode pNodes in tNodes.Nodes)
                {
                    SetPopedomChecked(pNodes);
                }
            }
        }

        /// <summary>
        /// Top-level entry for the tree. Matching is by displayed text, not by Form_Code, so every
        /// node sharing a text is ticked together. Nodes with no matching row are unticked, which
        /// clears the previous user's marks.
        /// </summary>
        private void SetPopedomChecked(TreeNodeCollection tNodes, string parentID)
        {
            DataView dvFirst = new DataView();
            foreach (TreeNode tnd in tNodes)
            {
                dvFirst.Table = dstUserFormPower.Tables["T_sysUserFormPower"];
                dvFirst.RowFilter = "Form_Name ='" + tnd.Text.Trim() + "'";
                if (dvFirst.Count > 0)
                {
                    tnd.Checked = true;
                }
                else
                {
                    tnd.Checked = false;
                }

                if (tnd.Nodes.Count > 0)
                {
                    foreach (TreeNode tn in tnd.Nodes)
                    {
                        SetPopedomChecked(tn);
                    }
                }
            }
        }


        private void tvwUserManage_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            isClickNode = true;
        }

        private void tvwUserManage_AfterExpand(object sender, TreeViewEventArgs e)
        {
            isClickNode = true;
        }

        /// <summary>
        /// Handles both single and double clicks. It reads the clicked node's state, propagates it
        /// up to at most two ancestors and down to at most two levels of descendants, the same
        /// three-level depth that GetCheckPopedom reads. A click on the text rather than the box
        /// reapplies the current state.
        /// </summary>
        private void tvwUserManage_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                if (isClickNode == true)
                {
                    isClickNode = false;
                    return;
                }
                bool blChecked = e.Node.Checked;
                if (blChecked)
                {
                    // Ticking any node ticks its parent and grandparent, so a ticked button always
                    // brings its form and root with it.
                    if (e.Node.Parent != null)
                    {
                        e.Node.Parent.Checked = true;
                        if (e.Node.Parent.Parent != null)
                        {
                            e.Node.Parent.Parent.Checked = true;
                        }
                    }
                }
                else
                {
                    // i counts the ticked siblings; the parent is unticked only when none remain.
                    int i = 0;
                    if (e.Node.Parent != null)
                    {
                        foreach (TreeNode tnNode in e.Node.Parent.Nodes)
                        {
                            if (tnNode.Checked)
                                i++;
                        }
                        if (i == 0)
                        {
                            e.Node.Parent.Checked = false;
                        }
                        // i is not reset. Example: with two ticked siblings left, i is 2, and the
                        // grandparent keeps its tick whatever the parent level holds; with none
                        // left and no ticked parent-level node, i stays 0 and the grandparent is
                        // cleared.
                        if (e.Node.Parent.Parent != null)
                        {
                            foreach (TreeNode tnNode in e.Node.Parent.Parent.Nodes)
                            {
                                if (tnNode.Checked)
                                    i++;
                            }
                            if (i == 0)
                            {
                                e.Node.Parent.Parent.Checked = false;
                            }
                        }
                    }
                }
                // Copies the clicked node's state to its children and grandchildren; nodes deeper
                // than that keep their state.
                foreach (TreeNode tnNode in e.Node.Nodes)
                {
                    tnNode.Checked = blChecked;
                    foreach (TreeNode tnS in tnNode.Nodes)
                    {
                        tnS.Checked = blChecked;
                    }
                }
            }
            catch (Exception err)
            {
                FrmErrHandle.ErrorLogShow(err);
            }
        }

        private void bdsceUsers_PositionChanged(object sender, EventArgs e)
        {
            try
            {
                // The cursor is reset in finally, so a position change also restores the default
                // cursor.
                this.Refresh();
            }
            catch (Exception err)
            {
                FrmErrHandle.ErrorLogShow(err);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a SQL string literal; for example,
        /// O'Neil becomes O''Neil, and null becomes an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Builds a filter from the three boxes and replaces the grid's user rows with the result.
        /// Empty boxes add no clause; for example, user "ab" alone appends " AND USER_NAME LIKE
        /// '%ab%'".
        /// </summary>
        private void button_Query_Click(object sender, EventArgs e)
        {
            string sql = "";
            string strQueryValue = textBox_UserName.Text;
            if (!string.IsNullOrEmpty(strQueryValue))
            {
                sql += string.Format(" AND USER_NAME LIKE '%{0}%'", SqlText(strQueryValue));
            }

            strQueryValue = textBox_Department.Text;
            if (!string.IsNullOrEmpty(strQueryValue))
            {
                sql += string.Format(" AND Employee_ByDept LIKE '%{0}%'", SqlText(strQueryValue));
            }

            strQueryValue = textBox_Company.Text;
            if (!string.IsNullOrEmpty(strQueryValue))
            {
                sql += string.Format(" AND Operation_Company_Name LIKE '%{0}%'", SqlText(strQueryValue));
            }
            // The base query always limits results to users whose User_State is 'Y' and whose
            // UserDelState is not 'N', whatever the boxes hold.
            sql = "SELECT User_Name,User_State,Change_Date,Change_Pwd_Date,LoginDate,Sys_Company_Code,Employee_Name,Employee_ByDept,Operation_Company_Name,Employee_Headshiop FROM V_sysUserManage where User_State ='Y' and UserDelState<>'N' " + sql;
            DataSet ds = new WebClientSystemPower().BaseService.GetDataSetbysql(sql);            
            // Only the user table is replaced, so the permission tree and dstSystemPower are left
            // as they were.
            dataSetSystemPower.T_sysUserManage.Clear();
            if (ds != null && ds.Tables.Count > 0)
                dataSetSystemPower.T_sysUserManage.Merge(ds.Tables[0]);
        }

        private void btn_SelAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Sets the flag on every row of the table, including rows not visible in the grid.
                foreach (DataRow row in dataSetSystemPower.T_sysUserManage.Rows)
                {
                    row["CheckBox"] = true;
                }
            }
            catch (Exception)
            { }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btn_UnSel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                foreach (DataRow row in dataSetSystemPower.T_sysUserManage.Rows)
                {
                    row["CheckBox"] = false;
                }
            }
            catch (Exception)
            { }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Adds the ticked tree permissions to every ticked user without removing existing ones. It
        /// builds conditional INSERT statements that are sent in batches through
        /// WebClientPublic.excsql.
        /// </summary>
        private void btn_AddPower_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //按钮询问
            if(DialogResult.Cancel==MessageBox.Show("确认增加权限？系统只会增加勾选的权限，不会删除已有的权限。", "提示",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk))
                        return;

            // Same commit sequence as SaveUserPower, so that the last check-box click reaches the
            // data table before the Select.
            dgrdUserInfo.EndUpdate();
            dgrdUserInfo.MainView.CloseEditor();
            dgrdUserInfo.MainView.UpdateCurrentRow();
            txtName.Focus();

            DataSetSystemPower pdSystemPower = null;
            DataSetSystemPower dstSaveUserFormPower = new DataSetSystemPower();
            UserIndex = "";

            DataRow[] drrs = dataSetSystemPower.T_sysUserManage.Select("CheckBox=True");
            //判断是否选择用户
            if (drrs.Length < 1)
            {
                MessageBox.Show("请选择用户！");
                return;
            }
            //执行
            StringBuilder sb_sql = new StringBuilder();//构建执行SQL语句的容器
            // Placeholders: {0} is the user, {1} Form_Code, {2} Form_Name and {3} the recorder. A
            // row is inserted only when the user has no row with that Form_Name yet.
            string fmt_sqlWhere = @"IF ( NOT EXISTS ( SELECT TOP 1 User_Name
                  FROM      dbo.T_sysUserFormPower
                  WHERE     User_Name = '{0}'
                            AND Form_Name = '{2}' ))
    INSERT  INTO dbo.T_sysUserFormPower
            ( User_Name ,Form_Code ,Form_Name ,Button_EngName ,Operation_Company_Code ,Sys_Company_Code ,Recorder ,RecordDate )
    VALUES  ( '{0}' ,'{1}' ,'{2}' ,'' , '' , '' , '{3}' ,GETDATE()); ";
            foreach (DataRow drr in drrs)
            {
                try
                {
                    string strUserName = drr["User_Name"].ToString().Trim();
                    if (UserIndex.ToString() == "")
                    {
                        UserIndex = strUserName;
                    }
                    //获取勾选的权限列表
                    pdSystemPower = GetCheckPopedom(strUserName);

                    // GetCheckPopedom adds a null-code row only when nothing is ticked, so a null
                    // first Form_Code means the tree has no ticks. The whole action then stops,
                    // not just this user.
                    if (pdSystemPower == null || pdSystemPower.T_sysUserFormPower.Rows.Count < 1 || pdSystemPower.T_sysUserFormPower.Rows[0].IsNull("Form_Code")) // the "no permission" row only
                    {
                        MessageBox.Show("请先勾选权限。");
                        return;
                    }

                    WebClientPublic webCP = new WebClientPublic();
                    foreach (DataRow drPower in pdSystemPower.T_sysUserFormPower.Rows)
                    {
                        // Every value goes through SqlText before it is placed in the template.
                        sb_sql.Append(string.Format(fmt_sqlWhere, SqlText(strUserName), SqlText(drPower["Form_Code"]), SqlText(drPower["Form_Name"]), SqlText(CommonData.UserName)));
                    }
                    // The size is checked only after a user's statements have been added, so one
                    // user's statements always go in the same batch; a batch is sent once it
                    // passes 500 characters.
                    if (sb_sql.Length > 500)
                    {
                        //执行保存和清空SQL语句
                        webCP.excsql(sb_sql.ToString());
                        sb_sql = new StringBuilder(); 
                    }
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message, "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Sends whatever remains after the last user that did not push the batch past the
            // threshold.
            if (sb_sql.Length > 0)
            {
                try
                {
                    new WebClientPublic().excsql(sb_sql.ToString());
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message, "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
	}
}
