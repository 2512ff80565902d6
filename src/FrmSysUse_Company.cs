/*
 * Maintains the child-company records of table T_sysUseCompany_Child in a form with a read-only
 * grid and a small edit panel. Two copies of the same typed dataset are kept:
 * dataSetSysUse_Company1 feeds the grid through bdUseCompanyChild, and dataSetSysUse_Company2
 * feeds the text editors through bindingSource1. Moving the grid focus reloads the second copy
 * with just the focused row. Add or Update switches to edit mode, records the mode in editStatic
 * and locks the grid. Save then sends the second copy's pending changes to the server. Delete
 * sends the first copy's pending deletion instead, and SelectAll returns the form to browse mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;
using UI.WebClient;

namespace UI
{
    /// <summary>
    /// 维护系统的操作公司档案
    /// </summary>
    public class FrmSysUse_Company : Form
    {
        /// <summary>
        /// InitializeComponent must run here, before Load, because the Load handler and every other
        /// method use the controls, binding sources and datasets it creates.
        /// </summary>
        public FrmSysUse_Company()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared query client for every read in this form; writes go through a new
        /// WebClientSysUse_Company each time instead.
        /// </summary>
        private WebClient.WebClientPublic webpublic = new WebClient.WebClientPublic();
        /// <summary>
        /// Edit mode chosen by the last Add or Update click: "新增" for a new row, "修改" for an edit,
        /// or empty before either. Save branches on it, and nothing in this form sets it back to
        /// empty.
        /// </summary>
        private string editStatic = "";
        private System.Data.DataRowState mOprationCompanyOprationState = DataRowState.Unchanged;
        private string mActiveOprationCompanyCode;

        private void FrmSysUse_Company_Load(object sender, EventArgs e)
        {
            // Grid setup runs before SelectAll, so the grid is prepared before its bound data is
            // first loaded.
            ClientPublic.DGviewSave.InitDGViewXtra(gdvwUseCompanyChild);
            SelectAll();
        }

        /// <summary>
        /// 检索所有的数据
        /// </summary>
        private void SelectAll()
        {
            try
            {
                // Puts the form in browse mode: only Save and Cancel are off, the editors are
                // locked and the grid is live again for selection.
                this.btnSave.Enabled = false;
                this.btnCancel.Enabled = false;

                this.btnAdd.Enabled = true;
                this.btnUpdate.Enabled = true;
                this.btnDelete.Enabled = true;
                this.btnRefresh.Enabled = true;

                this.txtChild_Company_Code.Enabled = false;
                this.txtCompany_Name_CH.Enabled = false;
                this.txtParent_Company_Code.Enabled = false;

                this.dgrdUseCompanyChild.Enabled = true;



                this.txtFavourFreeNo.Enabled = false;

                // Loads every row, ordered by parent code, into the grid-side dataset.
                string sqlText =
                    "SELECT * FROM T_sysUseCompany_Child " +
                    "ORDER BY Parent_Company_Code ";


                DataSet newDs = this.webpublic.GetDataSetbysql(sqlText);
                this.dataSetSysUse_Company1.Clear();
                // DataSet.Merge matches tables by name, so the result table is renamed to the
                // typed table's name. Otherwise the rows would go into an extra table and not into
                // the one the binding source shows.
                newDs.Tables[0].TableName = "T_sysUseCompany_Child";
                this.dataSetSysUse_Company1.Merge(newDs);

                // The editor-side dataset also gets every row here, so the editors show its first
                // row until a grid focus change narrows it to one row.
                string strSql = "SELECT * FROM T_sysUseCompany_Child ORDER BY Parent_Company_Code";
                DataSet bindingDs = this.webpublic.GetDataSetbysql(strSql);
                this.dataSetSysUse_Company2.Clear();
                bindingDs.Tables[0].TableName = "T_sysUseCompany_Child";
                this.dataSetSysUse_Company2.Merge(bindingDs);
            }
            catch (Exception exSelectAll)
            {
                ClientPublic.FrmErrHandle.ErrorLogShow(exSelectAll);
            }
        }

        /// <summary>
        /// 新增操作公司档案
        /// </summary>
        /// <param name="sender">新增操作公司档案</param>
        /// <param name="e"></param>
        private void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Save relies on this exact string to take the insert branch.
                editStatic = "新增";

                this.txtChild_Company_Code.Enabled = true;
                this.txtCompany_Name_CH.Enabled = true;
                this.txtParent_Company_Code.Enabled = true;
                // Clearing the text as well as adding a new row keeps values from the previously
                // shown row out of the fresh editors.
                this.txtChild_Company_Code.Text = null;
                this.txtCompany_Name_CH.Text = null;
                this.txtParent_Company_Code.Text = null;

                this.btnRefresh.Enabled = false;
                this.btnAdd.Enabled = false;
                this.btnUpdate.Enabled = false;
                this.btnDelete.Enabled = false;
                this.btnSave.Enabled = true;
                this.btnCancel.Enabled = true;
                this.txtFavourFreeNo.Enabled = true;

                // The grid is locked so a focus change cannot reload dataset2 and throw away the
                // row being entered.
                this.dgrdUseCompanyChild.Enabled = false;

                this.dataSetSysUse_Company2.T_sysUseCompany_Child.Clear();                                      // 清除数据,保存后才重新读取
                // AddNew appends a blank row to dataset2's table and makes it current, so the
                // bound editors write into it. Save's EndEdit later commits it with RowState
                // Added.
                this.bindingSource1.AddNew();
            }
            catch (Exception exbtnAdd_ItemClick)
            {
                ClientPublic.FrmErrHandle.ErrorLogShow(exbtnAdd_ItemClick);
            }
        }

        /// <summary>
        /// 修改操作公司档案
        /// </summary>
        /// <param name="sender">修改操作公司档案</param>
        /// <param name="e"></param>
        private void btnUpdate_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                editStatic = "修改";

                // The child code stays locked when editing because it is the value
                // FocusedRowChanged used to load this one row.
                this.txtChild_Company_Code.Enabled = false;

                this.txtCompany_Name_CH.Enabled = true;
                this.txtParent_Company_Code.Enabled = true;
                this.txtFavourFreeNo.Enabled = true;

                this.btnRefresh.Enabled = false;
                this.btnAdd.Enabled = false;
                this.btnUpdate.Enabled = false;
                this.btnDelete.Enabled = false;
                this.btnSave.Enabled = true;
                this.btnCancel.Enabled = true;
                this.dgrdUseCompanyChild.Enabled = false;
            }
            catch (Exception exbtnUpdate_ItemClick)
            {
                ClientPublic.FrmErrHandle.ErrorLogShow(exbtnUpdate_ItemClick);
            }

        }



        /// <summary>
        /// 删除操作公司档案
        /// </summary>
        /// <param name="sender">删除操作公司档案</param>
        /// <param name="e"></param>
        private void btnDelete_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Current is null when the grid-side table has no rows, so there is nothing to
                // delete.
                if (this.bdUseCompanyChild.Current == null)
                {
                    MessageBox.Show("请选择要删除的数据！");
                    return;
                }

                DialogResult result = MessageBox.Show("确定删除吗？", "操作提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);

                if (result == DialogResult.Yes)
                {
                    // RemoveCurrent marks the focused row as Deleted in dataset1 rather than
                    // dropping it. That pending deletion is what UpdateSysUse_Company_Child
                    // receives in the dataset.
                    this.bdUseCompanyChild.RemoveCurrent();
                    this.dataSetSysUse_Company1.EndInit();
                    bool ret = new WebClientSysUse_Company().UpdateSysUse_Company_Child(this.dataSetSysUse_Company1);

                    if (ret)
                    {
                        MessageBox.Show("删除成功！");
                        // On success both datasets are reloaded from the server and the form goes
                        // back to browse mode.
                        SelectAll();
                        btnRefresh_ItemClick(null, null);
                    }
                    else
                    {
                        // On failure the deletion is undone, so a later update does not send it again.
                        this.dataSetSysUse_Company1.RejectChanges();
                        MessageBox.Show("删除失败！");
                    }
                }
            }
            catch (Exception exbtnDelete_ItemClick)
            {
                // Any exception during the delete also rolls back the pending deletion, so the
                // grid shows the row again.
                this.dataSetSysUse_Company1.RejectChanges();
                ClientPublic.FrmErrHandle.ErrorLogShow(exbtnDelete_ItemClick);
            }


        }

        /// <summary>
        /// 取消当前操作公司档案操作
        /// </summary>
        /// <param name="sender">取消当前操作公司档案操作</param>
        /// <param name="e"></param>
        private void btnCancel_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            // Cancel discards any pending new or edited row by reloading both datasets and
            // restoring browse mode. It does not send anything to the server.
            SelectAll();
            // Focus is moved to a label so no editor is left holding an uncommitted value.
            this.labelControl1.Focus();
            this.btnRefresh_ItemClick(null, null);
        }

        /// <summary>
        /// 刷新操作公司档案管理
        /// </summary>
        /// <param name="sender">刷新操作公司档案管理</param>
        /// <param name="e"></param>
        private void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reloads only the grid-side dataset. The editor-side copy, the editors and the button
            // states are left as they are.
            try
            {
                string sqlText = "SELECT * FROM T_sysUseCompany_Child ORDER BY Parent_Company_Code ";

                DataSet newDs = this.webpublic.GetDataSetbysql(sqlText);
                this.dataSetSysUse_Company1.Clear();
                newDs.Tables[0].TableName = "T_sysUseCompany_Child";
                this.dataSetSysUse_Company1.Merge(newDs);
            }
            catch (Exception exSelectAll)
            {
                ClientPublic.FrmErrHandle.ErrorLogShow(exSelectAll);
            }
        }

        /// <summary>
        /// 保存操作公司档案操作
        /// </summary>
        /// <param name="sender">保存操作公司档案操作</param>
        /// <param name="e"></param>
        private void btnSave_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Moving focus off the editors lets the last-typed value be validated and pushed
                // into its bound row before the checks and EndEdit run.
                this.labelControl1.Focus();
                // The three required fields are checked in order, and the first failing field
                // stops the save. The error provider is passed in so the failure can be shown on
                // the form.
                if (!ClientPublic.PublicMethod.CheckTextValidated<FrmSysUse_Company>(this, this.txtParent_Company_Code.Name, this.error))
                    return;

                if (!ClientPublic.PublicMethod.CheckTextValidated<FrmSysUse_Company>(this, this.txtChild_Company_Code.Name, this.error))
                    return;

                if (!ClientPublic.PublicMethod.CheckTextValidated<FrmSysUse_Company>(this, this.txtCompany_Name_CH.Name, this.error))
                    return;


                // In both branches the user name is written into the current row before EndEdit,
                // so the stamp travels with the same update call.
                if (this.editStatic.Equals("新增"))
                {
                    (this.bindingSource1.Current as DataRowView)["Recorder"] = ClientPublic.CommonData.UserName;
                    this.bindingSource1.EndEdit();

                    // The whole editor-side dataset is sent, and only its pending Added or
                    // Modified row needs saving.
                    bool ret = new WebClientSysUse_Company().UpdateSysUse_Company_Child(this.dataSetSysUse_Company2);

                    if (ret)
                    {
                        MessageBox.Show("新增成功！");
                        SelectAll();

                        // 刷新公司被操作的档案显示
                        this.btnRefresh_ItemClick(null, null);
                    }
                    else
                    {
                        // On a false result the form stays in edit mode with the row still
                        // pending, so the user can correct it and save again.
                        MessageBox.Show("新增失败！");
                    }
                }
                else if (this.editStatic.Equals("修改"))
                {
                    (this.bindingSource1.Current as DataRowView)["Modifier"] = ClientPublic.CommonData.UserName;
                    this.bindingSource1.EndEdit();
                    bool ret = new WebClientSysUse_Company().UpdateSysUse_Company_Child(this.dataSetSysUse_Company2);

                    if (ret)
                    {
                        MessageBox.Show("修改成功！");
                        SelectAll();

                        // 刷新公司被操作的档案显示
                        this.btnRefresh_ItemClick(null, null);
                    }
                    else
                    {
                        MessageBox.Show("修改失败！");
                    }
                }
                else
                {
                    // Reached only when editStatic is still empty, meaning neither Add nor Update
                    // was clicked first.
                    MessageBox.Show("保存程序错误，请联系管理员!");
                }
            }
            catch (Exception exbtnSave_ItemClick)
            {
                // Server errors are told apart by text in the exception message, and the first
                // match wins. A foreign-key name means the parent code was wrong. The second text
                // means a duplicate child code, with the cursor moved to that field. A looser
                // "已存在" match is checked last. Anything else goes to the general error log. Edit
                // mode is kept in every case.
                if (exbtnSave_ItemClick.Message.Contains("FK_T_sysUseCompany_Child_T_sysUse_Company"))
                {
                    MessageBox.Show("输入的母公司编码有误!");
                    this.txtParent_Company_Code.Focus();
                    return;
                }
                else if (exbtnSave_ItemClick.Message.Contains("操作公司编号已经存在"))
                {
                    MessageBox.Show("输入的子公司编码已经存在!");
                    this.txtChild_Company_Code.Focus();
                    return;
                }
                else if (exbtnSave_ItemClick.Message.Contains("已存在"))
                {
                    MessageBox.Show("输入的子公司编码已存在!");
                    return;
                }
                else
                {
                    ClientPublic.FrmErrHandle.ErrorLogShow(exbtnSave_ItemClick);
                }

            }
        }

        /// <summary>
        /// 结束操作公司档案操作
        /// </summary>
        /// <param name="sender">结束操作公司档案操作</param>
        /// <param name="e"></param>
        private void btnExit_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Loads the focused grid row again from the server into dataset2, so the editors show one
        /// fresh copy of the row that Update would change.
        /// </summary>
        private void gdvwUseCompanyChild_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // Current is null when the grid has no rows; dataset2 then keeps whatever it last
                // held.
                if (this.bdUseCompanyChild.Current == null)
                {
                    return;
                }

                DataRowView ccDataRowView = this.bdUseCompanyChild.Current as DataRowView;
                DataRow drSysUse = ccDataRowView.Row;

                string companyCode = drSysUse["Child_Company_Code"].ToString();
                // The code is embedded in the SQL text with each single quote doubled. For
                // example, A'B becomes 'A''B', so the quote stays part of the value.
                string sqlText = string.Format("SELECT * FROM T_sysUseCompany_Child WHERE Child_Company_Code = '{0}'", companyCode.Replace("'", "''"));
                DataSet newDs = this.webpublic.GetDataSetbysql(sqlText);
                // Clearing before Merge leaves dataset2 holding only this one row, and that row
                // becomes bindingSource1's current row.
                this.dataSetSysUse_Company2.Clear();
                newDs.Tables[0].TableName = "T_sysUseCompany_Child";
                this.dataSetSysUse_Company2.Merge(newDs);
            }
            catch (Exception ex)
            {
                ClientPublic.FrmErrHandle.ErrorLogShow(ex);
            }
        }

        /// <summary>
        /// Saves the grid's current layout through DGviewSave; Load passes the same grid view to
        /// DGviewSave.InitDGViewXtra.
        /// </summary>
        private void btnWebSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ClientPublic.DGviewSave.SavaToXml(gdvwUseCompanyChild);
                MessageBox.Show("网格设置保存成功！");
            }
            catch (Exception webSaveEx)
            {
                ClientPublic.FrmErrHandle.ErrorLogShow(webSaveEx);
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container, which owns the bar manager, image list, binding sources
        /// and error provider created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar and wires each button's ItemClick to its handler. It binds the four
        /// editors to bindingSource1 over dataSetSysUse_Company2 and the grid to bdUseCompanyChild
        /// over dataSetSysUse_Company1. Both code editors use the RegEx mask [A-Z]{3}, which limits
        /// them to three capital letters. The grid view is set read-only and its FocusedRowChanged
        /// event is wired, which drives the editor reload.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSysUse_Company));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancel = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnWebSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnExit = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtFavourFreeNo = new DevExpress.XtraEditors.TextEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dataSetSysUse_Company2 = new MODEL.DataSetSysUse_Company();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtCompany_Name_CH = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtChild_Company_Code = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblCompanyCode = new DevExpress.XtraEditors.LabelControl();
            this.txtParent_Company_Code = new DevExpress.XtraEditors.TextEdit();
            this.bdUseCompanyChild = new System.Windows.Forms.BindingSource(this.components);
            this.dataSetSysUse_Company1 = new MODEL.DataSetSysUse_Company();
            this.dgrdUseCompanyChild = new DevExpress.XtraGrid.GridControl();
            this.gdvwUseCompanyChild = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colChild_Company_Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParent_Company_Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegister_Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompany_Name_CH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompany_Name_Eng = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComany_Address_CH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComany_Address_Eng = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompany_Phone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompany_Fax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompany_Internet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBank_Account = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBank_Of_Deposit_CH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBank_Of_Deposit_Eng = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBank_Address_CH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBank_Address_Eng = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCIQ_Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLegal_Person = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecorder2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecordDate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifier2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifyDate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFavourFreeNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFavourFreeNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetSysUse_Company2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany_Name_CH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChild_Company_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParent_Company_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdUseCompanyChild)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetSysUse_Company1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrdUseCompanyChild)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvwUseCompanyChild)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.SuspendLayout();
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
            this.barManager1.Images = this.imageList;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnAdd,
            this.btnUpdate,
            this.btnCancel,
            this.btnRefresh,
            this.btnSave,
            this.btnExit,
            this.barButtonItem8,
            this.btnDelete,
            this.btnWebSave});
            this.barManager1.MaxItemId = 12;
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
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnWebSave, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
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
            this.btnDelete.Id = 10;
            this.btnDelete.ImageIndex = 5;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick_1);
            // 
            // btnCancel
            // 
            this.btnCancel.Caption = "取消";
            this.btnCancel.Id = 3;
            this.btnCancel.ImageIndex = 10;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancel_ItemClick_1);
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
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick_1);
            // 
            // btnWebSave
            // 
            this.btnWebSave.Caption = "保存网络设置";
            this.btnWebSave.Id = 11;
            this.btnWebSave.ImageIndex = 11;
            this.btnWebSave.Name = "btnWebSave";
            this.btnWebSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnWebSave_ItemClick);
            // 
            // btnExit
            // 
            this.btnExit.Caption = "返回";
            this.btnExit.Id = 6;
            this.btnExit.ImageIndex = 4;
            this.btnExit.Name = "btnExit";
            this.btnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExit_ItemClick_1);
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
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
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
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "保存网络设置";
            this.barButtonItem8.Id = 7;
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtFavourFreeNo);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.txtCompany_Name_CH);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.txtChild_Company_Code);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.lblCompanyCode);
            this.groupControl1.Controls.Add(this.txtParent_Company_Code);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 26);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(631, 104);
            this.groupControl1.TabIndex = 5;
            // 
            // txtFavourFreeNo
            // 
            this.txtFavourFreeNo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "FavourFreeNo", true));
            this.txtFavourFreeNo.Enabled = false;
            this.txtFavourFreeNo.Location = new System.Drawing.Point(89, 71);
            this.txtFavourFreeNo.Name = "txtFavourFreeNo";
            this.txtFavourFreeNo.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtFavourFreeNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtFavourFreeNo.Properties.MaxLength = 100;
            this.txtFavourFreeNo.Size = new System.Drawing.Size(141, 21);
            this.txtFavourFreeNo.TabIndex = 54;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "T_sysUseCompany_Child";
            this.bindingSource1.DataSource = this.dataSetSysUse_Company2;
            // 
            // dataSetSysUse_Company2
            // 
            this.dataSetSysUse_Company2.DataSetName = "DataSetSysUse_Company";
            this.dataSetSysUse_Company2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(9, 74);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(72, 14);
            this.labelControl3.TabIndex = 53;
            this.labelControl3.Text = "科技平台帐号";
            // 
            // txtCompany_Name_CH
            // 
            this.txtCompany_Name_CH.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Company_Name_CH", true));
            this.txtCompany_Name_CH.Enabled = false;
            this.txtCompany_Name_CH.Location = new System.Drawing.Point(445, 33);
            this.txtCompany_Name_CH.Name = "txtCompany_Name_CH";
            this.txtCompany_Name_CH.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtCompany_Name_CH.Properties.Appearance.Options.UseForeColor = true;
            this.txtCompany_Name_CH.Properties.MaxLength = 100;
            this.txtCompany_Name_CH.Size = new System.Drawing.Size(141, 21);
            this.txtCompany_Name_CH.TabIndex = 52;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(186, 36);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 51;
            this.labelControl2.Text = "子公司编码";
            // 
            // txtChild_Company_Code
            // 
            this.txtChild_Company_Code.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Child_Company_Code", true));
            this.txtChild_Company_Code.Enabled = false;
            this.txtChild_Company_Code.Location = new System.Drawing.Point(255, 33);
            this.txtChild_Company_Code.Name = "txtChild_Company_Code";
            this.txtChild_Company_Code.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtChild_Company_Code.Properties.Mask.EditMask = "[A-Z]{3}";
            this.txtChild_Company_Code.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtChild_Company_Code.Properties.MaxLength = 50;
            this.txtChild_Company_Code.Size = new System.Drawing.Size(64, 21);
            this.txtChild_Company_Code.TabIndex = 50;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(347, 36);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 14);
            this.labelControl1.TabIndex = 49;
            this.labelControl1.Text = "子公司中文名称";
            // 
            // lblCompanyCode
            // 
            this.lblCompanyCode.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblCompanyCode.Appearance.Options.UseForeColor = true;
            this.lblCompanyCode.Location = new System.Drawing.Point(21, 36);
            this.lblCompanyCode.Name = "lblCompanyCode";
            this.lblCompanyCode.Size = new System.Drawing.Size(60, 14);
            this.lblCompanyCode.TabIndex = 47;
            this.lblCompanyCode.Text = "母公司编码";
            // 
            // txtParent_Company_Code
            // 
            this.txtParent_Company_Code.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Parent_Company_Code", true));
            this.txtParent_Company_Code.Enabled = false;
            this.txtParent_Company_Code.Location = new System.Drawing.Point(89, 33);
            this.txtParent_Company_Code.Name = "txtParent_Company_Code";
            this.txtParent_Company_Code.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtParent_Company_Code.Properties.Mask.EditMask = "[A-Z]{3}";
            this.txtParent_Company_Code.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtParent_Company_Code.Properties.MaxLength = 50;
            this.txtParent_Company_Code.Size = new System.Drawing.Size(65, 21);
            this.txtParent_Company_Code.TabIndex = 46;
            // 
            // bdUseCompanyChild
            // 
            this.bdUseCompanyChild.DataMember = "T_sysUseCompany_Child";
            this.bdUseCompanyChild.DataSource = this.dataSetSysUse_Company1;
            // 
            // dataSetSysUse_Company1
            // 
            this.dataSetSysUse_Company1.DataSetName = "DataSetSysUse_Company";
            this.dataSetSysUse_Company1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dgrdUseCompanyChild
            // 
            this.dgrdUseCompanyChild.DataSource = this.bdUseCompanyChild;
            this.dgrdUseCompanyChild.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrdUseCompanyChild.EmbeddedNavigator.Name = "";
            this.dgrdUseCompanyChild.Location = new System.Drawing.Point(0, 130);
            this.dgrdUseCompanyChild.MainView = this.gdvwUseCompanyChild;
            this.dgrdUseCompanyChild.Name = "dgrdUseCompanyChild";
            this.dgrdUseCompanyChild.Size = new System.Drawing.Size(631, 269);
            this.dgrdUseCompanyChild.TabIndex = 11;
            this.dgrdUseCompanyChild.TabStop = false;
            this.dgrdUseCompanyChild.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdvwUseCompanyChild});
            // 
            // gdvwUseCompanyChild
            // 
            this.gdvwUseCompanyChild.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colChild_Company_Code,
            this.colParent_Company_Code,
            this.colRegister_Code,
            this.colCompany_Name_CH,
            this.colCompany_Name_Eng,
            this.colComany_Address_CH,
            this.colComany_Address_Eng,
            this.colCompany_Phone,
            this.colCompany_Fax,
            this.colCompany_Internet,
            this.colBank_Account,
            this.colBank_Of_Deposit_CH,
            this.colBank_Of_Deposit_Eng,
            this.colBank_Address_CH,
            this.colBank_Address_Eng,
            this.colCIQ_Code,
            this.colLegal_Person,
            this.colRecorder2,
            this.colRecordDate2,
            this.colModifier2,
            this.colModifyDate2,
            this.colFavourFreeNo});
            this.gdvwUseCompanyChild.CustomizationFormBounds = new System.Drawing.Rectangle(806, 444, 208, 191);
            this.gdvwUseCompanyChild.GridControl = this.dgrdUseCompanyChild;
            this.gdvwUseCompanyChild.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.gdvwUseCompanyChild.GroupPanelText = "操作公司信息显示";
            this.gdvwUseCompanyChild.Name = "gdvwUseCompanyChild";
            this.gdvwUseCompanyChild.OptionsBehavior.Editable = false;
            this.gdvwUseCompanyChild.OptionsView.ColumnAutoWidth = false;
            this.gdvwUseCompanyChild.OptionsView.ShowGroupPanel = false;
            this.gdvwUseCompanyChild.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gdvwUseCompanyChild_FocusedRowChanged);
            // 
            // colChild_Company_Code
            // 
            this.colChild_Company_Code.Caption = "子公司编码";
            this.colChild_Company_Code.FieldName = "Child_Company_Code";
            this.colChild_Company_Code.Name = "colChild_Company_Code";
            this.colChild_Company_Code.OptionsColumn.AllowEdit = false;
            this.colChild_Company_Code.OptionsColumn.ReadOnly = true;
            this.colChild_Company_Code.Visible = true;
            this.colChild_Company_Code.VisibleIndex = 1;
            this.colChild_Company_Code.Width = 165;
            // 
            // colParent_Company_Code
            // 
            this.colParent_Company_Code.Caption = "母公司编码";
            this.colParent_Company_Code.FieldName = "Parent_Company_Code";
            this.colParent_Company_Code.Name = "colParent_Company_Code";
            this.colParent_Company_Code.OptionsColumn.ReadOnly = true;
            this.colParent_Company_Code.Visible = true;
            this.colParent_Company_Code.VisibleIndex = 0;
            this.colParent_Company_Code.Width = 134;
            // 
            // colRegister_Code
            // 
            this.colRegister_Code.Caption = "公司注册号";
            this.colRegister_Code.FieldName = "Register_Code";
            this.colRegister_Code.Name = "colRegister_Code";
            this.colRegister_Code.OptionsColumn.ReadOnly = true;
            this.colRegister_Code.Width = 72;
            // 
            // colCompany_Name_CH
            // 
            this.colCompany_Name_CH.Caption = "子公司中文名称";
            this.colCompany_Name_CH.FieldName = "Company_Name_CH";
            this.colCompany_Name_CH.Name = "colCompany_Name_CH";
            this.colCompany_Name_CH.OptionsColumn.ReadOnly = true;
            this.colCompany_Name_CH.Visible = true;
            this.colCompany_Name_CH.VisibleIndex = 2;
            this.colCompany_Name_CH.Width = 277;
            // 
            // colCompany_Name_Eng
            // 
            this.colCompany_Name_Eng.Caption = "公司英文名称";
            this.colCompany_Name_Eng.FieldName = "Company_Name_Eng";
            this.colCompany_Name_Eng.Name = "colCompany_Name_Eng";
            this.colCompany_Name_Eng.OptionsColumn.ReadOnly = true;
            this.colCompany_Name_Eng.Width = 84;
            // 
            // colComany_Address_CH
            // 
            this.colComany_Address_CH.Caption = "公司中文地址";
            this.colComany_Address_CH.FieldName = "Comany_Address_CH";
            this.colComany_Address_CH.Name = "colComany_Address_CH";
            this.colComany_Address_CH.OptionsColumn.ReadOnly = true;
            this.colComany_Address_CH.Width = 84;
            // 
            // colComany_Address_Eng
            // 
            this.colComany_Address_Eng.Caption = "公司英文地址";
            this.colComany_Address_Eng.FieldName = "Comany_Address_Eng";
            this.colComany_Address_Eng.Name = "colComany_Address_Eng";
            this.colComany_Address_Eng.OptionsColumn.ReadOnly = true;
            this.colComany_Address_Eng.Width = 84;
            // 
            // colCompany_Phone
            // 
            this.colCompany_Phone.Caption = "电话";
            this.colCompany_Phone.FieldName = "Company_Phone";
            this.colCompany_Phone.Name = "colCompany_Phone";
            this.colCompany_Phone.OptionsColumn.ReadOnly = true;
            this.colCompany_Phone.Width = 36;
            // 
            // colCompany_Fax
            // 
            this.colCompany_Fax.Caption = "传真";
            this.colCompany_Fax.FieldName = "Company_Fax";
            this.colCompany_Fax.Name = "colCompany_Fax";
            this.colCompany_Fax.OptionsColumn.ReadOnly = true;
            this.colCompany_Fax.Width = 36;
            // 
            // colCompany_Internet
            // 
            this.colCompany_Internet.Caption = "网址";
            this.colCompany_Internet.FieldName = "Company_Internet";
            this.colCompany_Internet.Name = "colCompany_Internet";
            this.colCompany_Internet.OptionsColumn.ReadOnly = true;
            this.colCompany_Internet.Width = 36;
            // 
            // colBank_Account
            // 
            this.colBank_Account.Caption = "银行帐号";
            this.colBank_Account.FieldName = "Bank_Account";
            this.colBank_Account.Name = "colBank_Account";
            this.colBank_Account.OptionsColumn.ReadOnly = true;
            this.colBank_Account.Width = 60;
            // 
            // colBank_Of_Deposit_CH
            // 
            this.colBank_Of_Deposit_CH.Caption = "开户银行中文名称";
            this.colBank_Of_Deposit_CH.FieldName = "Bank_Of_Deposit_CH";
            this.colBank_Of_Deposit_CH.Name = "colBank_Of_Deposit_CH";
            this.colBank_Of_Deposit_CH.OptionsColumn.ReadOnly = true;
            this.colBank_Of_Deposit_CH.Width = 108;
            // 
            // colBank_Of_Deposit_Eng
            // 
            this.colBank_Of_Deposit_Eng.Caption = "开户银行英文名称";
            this.colBank_Of_Deposit_Eng.FieldName = "Bank_Of_Deposit_Eng";
            this.colBank_Of_Deposit_Eng.Name = "colBank_Of_Deposit_Eng";
            this.colBank_Of_Deposit_Eng.OptionsColumn.ReadOnly = true;
            this.colBank_Of_Deposit_Eng.Width = 108;
            // 
            // colBank_Address_CH
            // 
            this.colBank_Address_CH.Caption = "开户银行中文地址";
            this.colBank_Address_CH.FieldName = "Bank_Address_CH";
            this.colBank_Address_CH.Name = "colBank_Address_CH";
            this.colBank_Address_CH.OptionsColumn.ReadOnly = true;
            this.colBank_Address_CH.Width = 108;
            // 
            // colBank_Address_Eng
            // 
            this.colBank_Address_Eng.Caption = "开户银行英文地址";
            this.colBank_Address_Eng.FieldName = "Bank_Address_Eng";
            this.colBank_Address_Eng.Name = "colBank_Address_Eng";
            this.colBank_Address_Eng.OptionsColumn.ReadOnly = true;
            this.colBank_Address_Eng.Width = 108;
            // 
            // colCIQ_Code
            // 
            this.colCIQ_Code.Caption = "海关编码";
            this.colCIQ_Code.FieldName = "CIQ_Code";
            this.colCIQ_Code.Name = "colCIQ_Code";
            this.colCIQ_Code.OptionsColumn.ReadOnly = true;
            this.colCIQ_Code.Width = 60;
            // 
            // colLegal_Person
            // 
            this.colLegal_Person.Caption = "法人代表";
            this.colLegal_Person.FieldName = "Legal_Person";
            this.colLegal_Person.Name = "colLegal_Person";
            this.colLegal_Person.OptionsColumn.ReadOnly = true;
            this.colLegal_Person.Width = 60;
            // 
            // colRecorder2
            // 
            this.colRecorder2.Caption = "录人员";
            this.colRecorder2.FieldName = "Recorder";
            this.colRecorder2.Name = "colRecorder2";
            this.colRecorder2.OptionsColumn.ReadOnly = true;
            this.colRecorder2.Width = 58;
            // 
            // colRecordDate2
            // 
            this.colRecordDate2.Caption = "录入时间";
            this.colRecordDate2.DisplayFormat.FormatString = "G";
            this.colRecordDate2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colRecordDate2.FieldName = "RecordDate";
            this.colRecordDate2.Name = "colRecordDate2";
            this.colRecordDate2.OptionsColumn.ReadOnly = true;
            this.colRecordDate2.Width = 70;
            // 
            // colModifier2
            // 
            this.colModifier2.Caption = "修改人";
            this.colModifier2.FieldName = "Modifier";
            this.colModifier2.Name = "colModifier2";
            this.colModifier2.OptionsColumn.ReadOnly = true;
            this.colModifier2.Width = 58;
            // 
            // colModifyDate2
            // 
            this.colModifyDate2.Caption = "修改时间";
            this.colModifyDate2.DisplayFormat.FormatString = "G";
            this.colModifyDate2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colModifyDate2.FieldName = "ModifyDate";
            this.colModifyDate2.Name = "colModifyDate2";
            this.colModifyDate2.OptionsColumn.ReadOnly = true;
            this.colModifyDate2.Width = 70;
            // 
            // colFavourFreeNo
            // 
            this.colFavourFreeNo.Caption = "科技平台帐号";
            this.colFavourFreeNo.FieldName = "FavourFreeNo";
            this.colFavourFreeNo.Name = "colFavourFreeNo";
            this.colFavourFreeNo.Visible = true;
            this.colFavourFreeNo.VisibleIndex = 3;
            this.colFavourFreeNo.Width = 132;
            // 
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // FrmSysUse_Company
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(631, 421);
            this.Controls.Add(this.dgrdUseCompanyChild);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MaximizeBox = false;
            this.Name = "FrmSysUse_Company";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "操作公司档案";
            this.Load += new System.EventHandler(this.FrmSysUse_Company_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFavourFreeNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetSysUse_Company2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany_Name_CH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChild_Company_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParent_Company_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdUseCompanyChild)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetSysUse_Company1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrdUseCompanyChild)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvwUseCompanyChild)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.ImageList imageList;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private DevExpress.XtraBars.BarButtonItem btnUpdate;
        private DevExpress.XtraBars.BarButtonItem btnCancel;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnExit;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtChild_Company_Code;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblCompanyCode;
        private DevExpress.XtraEditors.TextEdit txtParent_Company_Code;
        private DevExpress.XtraGrid.GridControl dgrdUseCompanyChild;
        /// <summary>
        /// Grid-side binding source; its Current row is the one Delete removes and
        /// FocusedRowChanged reads.
        /// </summary>
        private System.Windows.Forms.BindingSource bdUseCompanyChild;
        /// <summary>
        /// Grid-side dataset holding every row; only Delete sends it to the server.
        /// </summary>
        private MODEL.DataSetSysUse_Company dataSetSysUse_Company1;
        private DevExpress.XtraGrid.Views.Grid.GridView gdvwUseCompanyChild;
        private DevExpress.XtraGrid.Columns.GridColumn colChild_Company_Code;
        private DevExpress.XtraGrid.Columns.GridColumn colParent_Company_Code;
        private DevExpress.XtraGrid.Columns.GridColumn colRegister_Code;
        private DevExpress.XtraGrid.Columns.GridColumn colCompany_Name_CH;
        private DevExpress.XtraGrid.Columns.GridColumn colCompany_Name_Eng;
        private DevExpress.XtraGrid.Columns.GridColumn colComany_Address_CH;
        private DevExpress.XtraGrid.Columns.GridColumn colComany_Address_Eng;
        private DevExpress.XtraGrid.Columns.GridColumn colCompany_Phone;
        private DevExpress.XtraGrid.Columns.GridColumn colCompany_Fax;
        private DevExpress.XtraGrid.Columns.GridColumn colCompany_Internet;
        private DevExpress.XtraGrid.Columns.GridColumn colBank_Account;
        private DevExpress.XtraGrid.Columns.GridColumn colBank_Of_Deposit_CH;
        private DevExpress.XtraGrid.Columns.GridColumn colBank_Of_Deposit_Eng;
        private DevExpress.XtraGrid.Columns.GridColumn colBank_Address_CH;
        private DevExpress.XtraGrid.Columns.GridColumn colBank_Address_Eng;
        private DevExpress.XtraGrid.Columns.GridColumn colCIQ_Code;
        private DevExpress.XtraGrid.Columns.GridColumn colLegal_Person;
        private DevExpress.XtraGrid.Columns.GridColumn colRecorder2;
        private DevExpress.XtraGrid.Columns.GridColumn colRecordDate2;
        private DevExpress.XtraGrid.Columns.GridColumn colModifier2;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyDate2;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        /// <summary>
        /// Error provider handed to the required-field checks in Save.
        /// </summary>
        private System.Windows.Forms.ErrorProvider error;
        private DevExpress.XtraEditors.TextEdit txtCompany_Name_CH;
        /// <summary>
        /// Editor-side binding source; Add, Save and the four text editors all work through its
        /// Current row.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        /// <summary>
        /// Editor-side dataset; Save sends it to the server, and it holds one row after a grid
        /// focus change.
        /// </summary>
        private MODEL.DataSetSysUse_Company dataSetSysUse_Company2;
        private DevExpress.XtraBars.BarButtonItem btnWebSave;
        private DevExpress.XtraEditors.TextEdit txtFavourFreeNo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.Columns.GridColumn colFavourFreeNo;

    }
}
