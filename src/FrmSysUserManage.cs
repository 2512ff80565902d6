/*
 * Windows form for listing, adding, changing and deleting system user records, which are kept in a
 * typed dataset and sent through WebClientSysUserManage. On load it fills the warehouse check list
 * and prepares the grid. A refresh then loads the company lookup, the departments and the filtered
 * user list. The toolbar buttons switch the form between a display state and an add or modify
 * state, recorded in mUsersOprationState, and SaveUserInfo reads that state to choose the insert
 * or the update path. Saving copies the unbound check boxes into the row's flag columns and the
 * ticked warehouses into StkCodeList, and sends only added or modified rows via GetChanges.
 * bdsceUsers_CurrentChanged works the other way, loading those boxes from each row that becomes
 * current.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using UI.ClientPublic;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using UI.WebClient;
using DevExpress.XtraEditors.Repository;
using System.Collections.Generic;

namespace UI
{
    /// <summary>
    /// FrmSysUserManage 系统用户管理
    /// </summary>
    public class FrmSysUserManage : UI.PublicControl.FormBase
    {
        #region --属性
        /// <summary>
        /// Child_Company_Code of the company row selected before RefreshOprationCompanyInfo clears
        /// and reloads the company table, so that Find can put the position back on the same
        /// company afterwards; null means nothing was selected yet.
        /// </summary>
        private string mActiveOprationCompanyCode;
        /// <summary>
        /// Text of txtPwd captured when Modify is clicked. Because txtPwd is bound to User_Pwd,
        /// this is the value already stored on the row. SaveUserInfo encrypts and stamps
        /// Change_Pwd_Date only when the box differs from it, so an untouched stored value is not
        /// passed through Encrypt a second time.
        /// </summary>
        private string OldPassword;
        /// <summary>
        /// RowID of the current user row remembered by RefreshUserInfo across its clear and reload;
        /// a value of 0 means no position is restored.
        /// </summary>
        private decimal mActiveUserID;
        /// <summary>
        /// Added while adding, Modified while modifying, Unchanged in display state; SaveUserInfo
        /// picks its insert or update branch from this, and with Unchanged it validates but sends
        /// nothing.
        /// </summary>
        private System.Data.DataRowState mUsersOprationState = System.Data.DataRowState.Unchanged;

        #endregion
        /// <summary>
        /// Shared helper that runs raw SQL text for the warehouse list in initStock and the area
        /// search in simpleButton4_Click.
        /// </summary>
        UI.WebClient.WebClientPublic webpublic = new UI.WebClient.WebClientPublic();
        #region 设计器组件
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Typed dataset whose T_sysUserManage table holds the listed users; every add, edit and
        /// delete goes through its row states, and GetChanges on it decides what is sent to the
        /// server.
        /// </summary>
        private UI.MODEL.DataSetUsers dstUsers;
        /// <summary>
        /// Binding source over T_sysUserManage. The grid and the edit boxes are bound to it, so
        /// Current is the row being edited, and its CurrentChanged event reloads the unbound check
        /// boxes.
        /// </summary>
        private BindingSource bdsceUsers;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private GroupControl gbxUserInfo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private DevExpress.XtraEditors.TextEdit txtPhoto;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit lpedEmployeeCode;
        /// <summary>
        /// Bound to OperationArea and opening popStartPlace for the area search; it is enabled only
        /// while the salesman box is ticked, and SaveUserInfo requires it for salesmen.
        /// </summary>
        private DevExpress.XtraEditors.PopupContainerEdit popupCustArea;
        private LabelControl lblUserCode;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LookUpEdit lpedOprationCompanyCode;
        private LabelControl lblEmployeeCod;
        private LabelControl labelControl41;
        private DevExpress.XtraEditors.PopupContainerEdit cboEmployeeCode;
        private DevExpress.XtraEditors.PopupContainerControl pnlEmployee;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.TextEdit txtEmployeeName;
        private TextEdit txtUserCode;
        private DevExpress.XtraGrid.GridControl dgrdEmployee;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpolyee_Code2;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpolyee_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpolyee_MSN;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpolyee_Email;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployee_ByDept;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployee_Headshiop;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployee_Phone;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployee_Mobile;
        private DevExpress.XtraGrid.Columns.GridColumn colCompany_Code;
        private DevExpress.XtraGrid.Columns.GridColumn colOperation_Company_Code2;
        private DevExpress.XtraGrid.Columns.GridColumn colSys_Company_Code2;
        private DevExpress.XtraGrid.Columns.GridColumn colRecorder3;
        private DevExpress.XtraGrid.Columns.GridColumn colRecordDate3;
        private DevExpress.XtraGrid.Columns.GridColumn colModifier3;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyDate3;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private System.Windows.Forms.Panel panel9;
        private DevExpress.XtraEditors.LabelControl lblPwd;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtPwd;
        private DevExpress.XtraEditors.TextEdit txtUserPwdRe;
        private DevExpress.XtraEditors.LabelControl lblUserPwdRe;
        private DevExpress.XtraGrid.GridControl dgrdUserInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gdvwUserInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colUser_Name1;
        private DevExpress.XtraGrid.Columns.GridColumn colUser_Pwd1;
        private DevExpress.XtraGrid.Columns.GridColumn colChange_Pwd_Date1;
        private DevExpress.XtraGrid.Columns.GridColumn colChange_Date1;
        private DevExpress.XtraGrid.Columns.GridColumn colUser_State1;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpolyee_Code1;
        private DevExpress.XtraGrid.Columns.GridColumn colOperation_Company_Code1;
        private DevExpress.XtraGrid.Columns.GridColumn colSys_Company_Code1;
        private DevExpress.XtraGrid.Columns.GridColumn colRecorder1;
        private DevExpress.XtraGrid.Columns.GridColumn colRecordDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colModifier1;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colLoginDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployee_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSalesMan;
        private DevExpress.XtraGrid.Columns.GridColumn colMacAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colMacBing;
        private DevExpress.XtraGrid.Columns.GridColumn colUserDelState;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployee_Phone1;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployee_Headshiop1;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployee_ByDept1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUser_ID;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUser_Name;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUser_Pwd;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUser_State;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colChange_Pwd_Date;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colChange_Date;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEmpolyee_Code;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOperation_Company_Code;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSys_Company_Code;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRecorder;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRecordDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colModifier;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colModifyDate;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraEditors.ComboBoxEdit cboIsUse;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txtUser_Name;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtUser_Code;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private System.Windows.Forms.ImageList imageList;
        private DevExpress.XtraBars.BarButtonItem btnUpdate;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnCancel;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnExit;
        private DevExpress.XtraEditors.CheckEdit chkBind;
        private DevExpress.XtraEditors.TextEdit txtMacAddress;
        /// <summary>
        /// Shows inline messages next to the user name, employee name and company editors;
        /// validation and each button handler clear the relevant entries.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errProvider;
        private DevExpress.XtraEditors.LabelControl lblUserState;
        private DevExpress.XtraEditors.LabelControl lblPwdDate;
        private DevExpress.XtraEditors.ComboBoxEdit cboEditUserState;
        private DevExpress.XtraEditors.SpinEdit spedPwdDate;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// Department table loaded by RefreshBaseDept and shown in the txtByDept lookup, whose
        /// value and display are both DeptName.
        /// </summary>
        private UI.MODEL.DataSetSysUserDept dataSetSysUserDept1;
        private BindingSource bdUseCompanyChild;
        private BindingSource bdscUserDept;
        /// <summary>
        /// Company table loaded by RefreshOprationCompanyInfo and shown in lpedOprationCompanyCode,
        /// which stores Child_Company_Code and displays Company_Name_CH.
        /// </summary>
        private MODEL.DataSetUseCompanyChild dstUseCompanyChild;
        private DevExpress.XtraEditors.LookUpEdit txtByDept;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtHeadshiop;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CheckEdit chkIsSMan;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PopupContainerControl popStartPlace;
        private DevExpress.XtraEditors.RadioGroup radioGroup2;
        private DevExpress.XtraTreeList.TreeList treeList3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colArea_Code;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colArea_Name;
        private SimpleButton simpleButton5;
        private SimpleButton simpleButton4;
        private TextEdit txtStartPlace;
        /// <summary>
        /// Area rows found by simpleButton4_Click and shown in treeList3 through bdsTransferPlace;
        /// the table is cleared again after a pick.
        /// </summary>
        private MODEL.DataSetbaseAttem_Area dataSetbaseAttem_Area1;
        private BindingSource bdsTransferPlace;
        private DevExpress.XtraGrid.Columns.GridColumn colOperationArea;
        private BarButtonItem btnSaveWeb;
        private DevExpress.XtraEditors.CheckEdit chkIsSuperUser;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSuperUser;
        private DevExpress.XtraEditors.CheckEdit chkIsPMan;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPartnerMan;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        /// <summary>
        /// Warehouse list whose items are the CodeName strings from initStock; the ticked ones
        /// become the user's StkCodeList when saving.
        /// </summary>
        private CheckedListBoxControl checkedListBoxControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colStkCodeName;
        /// <summary>
        /// Bound to StkCodeName; its items are rebuilt from the ticked warehouses each time a
        /// warehouse is ticked or unticked.
        /// </summary>
        private RadioGroup radioGroup1;
        private LabelControl labelControl14;
        private DevExpress.XtraGrid.Columns.GridColumn colStkCodeList;
        private ComboBoxEdit comboBoxEdit2;

        #endregion

        #region --代码
        /// <summary>
        /// Only builds the designer controls; no data is read until the Load event.
        /// </summary>
        public FrmSysUserManage()
        {
            InitializeComponent();
        }

        //页面加载
        private void FrmSysUserManage_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Runs before the first refresh so that when user rows arrive and CurrentChanged
                // calls setStockList, the warehouse items already exist to be ticked.
                initStock();
                // Prepares the user grid view through DGviewSave before any data arrives;
                // btnSaveWeb_ItemClick stores the view's settings with the same helper.
                DGviewSave.InitDGViewXtra(this.gdvwUserInfo);
                // Reuses the refresh handler for the first load of companies, departments and
                // users; it does not read its null arguments.
                btnRefresh_ItemClick(null, null);
            }
            catch (System.Exception ex)
            {
                // Any load failure is logged and shown by FrmErrHandle, and the form stays open
                // with whatever was loaded.
                FrmErrHandle.ErrorLogShow(ex);
            }
        }

        /// <summary>
        /// Each warehouse becomes one item whose display and value are both CodeName, the code, a
        /// hyphen and the description. For example, code A01 with description Main gives
        /// "A01-Main", so StkCodeList stores these joined strings and not bare codes. With no rows
        /// the data source is left unset and the list stays empty.
        /// </summary>
        private void initStock()
        {
            DataSet ds = webpublic.GetDataSetbysql(@"SELECT STK_CODE,STK_DESC,STK_CODE+'-'+STK_DESC CodeName FROM dbo.TB_BaseWareHouseInfo");
            // Empties the default-warehouse choices; checkedListBoxControl1_ItemCheck rebuilds
            // them from the ticked items.
            radioGroup1.Properties.Items.Clear();
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                checkedListBoxControl1.DataSource = ds.Tables[0];
                checkedListBoxControl1.DisplayMember = "CodeName";
                checkedListBoxControl1.ValueMember = "CodeName";
            }
        }

        /// <summary>
        /// Joins the values of the ticked items with ';' and adds no separator at either end.
        /// Ticking the first and third of "A01-Main", "B02-Spare", "C03-Cold" gives
        /// "A01-Main;C03-Cold"; with nothing ticked the result is an empty string.
        /// </summary>
        private string readStockList()
        {
            string stocklist = "";

            for (int i = 0; i < checkedListBoxControl1.ItemCount; i++)
            {
                if (checkedListBoxControl1.GetItemChecked(i))
                {
                    // A separator goes in only before the second and later values, which is what
                    // stops a leading ';' from appearing.
                    if (!string.IsNullOrEmpty(stocklist))
                        stocklist += ";";
                    stocklist += checkedListBoxControl1.GetItemValue(i).ToString();
                }
            }

            return stocklist;
        }

        /// <summary>
        /// Inverse of readStockList: it ticks exactly the items whose text appears as a whole entry
        /// in the saved list and unticks all the others. A null or empty list unticks every item.
        /// </summary>
        private void setStockList(string list)
        {
            if (string.IsNullOrEmpty(list))
                list = "";
            for (int i = 0; i < checkedListBoxControl1.ItemCount; i++)
            {
                string obj = checkedListBoxControl1.GetItemText(i);
                // Wrapping both sides in ';' makes the test match whole entries only.
                // "A01-Main;C03-Cold" becomes ";A01-Main;C03-Cold;", so ";A01-Main;" is found but
                // a shorter text such as ";A01;" is not matched inside a longer entry.
                bool c = !string.IsNullOrEmpty(obj) && (";" + list + ";").Contains(";" + obj + ";");
                checkedListBoxControl1.SetItemChecked(i,c );
            }
        }
       
          
        //新增
        private void btnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The wait cursor and the Refresh repaint show the cursor before the server call
                // in RefreshOprationCompanyInfo; the finally block restores it even when a step
                // throws.
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                this.Refresh();

                cboEditUserState.Text = "Y";
                errProvider.SetError(txtUserCode, "");
                errProvider.SetError(lpedOprationCompanyCode, "");

                // Reloads the company lookup so the new user can be given any company that
                // currently exists.
                RefreshOprationCompanyInfo();
                // Must run before AddUserInfo: it enables the editors and sets mUsersOprationState
                // to Added, which SaveUserInfo later relies on.
                SetUserInfoAddState();
                AddUserInfo();

                btnCancel.Enabled = true;
                txtUserCode.Focus();
                // Refresh stays off while the new row is pending, because its query clears
                // dstUsers and would drop the unsaved row.
                btnRefresh.Enabled = false;
            }
            catch (System.Exception ex)
            {
                FrmErrHandle.ErrorLogShow(ex);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        //用户资料-新增
        private void AddUserInfo()
        {
           
            // Appends a blank row to T_sysUserManage and makes it Current, so every bound editor
            // now writes into that row.
            bdsceUsers.AddNew();
            bdsceUsers.EndEdit(); // commit the new row now: Mono raises CurrentChanged when it is committed, which at save would reload the check boxes from it
            // Starts the new user with no warehouse rights, whatever the previously selected row
            // had ticked.
            for (int i = 0; i < checkedListBoxControl1.ItemCount; i++)
            {
                checkedListBoxControl1.SetItemChecked(i, false);
            }
        }
        //保存 用户资料
        private bool SaveUserInfo()
        {
            // The single & does not short-circuit, so all three validators run and each can show
            // its own message. This line returns false only when all three fail; the next line
            // covers any single empty field.
            if (!ValidateOperateCompanyCode() & !ValidateUserName() & !ValidateUserCode()) { return false; }
            // A save also needs a user name, an operating company and an employee name; returning
            // false keeps the form in edit mode.
            if (this.txtUserCode.Text.Trim() == "" || this.lpedOprationCompanyCode.Text.Trim() == "" || this.lpedEmployeeCode.Text.Trim() == "") { return false; }
            // Pushes pending editor values into the row so that HasChanges below can see them.
            bdsceUsers.EndEdit();
            MODEL.DataSetUsers dsUsers = null;
            System.Data.DataSet updatedSet = null;
            // With nothing changed there is no server call, and the method still returns true so
            // the caller leaves edit mode.
            if (this.dstUsers.HasChanges())
            {
                // In modify mode the confirm box was filled with the existing password, so an
                // untouched password passes this check.
                if (!ValidatePassword()) return false;
                // Insert path. GetChanges(Added) below copies only the new rows, and the server's
                // answer decides whether they are accepted locally.
                if (this.mUsersOprationState == System.Data.DataRowState.Added)
                {
                    //设置

                    if (chkIsSMan.Checked)
                    {
                        // A salesman must have a business area; returning here leaves the new row
                        // in place for correction.
                        if (popupCustArea.EditValue == null || popupCustArea.Text == "")
                        {
                            MessageBox.Show("销售人员的业务区域不能为空！");
                            return false;
                        }
                    }
                    (bdsceUsers.Current as System.Data.DataRowView)["User_Pwd"] = UI.ClientPublic.PublicMethod.Encrypt(txtPwd.Text);

                    // Commits the encrypted password into the row before GetChanges copies it;
                    // without this the copy would hold the plain text.
                    this.bdsceUsers.EndEdit();
                    
                    // GetChanges returns a copy holding only rows in the Added state, or null when
                    // there are none, in which case nothing is sent.
                    updatedSet = this.dstUsers.GetChanges(System.Data.DataRowState.Added);//获取指定行的副本。
                    if (updatedSet != null)
                    {
                        for (int i = 0; i < updatedSet.Tables[0].Rows.Count; i++)
                        {
                            // Employee_Code on each copied row is taken from txtUserCode, the box
                            // bound to User_Name, so a new user's employee code equals its user
                            // name.
                            string employeeCode = txtUserCode.EditValue.ToString();
                            updatedSet.Tables[0].Rows[i]["Employee_Code"] = employeeCode;
                            // Recorder is the logged-in user's name from CommonData.
                            updatedSet.Tables[0].Rows[i]["Recorder"] = CommonData.UserName;
                        }

                        WebClientSysUserManage wcSysUserM = new WebClientSysUserManage();
                        // The service returns a dataset; a refusal is reported as a row error on
                        // its first row.
                        dsUsers = wcSysUserM.UpdateSysUserManage(updatedSet);
                        if (dsUsers != null && dsUsers.T_sysUserManage.Rows[0].HasErrors)
                        {
                            // Shows the server's row error text and keeps the form in edit mode
                            // with the row still pending.
                            System.Windows.Forms.MessageBox.Show(dsUsers.T_sysUserManage.Rows[0].RowError, "操作提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            txtUserCode.Focus();
                            return false;
                        }

                        System.Windows.Forms.MessageBox.Show("添加成功！", "操作提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        // Marks every local row Unchanged so the next GetChanges does not send the
                        // same insert again.
                        this.dstUsers.AcceptChanges();
                    }



                }
                else if (this.mUsersOprationState == System.Data.DataRowState.Modified)
                {
                    // comboBoxEdit1 is bound to UserDelState. Choosing N asks for confirmation,
                    // because the message warns that disabling removes the user's staff relation
                    // data; answering No aborts the save.
                    if (comboBoxEdit1.Text == "N")
                    {
                        System.Windows.Forms.DialogResult resultDialog = System.Windows.Forms.MessageBox.Show("禁用该用户会删除该用户的人员关系资料，是否继续？", "操作提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        if (resultDialog == System.Windows.Forms.DialogResult.No)
                        {
                            return false;
                        }
                    }
                    //设置
                    if (chkIsSMan.Checked)
                    {
                        if (popupCustArea.EditValue == null || popupCustArea.Text == "")
                        {
                            MessageBox.Show("销售人员的业务区域不能为空！");
                            return false;
                        }
                    }
                    else
                    {
                        // A user who is not a salesman gets no business area.
                        popupCustArea.EditValue = null;
                    }
                    // Only a password that differs from the one captured at Modify is encrypted
                    // and stamped with the current time in Change_Pwd_Date.
                    if (this.OldPassword != txtPwd.Text)
                    {
                        (bdsceUsers.Current as System.Data.DataRowView)["User_Pwd"] = UI.ClientPublic.PublicMethod.Encrypt(txtPwd.Text);
                        (bdsceUsers.Current as System.Data.DataRowView)["Change_Pwd_Date"] = System.DateTime.Now.ToString();
                        // Commits the password and date before GetChanges(Modified) copies the
                        // row.
                        this.bdsceUsers.EndEdit();
                    }

                    //更新
                    updatedSet = this.dstUsers.GetChanges(System.Data.DataRowState.Modified);//获取指定行的副本。
                    // Null when no row is in the Modified state, in which case nothing is sent and
                    // true is returned.
                    if (updatedSet != null)
                    {
                        // Set to true when the logged-in user's own row changed IsSalesMan,
                        // comparing the Current and Original row versions. It is reassigned for
                        // each row, so the last modified row decides.
                        bool bl_loginInfo = false;
                        for (int i = 0; i < updatedSet.Tables[0].Rows.Count; i++)
                        {
                            DataRow dr = updatedSet.Tables[0].Rows[i];
                            // Modifier is written only on the copy that is sent; the local row
                            // gets the same value back when the list is reloaded.
                            dr["Modifier"] = CommonData.UserName;
                            //判断是否修改当前登录人
                            bl_loginInfo = (dr["IsSalesMan", DataRowVersion.Current].ToString() != dr["IsSalesMan", DataRowVersion.Original].ToString()) && dr["User_Name"].Equals(CommonData.UserName);

                        }

                        WebClientSysUserManage wcSysUserM = new WebClientSysUserManage();
                        dsUsers = wcSysUserM.UpdateSysUserManage(updatedSet);
                        if (dsUsers != null && dsUsers.T_sysUserManage.Rows[0].HasErrors)
                        {
                            System.Windows.Forms.MessageBox.Show(dsUsers.T_sysUserManage.Rows[0].RowError, "操作提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            // On a row error the local changes are not accepted, so they stay
                            // pending and Cancel can still reject them.
                            return false;
                        }
                        else
                        {
                            if (bl_loginInfo)
                            {
                                // The logged-in user's own salesman flag changed, so the session
                                // value in CommonData is reloaded from the server.
                                ReadUserInfo();
                            }
                            System.Windows.Forms.MessageBox.Show("修改成功", "操作提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            this.dstUsers.AcceptChanges();
                        }
                    }
                }
            }
            // Reached after a successful send and also when there was nothing to send.
            return true;
        }

        //加载当前登陆人的信息
        public void ReadUserInfo()
        {
            // The query result is merged into a fresh dataset, so the table name V_sysUserManage
            // below must match what SelectUserInfo returns.
            System.Data.DataSet dataSet = new System.Data.DataSet();
            //读取当前的登录用户信息，并将销售人员标记赋值给当前登录人
            UI.MODEL.PublicControl.SelectPaginationParameter PaginationParameter = new UI.MODEL.PublicControl.SelectPaginationParameter(true);
            // Only the IsSalesMan column is requested, since it is the only value read back.
            PaginationParameter.StrSelectField = "IsSalesMan";
            // The condition text begins with " and" to follow the parameter's own base condition;
            // quotes in the user name are doubled and a null name is treated as empty.
            PaginationParameter.StrSqlSelectCondition = "" + " and User_Name='" + (CommonData.UserName ?? "").Replace("'", "''") + "'";
            UI.WebClient.WebClientSysUserManage s_user = new UI.WebClient.WebClientSysUserManage();
            dataSet.Merge(s_user.SelectUserInfo(PaginationParameter));
            if (dataSet == null)
                return;
            // When no row matches the user name, the session flag falls back to "N".
            CommonData.SysIsSalesMan = dataSet.Tables["V_sysUserManage"].Rows.Count == 0 ? "N" : dataSet.Tables["V_sysUserManage"].Rows[0]["IsSalesMan"].ToString();
        }

        //删除用户资料
        private void DeleteUserInfo()
        {
            try
            {
                // With no current row there is nothing to delete and no prompt appears.
                if (bdsceUsers.Current != null)
                {
                    System.Windows.Forms.DialogResult resultDialog = System.Windows.Forms.MessageBox.Show("确定删除吗？", "操作提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    if (resultDialog == System.Windows.Forms.DialogResult.Yes)
                    {
                        // RemoveCurrent deletes the bound row, leaving it in the Deleted state so
                        // that GetChanges(Deleted) can pick it up.
                        bdsceUsers.RemoveCurrent();
                        bdsceUsers.EndEdit();
                        MODEL.DataSetUsers dsUsers = null;
                        System.Data.DataSet deletedSet = null;
                        if (this.dstUsers.HasChanges())
                        {
                            // Copies only the deleted rows, which carry their original values for
                            // the server to identify them.
                            deletedSet = this.dstUsers.GetChanges(System.Data.DataRowState.Deleted);
                            if (deletedSet != null)
                            {
                                WebClientSysUserManage wcSysUserM = new WebClientSysUserManage();
                                dsUsers = wcSysUserM.UpdateSysUserManage(deletedSet);
                                // Unlike the save paths, this one checks that a row came back
                                // before reading its error.
                                if (dsUsers != null && dsUsers.T_sysUserManage.Rows.Count > 0 && dsUsers.T_sysUserManage.Rows[0].HasErrors)
                                {
                                    System.Windows.Forms.MessageBox.Show(dsUsers.T_sysUserManage.Rows[0].RowError, "操作提示！", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                    // On refusal the local delete is undone by rejecting changes,
                                    // which brings the row back into the grid.
                                    CancelUserInfo();
                                }
                                else
                                {
                                    System.Windows.Forms.MessageBox.Show("删除成功！", "操作提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                    // Accepting changes removes the deleted row from the local
                                    // table for good.
                                    this.dstUsers.AcceptChanges();
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                FrmErrHandle.ErrorLogShow(ex);
            }
        }

        //用户资料修改
        private void ModifyUserInfo()
        {
        }
        //取消用户资料录入
        private void CancelUserInfo()
        {
            try
            {
                // CancelEdit drops uncommitted editor input. RejectChanges then reverts the table
                // to its last accepted state: added rows, which AddUserInfo already committed with
                // EndEdit, are removed, and deleted rows come back. ResetBindings repaints the
                // bound controls.
                bdsceUsers.CancelEdit();
                bdsceUsers.MovePrevious();
                dstUsers.RejectChanges();
                bdsceUsers.ResetBindings(false);
            }
            catch (System.Exception ex)
            {
                FrmErrHandle.ErrorLogShow(ex);
            }
        }

        //刷新用户资料
        private void RefreshUserInfo()
        {
            try
            {
                UI.MODEL.PublicControl.SelectPaginationParameter PaginationParameter;
                if (bdsceUsers.Current != null)
                {
                    // Remembers the selected user's RowID before the table is cleared, so the
                    // position can be restored after reloading.
                    mActiveUserID = System.Convert.ToDecimal(((System.Data.DataRowView)bdsceUsers.Current)["RowID"]);
                }
                PaginationParameter = new UI.MODEL.PublicControl.SelectPaginationParameter(true);
                PaginationParameter.StrSelectField = "*";
                PaginationParameter.StrDsTablename = "T_sysUserManage";
                // Clear followed by Merge replaces the whole list instead of adding to it.
                dstUsers.Clear();

                UI.WebClient.WebClientSysUserManage s_user = new UI.WebClient.WebClientSysUserManage();
                dstUsers.Merge(s_user.SelectUserInfo(PaginationParameter));

                if (bdsceUsers.Current != null)
                {
                    if (mActiveUserID > 0)
                    {
                        // Find returns the index of the row with the remembered RowID in the
                        // reloaded list.
                        bdsceUsers.Position = this.bdsceUsers.Find("RowID", mActiveUserID);
                    }
                }
            }
            catch (System.Exception ex)
            {
                FrmErrHandle.ErrorLogShow(ex);
            }
        }

        //验证2中输入的密码是否一致
        private bool ValidatePassword()
        {
            // Plain text comparison of the two password boxes. On a mismatch both boxes are
            // cleared, so the user must type the password twice again.
            if (txtPwd.Text != this.txtUserPwdRe.Text)
            {
                System.Windows.Forms.MessageBox.Show("两次输入的密码不一致！", "操作提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                txtPwd.Text =  "";
                txtUserPwdRe.Text = "";
                return false;
            }
            return true;
        }

        //验证用户姓名输入是否为空
        private bool ValidateUserName()
        {
            // lpedEmployeeCode is bound to Employee_Name, so this checks the employee name and
            // marks that box through errProvider.
            if (this.lpedEmployeeCode.Text.Trim() == "")
            {
                errProvider.SetError(this.lpedEmployeeCode, "用户姓名不能为空");
                lpedEmployeeCode.Focus();
                return false;
            }
            else
            {
                errProvider.SetError(this.lpedEmployeeCode, "");
                return true;
            }
        }

        //验证操作公司输入是否为空
        private bool ValidateOperateCompanyCode()
        {
            // Failure is shown in a message box and focus moves to the company lookup; success
            // clears any errProvider mark left on that box.
            if (this.lpedOprationCompanyCode.Text.Trim() == "")
            {
                System.Windows.Forms.MessageBox.Show("操作公司不能为空！");
                lpedOprationCompanyCode.Focus();
                return false;
            }
            else
            {
                errProvider.SetError(this.lpedOprationCompanyCode, "");
                return true;
            }
        }

        //验证用户编码输入是否为空
        private bool ValidateUserCode()
        {
            // txtUserCode is bound to User_Name. Its mask allows 1 to 32 letters, digits or
            // underscores, so only an empty box fails here.
            if (txtUserCode.Text.Trim() == "")
            {
                System.Windows.Forms.MessageBox.Show("用户名不能为空！");
                txtUserCode.Focus();
                return false;
            }
            else
            {
                return true;
            }
        }

        //设置用户资料录入新增状态
        private void SetUserInfoAddState()
        {
            try
            {
                // The grid is disabled while editing, so a click in it cannot move Current away
                // from the row being edited.
                SetGropControlEnabledTrue(this.gbxUserInfo);
                dgrdUserInfo.Enabled = false;
                btnAdd.Enabled = false;
                btnUpdate.Enabled = false;
                btnSave.Enabled = true;
                btnCancel.Enabled = true;
                btnDelete.Enabled = false;
                // Empties the confirm box so a new user's password has to be typed twice.
                txtUserPwdRe.Text = "";
                formbase();
                // Tells SaveUserInfo to take the insert path.
                mUsersOprationState = System.Data.DataRowState.Added;
            }
            catch (System.Exception ex)
            {
                FrmErrHandle.ErrorLogShow(ex);
            }
        }

        /// <summary>
        /// Enables the edit controls one by one, including those nested in the panels that
        /// SetGropControlEnabledTrue does not reach; gbxUserInfo itself starts disabled in the
        /// designer and has to be enabled too.
        /// </summary>
        public void formbase()
        {
            txtEmployeeName.Enabled = true;
            txtPwd.Enabled = true;
            gbxUserInfo.Enabled=true; 
            txtUserCode.Enabled = true;
            txtUserPwdRe.Enabled = true;
            lpedEmployeeCode.Enabled = true;
            cboEditUserState.Enabled = true;
            spedPwdDate.Enabled = true;
            lpedOprationCompanyCode.Enabled = true;
            chkIsSMan.Enabled = true;
            chkIsPMan.Enabled = true;
        }

        //Panel中控件是否可用函数
        private void SetGropControlEnabledTrue(DevExpress.XtraEditors.GroupControl gbxControl)
        {
            // Only the group's direct children are examined. Here those are the layout panel and
            // the employee popup panel, so the editors inside the panels are switched by formbase
            // and formbaseEnabled.
            foreach (Control ctrl in gbxControl.Controls)
            {
                if (ctrl is DevExpress.XtraEditors.TextEdit)
                {
                    ctrl.Enabled = true;
                }
                else if (ctrl is DevExpress.XtraEditors.ComboBoxEdit)
                {
                    ctrl.Enabled = true;
                }
                else if (ctrl is DevExpress.XtraEditors.SpinEdit)
                {
                    ctrl.Enabled = true;
                }
                else if (ctrl is DevExpress.XtraEditors.DateEdit)
                {
                    ctrl.Enabled = true;
                }
            }
        }

        //修改
        private void btnUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                this.Refresh();
                errProvider.SetError(txtUserCode, "");
                errProvider.SetError(lpedOprationCompanyCode, "");

                // Reloads the company lookup so that the company on the edited row can be shown
                // and changed.
                RefreshOprationCompanyInfo();
                SetUserInfoUpdateState();
                // ModifyUserInfo has an empty body; editing happens directly in the bound
                // controls.
                ModifyUserInfo();

                btnCancel.Enabled = true;
                lpedOprationCompanyCode.Focus();
                // Captured after SetUserInfoUpdateState, while txtPwd still shows the row's stored
                // value; SaveUserInfo compares against it.
                this.OldPassword = txtPwd.Text;
                // Query and refresh are disabled while editing, since both clear dstUsers and
                // would throw away the pending edit.
                btnSelect.Enabled = false;
                btnRefresh.Enabled = false;
            }
            catch (System.Exception ex)
            {
                FrmErrHandle.ErrorLogShow(ex);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        //设置用户资料录入修改状态
        private void SetUserInfoUpdateState()
        {
            try
            {
                SetGropControlEnabledTrue(this.gbxUserInfo);
                dgrdUserInfo.Enabled = false;
                btnAdd.Enabled = false;
                btnUpdate.Enabled = false;
                btnSave.Enabled = true;
                btnCancel.Enabled = true;
                btnDelete.Enabled = false;
                // Filling the confirm box with the current password lets an unchanged password
                // pass ValidatePassword.
                txtUserPwdRe.Text = txtPwd.Text;
                formbase();
                // Runs after formbase, which had just enabled it, so the user name cannot be
                // changed for an existing user.
                txtUserCode.Enabled = false;
                mUsersOprationState = System.Data.DataRowState.Modified;
            }
            catch (System.Exception ex)
            {
                FrmErrHandle.ErrorLogShow(ex);
            }
        }

        //删除
        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                this.Refresh();
                // Clears the user name mark so an old validation message does not stay visible
                // after the delete.
                errProvider.SetError(txtUserCode, "");
                DeleteUserInfo();
            }
            catch (System.Exception ex)
            {
                // An exception whose message contains this text is treated as a finished delete:
                // the local changes are accepted and a success message is shown instead of the
                // error dialog.
                if (ex.Message.Contains("“dataSet”参数不能为空"))
                {
                    System.Windows.Forms.MessageBox.Show("删除成功！", "操作提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    this.dstUsers.AcceptChanges();
                    return;
                }
                FrmErrHandle.ErrorLogShow(ex);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        //取消
        private void btnCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                this.Refresh();
                errProvider.SetError(txtUserCode, "");
                errProvider.SetError(lpedOprationCompanyCode, "");
                // Rejects pending edits first, then returns to display state; the display state
                // also resets mUsersOprationState to Unchanged.
                CancelUserInfo();
                SetUserInfoDisplsyState();

                btnSelect.Enabled = true;
                btnCancel.Enabled = false;                
                // Turns off the nested editors that SetUserInfoDisplsyState cannot reach.
                formbaseEnabled();
                btnRefresh.Enabled = true;
            }
            catch (System.Exception ex)
            {
                FrmErrHandle.ErrorLogShow(ex);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        //刷新
        private void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                this.Refresh();
                // Editors are switched off first; the company lookup, the departments and then the
                // user list are reloaded using the current filter boxes.
                formbaseEnabled();
                errProvider.SetError(txtUserCode, "");
                RefreshOprationCompanyInfo();                

                RefreshBaseDept();
                // The query handler clears and reloads the user list and already applies the
                // display state; the next line applies it once more.
                btnSelect_Click(null, null);
                SetUserInfoDisplsyState();                
            }
            catch (System.Exception ex)
            {
                FrmErrHandle.ErrorLogShow(ex);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        //刷新操作公司
        private void RefreshOprationCompanyInfo()
        {
            // Saves the selected company code before clearing, so that Find can restore the
            // selection after the reload.
            if (this.bdUseCompanyChild.Current != null)
            {
                this.mActiveOprationCompanyCode = System.Convert.ToString(((System.Data.DataRowView)this.bdUseCompanyChild.Current)["Child_Company_Code"]);
            }
            this.dstUseCompanyChild.Clear();
            WebClientSysUserManage wciSysUser = new WebClientSysUserManage();
            this.dstUseCompanyChild.Merge(wciSysUser.SelectUseCompanyChild());
            if (bdUseCompanyChild.Current != null)
            {
                if (this.mActiveOprationCompanyCode != null)
                {
                    // Find returns the position of the remembered company code in the reloaded
                    // company rows.
                    this.bdUseCompanyChild.Position = this.bdUseCompanyChild.Find("Child_Company_Code", this.mActiveOprationCompanyCode);
                }
            }
        }

        //刷新所属部门信息
        private void RefreshBaseDept()
        {
            try
            {
                MODEL.PublicControl.SelectPaginationParameter PaginationParameter = new MODEL.PublicControl.SelectPaginationParameter();
                // Pagination is switched off so the lookup receives every department.
                PaginationParameter.IsNotPagination = true;
                dataSetSysUserDept1.Clear();
                WebClientSysUserManage wciSysUser = new WebClientSysUserManage();
                dataSetSysUserDept1.Merge(wciSysUser.SelectSysUserDept(PaginationParameter));
            }
            catch (System.Exception ex)
            {
                FrmErrHandle.ErrorLogShow(ex);
            }
        }

        /// <summary>
        /// Mirror of formbase that disables each nested editor and the group, used whenever the
        /// form returns to display state.
        /// </summary>
        public void formbaseEnabled()
        {
            txtEmployeeName.Enabled = false;
            txtPwd.Enabled = false;
            gbxUserInfo.Enabled = false;
            txtUserCode.Enabled = false;
            txtUserPwdRe.Enabled = false;
            lpedEmployeeCode.Enabled = false;
            cboEditUserState.Enabled = false;
            spedPwdDate.Enabled = false;
            lpedOprationCompanyCode.Enabled = false;
            chkIsSMan.Enabled = false;
            chkIsPMan.Enabled = false;
        }

        //保存
        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                this.Refresh();
                // Cleans the user name through PublicMethod.InputText with a limit of 50 before
                // any row values are read.
                PassDengerword();
                // Commits editor input. The check boxes are not data-bound, so the flag columns
                // below are written by hand as Y or N, and CurrentChanged reads them back when a
                // row becomes current.
                bdsceUsers.EndEdit();
                //默认值设置
                if (chkIsSMan.Checked)
                {
                    (bdsceUsers.Current as System.Data.DataRowView)["IsSalesMan"] = 'Y';
                }
                else
                {
                    (bdsceUsers.Current as System.Data.DataRowView)["IsSalesMan"] = 'N';
                }
                //默认值设置
                if (chkIsSuperUser.Checked)
                {
                    (bdsceUsers.Current as System.Data.DataRowView)["IsSuperUser"] = 'Y';
                }
                else
                {
                    (bdsceUsers.Current as System.Data.DataRowView)["IsSuperUser"] = "N";
                }

                // A ticked partner box also ticks the salesman box through its change handler, so
                // a partner is saved with IsSalesMan Y as well.
                if (chkIsPMan.Checked)
                {
                    (bdsceUsers.Current as System.Data.DataRowView)["IsPartnerMan"] = 'Y';
                }
                else
                {
                    (bdsceUsers.Current as System.Data.DataRowView)["IsPartnerMan"] = 'N';
                }

                (bdsceUsers.Current as System.Data.DataRowView)["StkCodeList"] = readStockList();

                // Commits the flag columns and StkCodeList written above so that SaveUserInfo's
                // HasChanges and GetChanges include them.
                bdsceUsers.EndEdit();
                // Passes the form and the edit layout to PublicMethod.TrimText before validation
                // runs.
                PublicMethod.TrimText<FrmSysUserManage>(this, tableLayoutPanel6);
                // When validation or the server refuses the save, the form stays in edit mode with
                // the row still pending.
                if (!SaveUserInfo()) return;

                // Reloads the list from the server with the current filters so the grid shows the
                // saved values.
                btnSelect_Click(null, null);
                SetUserInfoDisplsyState();

                btnSelect.Enabled = true;
                btnRefresh.Enabled = true;
                formbaseEnabled();
                btnCancel.Enabled = false;
                
            }
            catch (System.Exception ex)
            {
                // The same message text that btnDelete_ItemClick checks for is treated here as a
                // finished save, and the normal follow-up steps run before returning.
                if (ex.Message.Contains("“dataSet”参数不能为空"))
                {
                    System.Windows.Forms.MessageBox.Show("操作成功！");
                    this.dstUsers.AcceptChanges();
                    btnSelect_Click(null, null);
                    SetUserInfoDisplsyState();

                    btnSelect.Enabled = true;
                    btnRefresh.Enabled = true;
                    formbaseEnabled();
                    btnCancel.Enabled = false;
                    return;
                }
                FrmErrHandle.ErrorLogShow(ex);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        public void PassDengerword()
        {
            // InputText receives the trimmed text and the limit 50; a null EditValue is left
            // alone.
            if (txtUserCode.EditValue != null)
            {
                txtUserCode.EditValue = PublicMethod.InputText(txtUserCode.EditValue.ToString().Trim(), 50);
            }
        }

        //退出
        private void btnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        //查询刷新
        private void btnSelect_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Starts from the parameter's own base condition and appends an " and" clause for
                // each filter that is filled in.
                UI.MODEL.PublicControl.SelectPaginationParameter PaginationParameter = new UI.MODEL.PublicControl.SelectPaginationParameter(true);

                if (txtUser_Code.EditValue != null && txtUser_Code.EditValue.ToString() != "")
                {
                    // The box labelled as the user code filters User_Name and the name box filters
                    // Employee_Name, both as contains matches with quotes doubled. For example,
                    // typing ad gives " and User_Name like '%ad%'".
                    PaginationParameter.StrSqlSelectCondition = PaginationParameter.StrSqlSelectCondition + " and User_Name like '%" + txtUser_Code.EditValue.ToString().Replace("'", "''") + "%'";
                }
                if (txtUser_Name.EditValue != null && txtUser_Name.EditValue.ToString() != "")
                {
                    PaginationParameter.StrSqlSelectCondition = PaginationParameter.StrSqlSelectCondition + " and Employee_Name like '%" + txtUser_Name.EditValue.ToString().Replace("'", "''") + "%'";
                }
                // cboIsUse offers "", Y and N and starts at Y. Choosing the empty item drops the
                // UserDelState clause, so both enabled and disabled users are listed.
                if (cboIsUse.EditValue != null && cboIsUse.EditValue.ToString() != "")
                {
                    PaginationParameter.StrSqlSelectCondition = PaginationParameter.StrSqlSelectCondition + " and UserDelState = '" + cboIsUse.EditValue.ToString().Replace("'", "''") + "'";
                }
                PaginationParameter.StrSelectField = "*";
                PaginationParameter.StrDsTablename = "T_sysUserManage";
                // Clearing and merging moves Current to the first loaded row, which triggers
                // CurrentChanged and reloads the check boxes.
                dstUsers.Clear();
                WebClientSysUserManage webCSysUser = new WebClientSysUserManage();
                dstUsers.Merge(webCSysUser.SelectUserInfo(PaginationParameter));
                SetUserInfoDisplsyState();
            }
            catch (System.Exception ex)
            {
                FrmErrHandle.ErrorLogShow(ex);
            }
        }

        //设置用户资料录入显示状态
        private void SetUserInfoDisplsyState()
        {
            try
            {
                // Locks the editors, enables the grid and resets the operation state, so a later
                // Save without Add or Modify sends nothing.
                this.SetGropControlEnabledFalse(this.gbxUserInfo);
                this.dgrdUserInfo.Enabled = true;
                this.mUsersOprationState = System.Data.DataRowState.Unchanged;
                // With no rows only Add remains available, since Modify and Delete need a current
                // row.
                if (this.bdsceUsers.Current == null)
                {
                    this.btnAdd.Enabled = true;
                    this.btnUpdate.Enabled = false;
                    this.btnSave.Enabled = false;
                    this.btnCancel.Enabled = false;
                    this.btnDelete.Enabled = false;
                }
                else
                {
                    this.btnAdd.Enabled = true;
                    this.btnUpdate.Enabled = true;
                    this.btnSave.Enabled = false;
                    this.btnCancel.Enabled = false;
                    this.btnDelete.Enabled = true;
                }
            }
            catch (System.Exception ex)
            {
                FrmErrHandle.ErrorLogShow(ex);
            }
        }

        //panel是否可用函数
        private void SetGropControlEnabledFalse(DevExpress.XtraEditors.GroupControl gbxControl)
        {
            // Reaches only the group's direct children, like SetGropControlEnabledTrue, which is
            // why formbaseEnabled is also called.
            foreach (Control ctrl in gbxControl.Controls)
            {
                if (ctrl is DevExpress.XtraEditors.TextEdit)
                {
                    ctrl.Enabled = false;
                }
                else if (ctrl is DevExpress.XtraEditors.ComboBoxEdit)
                {
                    ctrl.Enabled = false;
                }
                else if (ctrl is DevExpress.XtraEditors.SpinEdit)
                {
                    ctrl.Enabled = false;
                }
                else if (ctrl is DevExpress.XtraEditors.DateEdit)
                {
                    ctrl.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Keeps the area picker usable only for salesmen; also runs when the box is set by code,
        /// for example from CurrentChanged or from ticking the partner box.
        /// </summary>
        private void chkIsSMan_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkIsSMan.Checked)
                {
                    popupCustArea.Enabled = true;
                }
                else
                {
                    // Unticking also clears OperationArea on the current row; with no current row
                    // the indexer throws and the catch shows the error.
                    popupCustArea.Enabled = false;
                    (bdsceUsers.Current as System.Data.DataRowView)["OperationArea"] = System.DBNull.Value;
                }
            }
            catch (System.Exception ex)
            {
                FrmErrHandle.ErrorLogShow(ex);
            }
        }

        private void chkIsPMan_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                //销售人员和合伙人为一套逻辑 合伙人设置为
                if (chkIsPMan.Checked)
                {
                    // Setting Checked raises chkIsSMan_EditValueChanged, which enables the area
                    // picker. Unticking the partner box leaves the salesman box as it is.
                    chkIsSMan.Checked = true;
                }
            }
            catch (System.Exception ex)
            {
                FrmErrHandle.ErrorLogShow(ex);
            }
        }

        private void bdsceUsers_CurrentChanged(object sender, EventArgs e)
        {
            try
            {
                if (bdsceUsers.Current != null)
                {
                    // Y ticks the box, while N or an empty value clears it; any other value leaves
                    // the box showing what it had before. The same rule applies to the other two
                    // flags below.
                    if ((bdsceUsers.Current as System.Data.DataRowView)["IsSalesMan"].ToString() == "Y")
                    {
                        chkIsSMan.Checked = true;
                    }
                    else if ((bdsceUsers.Current as System.Data.DataRowView)["IsSalesMan"].ToString() == "N" || (bdsceUsers.Current as System.Data.DataRowView)["IsSalesMan"].ToString()=="")
                    {
                        chkIsSMan.Checked = false;
                    }
                    if ((bdsceUsers.Current as System.Data.DataRowView)["IsSuperUser"].ToString() == "Y")
                    {
                        chkIsSuperUser.Checked = true;
                    }
                    else if ((bdsceUsers.Current as System.Data.DataRowView)["IsSuperUser"].ToString() == "N" || (bdsceUsers.Current as System.Data.DataRowView)["IsSuperUser"].ToString() == "" || (bdsceUsers.Current as System.Data.DataRowView)["IsSuperUser"].ToString()== null)
                    {
                        chkIsSuperUser.Checked = false;
                    }
                    if ((bdsceUsers.Current as System.Data.DataRowView)["IsPartnerMan"].ToString() == "Y")
                    {
                        chkIsPMan.Checked = true;
                    }
                    else if ((bdsceUsers.Current as System.Data.DataRowView)["IsPartnerMan"].ToString() == "N" || string.IsNullOrEmpty(( bdsceUsers.Current as System.Data.DataRowView)["IsPartnerMan"].ToString()))
                    {
                        chkIsPMan.Checked = false;
                    }

                    // Ticks the warehouses named in the row's StkCodeList, which in turn rebuilds
                    // the default-warehouse choices.
                    setStockList((bdsceUsers.Current as System.Data.DataRowView)["StkCodeList"].ToString());
                }
            }
            catch (System.Exception ex)
            {
                FrmErrHandle.ErrorLogShow(ex);
            }
        }

        //查询始发地
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            try
            {
                // WHERE 1=1 lets each optional filter begin with " and" without special handling
                // for the first one.
                string sql = @"SELECT * FROM T_baseAttem_Area WHERE 1=1 ";
                // Index 0 searches area codes and 1 searches area names; with no option chosen the
                // index is -1 and every area is returned.
                switch (radioGroup2.SelectedIndex)
                {
                    case 0: sql += " and Area_Code like '%" + txtStartPlace.Text.Trim().Replace("'", "''") + "%'"; break;
                    case 1: sql += " and Area_Name like '%" + txtStartPlace.Text.Trim().Replace("'", "''") + "%'"; break;
                }
                System.Data.DataSet ds = webpublic.GetDataSetbysql(sql);
                dataSetbaseAttem_Area1.Clear();
                // Renames the result table so that Merge fills the typed table that
                // bdsTransferPlace and treeList3 are bound to.
                ds.Tables[0].TableName = "T_baseAttem_Area";
                dataSetbaseAttem_Area1.Merge(ds);
            }
            catch (Exception ex)
            {
                FrmErrHandle.ErrorLogShow(ex);
            }
        }
        //始发地带出
        private void treeList3_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // bdsTransferPlace is the tree's data source, so its Current row is the
                // double-clicked area, and its Area_Name is written to OperationArea through
                // popupCustArea's binding.
                System.Data.DataRow dr = ((System.Data.DataRowView)bdsTransferPlace.Current).Row;
                popupCustArea.EditValue = dr["Area_Name"];
                txtStartPlace.Focus();
                popupCustArea.ClosePopup();
                // Empties the search results so the next time the popup opens it starts with no
                // list.
                dataSetbaseAttem_Area1.Clear();
            }
            catch (Exception ex)
            {
                FrmErrHandle.ErrorLogShow(ex);
            }
        }

        //始发地清空
        private void simpleButton5_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Clears both the search text and the chosen area; DBNull reaches OperationArea
                // through the binding.
                txtStartPlace.EditValue = DBNull.Value;
                popupCustArea.EditValue = DBNull.Value;
            }
            catch (System.Exception ex)
            {
                FrmErrHandle.ErrorLogShow(ex);
            }
        }


        //保存网格信息
        private void btnSaveWeb_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Saves the user grid's view settings with the same helper that Load uses to
                // prepare the grid.
                DGviewSave.SavaToXml(gdvwUserInfo);
                MessageBox.Show("网格设置保存成功！");
            }
            catch (Exception ex)
            {
                FrmErrHandle.ErrorLogShow(ex);
            }
        }

        private void checkedListBoxControl1_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // Rebuilds the default-warehouse options from the ticked warehouses, using CodeName as
            // both value and caption. Since radioGroup1 is bound to StkCodeName, a saved default
            // shows as selected only when that warehouse is still ticked.
            radioGroup1.Properties.Items.Clear();
            for (int i = 0; i < checkedListBoxControl1.ItemCount; i++)
            {
                if (checkedListBoxControl1.GetItemChecked(i))
                {
                    string iname = checkedListBoxControl1.GetItemValue(i).ToString();
                    radioGroup1.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(iname, iname));
                }
            }

        }
        #endregion

        #region 设计器生成的代码 InitializeComponent() 
        /// <summary>
        /// Container for the non-visual components created with this.components in
        /// InitializeComponent, so Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not during finalization, and
            // only when the container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. It binds the edit boxes to bdsceUsers columns, connects the
        /// lookups to their datasets, and wires Load, CurrentChanged, the toolbar clicks and the
        /// check box and popup handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSysUserManage));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancel = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveWeb = new DevExpress.XtraBars.BarButtonItem();
            this.btnExit = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.dstUsers = new UI.MODEL.DataSetUsers();
            this.bdsceUsers = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.gbxUserInfo = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.comboBoxEdit2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtPhoto = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lpedEmployeeCode = new DevExpress.XtraEditors.TextEdit();
            this.popupCustArea = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popStartPlace = new DevExpress.XtraEditors.PopupContainerControl();
            this.radioGroup2 = new DevExpress.XtraEditors.RadioGroup();
            this.treeList3 = new DevExpress.XtraTreeList.TreeList();
            this.colArea_Code = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colArea_Name = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.bdsTransferPlace = new System.Windows.Forms.BindingSource(this.components);
            this.dataSetbaseAttem_Area1 = new UI.MODEL.DataSetbaseAttem_Area();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.txtStartPlace = new DevExpress.XtraEditors.TextEdit();
            this.lblUserCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lpedOprationCompanyCode = new DevExpress.XtraEditors.LookUpEdit();
            this.bdUseCompanyChild = new System.Windows.Forms.BindingSource(this.components);
            this.dstUseCompanyChild = new UI.MODEL.DataSetUseCompanyChild();
            this.lblEmployeeCod = new DevExpress.XtraEditors.LabelControl();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.cboEmployeeCode = new DevExpress.XtraEditors.PopupContainerEdit();
            this.pnlEmployee = new DevExpress.XtraEditors.PopupContainerControl();
            this.dgrdEmployee = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEmpolyee_Code2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpolyee_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpolyee_MSN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpolyee_Email = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployee_ByDept = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployee_Headshiop = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployee_Phone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployee_Mobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompany_Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperation_Company_Code2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSys_Company_Code2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecorder3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecordDate3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifier3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifyDate3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtEmployeeName = new DevExpress.XtraEditors.TextEdit();
            this.txtUserCode = new DevExpress.XtraEditors.TextEdit();
            this.panel8 = new System.Windows.Forms.Panel();
            this.chkIsPMan = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkIsSMan = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsSuperUser = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtHeadshiop = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lblUserState = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.spedPwdDate = new DevExpress.XtraEditors.SpinEdit();
            this.lblPwdDate = new DevExpress.XtraEditors.LabelControl();
            this.cboEditUserState = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panel9 = new System.Windows.Forms.Panel();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.checkedListBoxControl1 = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtByDept = new DevExpress.XtraEditors.LookUpEdit();
            this.bdscUserDept = new System.Windows.Forms.BindingSource(this.components);
            this.dataSetSysUserDept1 = new UI.MODEL.DataSetSysUserDept();
            this.lblPwd = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtPwd = new DevExpress.XtraEditors.TextEdit();
            this.txtUserPwdRe = new DevExpress.XtraEditors.TextEdit();
            this.lblUserPwdRe = new DevExpress.XtraEditors.LabelControl();
            this.dgrdUserInfo = new DevExpress.XtraGrid.GridControl();
            this.gdvwUserInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUser_Name1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUser_Pwd1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChange_Pwd_Date1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChange_Date1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUser_State1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpolyee_Code1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperation_Company_Code1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSys_Company_Code1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecorder1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecordDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifier1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifyDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoginDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployee_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSalesMan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMacAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMacBing = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserDelState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployee_Phone1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployee_Headshiop1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployee_ByDept1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperationArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSuperUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPartnerMan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStkCodeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStkCodeList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colUser_ID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colUser_Name = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colUser_Pwd = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colUser_State = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colChange_Pwd_Date = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colChange_Date = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colEmpolyee_Code = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOperation_Company_Code = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSys_Company_Code = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRecorder = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRecordDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colModifier = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colModifyDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.cboIsUse = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtUser_Name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtUser_Code = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.chkBind = new DevExpress.XtraEditors.CheckEdit();
            this.txtMacAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dstUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsceUsers)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxUserInfo)).BeginInit();
            this.gbxUserInfo.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lpedEmployeeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupCustArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popStartPlace)).BeginInit();
            this.popStartPlace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTransferPlace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetbaseAttem_Area1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartPlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lpedOprationCompanyCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdUseCompanyChild)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dstUseCompanyChild)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEmployeeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEmployee)).BeginInit();
            this.pnlEmployee.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrdEmployee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserCode.Properties)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsPMan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSMan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSuperUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeadshiop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spedPwdDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEditUserState.Properties)).BeginInit();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtByDept.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdscUserDept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetSysUserDept1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserPwdRe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrdUserInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvwUserInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboIsUse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMacAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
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
            this.barManager1.Images = this.imageList;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnAdd,
            this.btnUpdate,
            this.btnDelete,
            this.btnCancel,
            this.btnRefresh,
            this.btnSave,
            this.btnExit,
            this.btnSaveWeb});
            this.barManager1.MaxItemId = 8;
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
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnSaveWeb, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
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
            // btnSaveWeb
            // 
            this.btnSaveWeb.Caption = "保存网络设置";
            this.btnSaveWeb.Id = 7;
            this.btnSaveWeb.ImageIndex = 11;
            this.btnSaveWeb.Name = "btnSaveWeb";
            this.btnSaveWeb.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveWeb_ItemClick);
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
            // dstUsers
            // 
            this.dstUsers.DataSetName = "DataSetUsers";
            this.dstUsers.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bdsceUsers
            // 
            this.bdsceUsers.DataMember = "T_sysUserManage";
            this.bdsceUsers.DataSource = this.dstUsers;
            this.bdsceUsers.CurrentChanged += new System.EventHandler(this.bdsceUsers_CurrentChanged);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.Gainsboro;
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.gbxUserInfo, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.dgrdUserInfo, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.panelControl4, 0, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(2, 21);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 137F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1196, 465);
            this.tableLayoutPanel4.TabIndex = 4;
            // 
            // gbxUserInfo
            // 
            this.gbxUserInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gbxUserInfo.Controls.Add(this.tableLayoutPanel6);
            this.gbxUserInfo.Controls.Add(this.pnlEmployee);
            this.gbxUserInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxUserInfo.Enabled = false;
            this.gbxUserInfo.Location = new System.Drawing.Point(3, 3);
            this.gbxUserInfo.Name = "gbxUserInfo";
            this.gbxUserInfo.Size = new System.Drawing.Size(1190, 131);
            this.gbxUserInfo.TabIndex = 9;
            this.gbxUserInfo.Text = "资料录入";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 3;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tableLayoutPanel6.Controls.Add(this.panel7, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.panel8, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.panel9, 2, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(1190, 131);
            this.tableLayoutPanel6.TabIndex = 22;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.comboBoxEdit2);
            this.panel7.Controls.Add(this.txtPhoto);
            this.panel7.Controls.Add(this.labelControl7);
            this.panel7.Controls.Add(this.lpedEmployeeCode);
            this.panel7.Controls.Add(this.popupCustArea);
            this.panel7.Controls.Add(this.lblUserCode);
            this.panel7.Controls.Add(this.labelControl5);
            this.panel7.Controls.Add(this.lpedOprationCompanyCode);
            this.panel7.Controls.Add(this.lblEmployeeCod);
            this.panel7.Controls.Add(this.labelControl41);
            this.panel7.Controls.Add(this.cboEmployeeCode);
            this.panel7.Controls.Add(this.txtUserCode);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Margin = new System.Windows.Forms.Padding(0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(380, 131);
            this.panel7.TabIndex = 0;
            // 
            // comboBoxEdit2
            // 
            this.comboBoxEdit2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxEdit2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsceUsers, "OperationArea", true));
            this.comboBoxEdit2.EditValue = "";
            this.comboBoxEdit2.Location = new System.Drawing.Point(64, 81);
            this.comboBoxEdit2.Name = "comboBoxEdit2";
            this.comboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit2.Properties.MaxLength = 10;
            this.comboBoxEdit2.Size = new System.Drawing.Size(302, 21);
            this.comboBoxEdit2.TabIndex = 24;
            // 
            // txtPhoto
            // 
            this.txtPhoto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPhoto.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bdsceUsers, "Employee_Phone", true));
            this.txtPhoto.Location = new System.Drawing.Point(64, 106);
            this.txtPhoto.Name = "txtPhoto";
            this.txtPhoto.Size = new System.Drawing.Size(302, 21);
            this.txtPhoto.TabIndex = 23;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(10, 109);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 22;
            this.labelControl7.Text = "员工电话";
            // 
            // lpedEmployeeCode
            // 
            this.lpedEmployeeCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lpedEmployeeCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bdsceUsers, "Employee_Name", true));
            this.lpedEmployeeCode.Location = new System.Drawing.Point(64, 29);
            this.lpedEmployeeCode.Name = "lpedEmployeeCode";
            this.lpedEmployeeCode.Size = new System.Drawing.Size(302, 21);
            this.lpedEmployeeCode.TabIndex = 21;
            // 
            // popupCustArea
            // 
            this.popupCustArea.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.popupCustArea.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bdsceUsers, "OperationArea", true));
            this.popupCustArea.Enabled = false;
            this.popupCustArea.Location = new System.Drawing.Point(64, 80);
            this.popupCustArea.Name = "popupCustArea";
            this.popupCustArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupCustArea.Properties.PopupControl = this.popStartPlace;
            this.popupCustArea.Size = new System.Drawing.Size(302, 21);
            this.popupCustArea.TabIndex = 18;
            // 
            // popStartPlace
            // 
            this.popStartPlace.Controls.Add(this.radioGroup2);
            this.popStartPlace.Controls.Add(this.treeList3);
            this.popStartPlace.Controls.Add(this.simpleButton5);
            this.popStartPlace.Controls.Add(this.simpleButton4);
            this.popStartPlace.Controls.Add(this.txtStartPlace);
            this.popStartPlace.Location = new System.Drawing.Point(13, 3);
            this.popStartPlace.Name = "popStartPlace";
            this.popStartPlace.Size = new System.Drawing.Size(412, 187);
            this.popStartPlace.TabIndex = 43;
            // 
            // radioGroup2
            // 
            this.radioGroup2.Location = new System.Drawing.Point(3, 7);
            this.radioGroup2.Name = "radioGroup2";
            this.radioGroup2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup2.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup2.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "区域简写"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "区域名称")});
            this.radioGroup2.Size = new System.Drawing.Size(144, 23);
            this.radioGroup2.TabIndex = 8;
            // 
            // treeList3
            // 
            this.treeList3.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colArea_Code,
            this.colArea_Name});
            this.treeList3.DataSource = this.bdsTransferPlace;
            this.treeList3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.treeList3.KeyFieldName = "RowID";
            this.treeList3.Location = new System.Drawing.Point(0, 35);
            this.treeList3.Name = "treeList3";
            this.treeList3.ParentFieldName = "Parent_ID";
            this.treeList3.Size = new System.Drawing.Size(412, 152);
            this.treeList3.TabIndex = 5;
            this.treeList3.DoubleClick += new System.EventHandler(this.treeList3_DoubleClick);
            // 
            // colArea_Code
            // 
            this.colArea_Code.Caption = "区域简写";
            this.colArea_Code.FieldName = "Area_Code";
            this.colArea_Code.Name = "colArea_Code";
            this.colArea_Code.OptionsColumn.AllowEdit = false;
            this.colArea_Code.Visible = true;
            this.colArea_Code.VisibleIndex = 0;
            this.colArea_Code.Width = 21;
            // 
            // colArea_Name
            // 
            this.colArea_Name.Caption = "区域名称";
            this.colArea_Name.FieldName = "Area_Name";
            this.colArea_Name.Name = "colArea_Name";
            this.colArea_Name.OptionsColumn.AllowEdit = false;
            this.colArea_Name.Visible = true;
            this.colArea_Name.VisibleIndex = 1;
            this.colArea_Name.Width = 22;
            // 
            // bdsTransferPlace
            // 
            this.bdsTransferPlace.DataMember = "T_baseAttem_Area";
            this.bdsTransferPlace.DataSource = this.dataSetbaseAttem_Area1;
            // 
            // dataSetbaseAttem_Area1
            // 
            this.dataSetbaseAttem_Area1.DataSetName = "DataSetbaseAttem_Area";
            this.dataSetbaseAttem_Area1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // simpleButton5
            // 
            this.simpleButton5.Location = new System.Drawing.Point(332, 7);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(56, 23);
            this.simpleButton5.TabIndex = 4;
            this.simpleButton5.Text = "清空";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Location = new System.Drawing.Point(272, 7);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(57, 23);
            this.simpleButton4.TabIndex = 2;
            this.simpleButton4.Text = "查 询";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // txtStartPlace
            // 
            this.txtStartPlace.Location = new System.Drawing.Point(151, 8);
            this.txtStartPlace.Name = "txtStartPlace";
            this.txtStartPlace.Size = new System.Drawing.Size(114, 21);
            this.txtStartPlace.TabIndex = 1;
            // 
            // lblUserCode
            // 
            this.lblUserCode.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblUserCode.Appearance.Options.UseForeColor = true;
            this.lblUserCode.Location = new System.Drawing.Point(10, 6);
            this.lblUserCode.Name = "lblUserCode";
            this.lblUserCode.Size = new System.Drawing.Size(48, 14);
            this.lblUserCode.TabIndex = 14;
            this.lblUserCode.Text = "用户编号";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(10, 83);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 17;
            this.labelControl5.Text = "业务区域";
            // 
            // lpedOprationCompanyCode
            // 
            this.lpedOprationCompanyCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lpedOprationCompanyCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bdsceUsers, "Operation_Company_Code", true));
            this.lpedOprationCompanyCode.Enabled = false;
            this.lpedOprationCompanyCode.Location = new System.Drawing.Point(64, 55);
            this.lpedOprationCompanyCode.Name = "lpedOprationCompanyCode";
            this.lpedOprationCompanyCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lpedOprationCompanyCode.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Child_Company_Code", "操作公司编号", 136, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Company_Name_CH", "公司中文名称", 116, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Company_Name_Eng", "公司英文名称", 122, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Company_Phone", "电话", 98, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None)});
            this.lpedOprationCompanyCode.Properties.DataSource = this.bdUseCompanyChild;
            this.lpedOprationCompanyCode.Properties.DisplayMember = "Company_Name_CH";
            this.lpedOprationCompanyCode.Properties.MaxLength = 100;
            this.lpedOprationCompanyCode.Properties.NullText = "";
            this.lpedOprationCompanyCode.Properties.ValueMember = "Child_Company_Code";
            this.lpedOprationCompanyCode.Size = new System.Drawing.Size(302, 21);
            this.lpedOprationCompanyCode.TabIndex = 3;
            // 
            // bdUseCompanyChild
            // 
            this.bdUseCompanyChild.DataMember = "T_sysUseCompany_Child";
            this.bdUseCompanyChild.DataSource = this.dstUseCompanyChild;
            // 
            // dstUseCompanyChild
            // 
            this.dstUseCompanyChild.DataSetName = "DataSetUseCompanyChild";
            this.dstUseCompanyChild.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lblEmployeeCod
            // 
            this.lblEmployeeCod.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblEmployeeCod.Appearance.Options.UseForeColor = true;
            this.lblEmployeeCod.Location = new System.Drawing.Point(10, 32);
            this.lblEmployeeCod.Name = "lblEmployeeCod";
            this.lblEmployeeCod.Size = new System.Drawing.Size(48, 14);
            this.lblEmployeeCod.TabIndex = 3;
            this.lblEmployeeCod.Text = "员工姓名";
            // 
            // labelControl41
            // 
            this.labelControl41.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl41.Appearance.Options.UseForeColor = true;
            this.labelControl41.Location = new System.Drawing.Point(10, 58);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(48, 14);
            this.labelControl41.TabIndex = 3;
            this.labelControl41.Text = "操作公司";
            // 
            // cboEmployeeCode
            // 
            this.cboEmployeeCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboEmployeeCode.Enabled = false;
            this.cboEmployeeCode.Location = new System.Drawing.Point(64, 29);
            this.cboEmployeeCode.Name = "cboEmployeeCode";
            this.cboEmployeeCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboEmployeeCode.Properties.PopupControl = this.pnlEmployee;
            this.cboEmployeeCode.Size = new System.Drawing.Size(274, 21);
            this.cboEmployeeCode.TabIndex = 20;
            this.cboEmployeeCode.TabStop = false;
            this.cboEmployeeCode.Visible = false;
            // 
            // pnlEmployee
            // 
            this.pnlEmployee.Controls.Add(this.dgrdEmployee);
            this.pnlEmployee.Controls.Add(this.labelControl40);
            this.pnlEmployee.Controls.Add(this.btnSearch);
            this.pnlEmployee.Controls.Add(this.txtEmployeeName);
            this.pnlEmployee.Location = new System.Drawing.Point(198, 111);
            this.pnlEmployee.Name = "pnlEmployee";
            this.pnlEmployee.Size = new System.Drawing.Size(370, 244);
            this.pnlEmployee.TabIndex = 21;
            // 
            // dgrdEmployee
            // 
            this.dgrdEmployee.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgrdEmployee.EmbeddedNavigator.Name = "";
            this.dgrdEmployee.Location = new System.Drawing.Point(7, 39);
            this.dgrdEmployee.MainView = this.gridView2;
            this.dgrdEmployee.Name = "dgrdEmployee";
            this.dgrdEmployee.Size = new System.Drawing.Size(357, 197);
            this.dgrdEmployee.TabIndex = 3;
            this.dgrdEmployee.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEmpolyee_Code2,
            this.colEmpolyee_Name,
            this.colEmpolyee_MSN,
            this.colEmpolyee_Email,
            this.colEmployee_ByDept,
            this.colEmployee_Headshiop,
            this.colEmployee_Phone,
            this.colEmployee_Mobile,
            this.colCompany_Code,
            this.colOperation_Company_Code2,
            this.colSys_Company_Code2,
            this.colRecorder3,
            this.colRecordDate3,
            this.colModifier3,
            this.colModifyDate3});
            this.gridView2.GridControl = this.dgrdEmployee;
            this.gridView2.Name = "gridView2";
            // 
            // colEmpolyee_Code2
            // 
            this.colEmpolyee_Code2.Caption = "Empolyee_Code";
            this.colEmpolyee_Code2.FieldName = "Empolyee_Code";
            this.colEmpolyee_Code2.Name = "colEmpolyee_Code2";
            this.colEmpolyee_Code2.OptionsColumn.ReadOnly = true;
            this.colEmpolyee_Code2.Visible = true;
            this.colEmpolyee_Code2.VisibleIndex = 0;
            // 
            // colEmpolyee_Name
            // 
            this.colEmpolyee_Name.Caption = "Empolyee_Name";
            this.colEmpolyee_Name.FieldName = "Empolyee_Name";
            this.colEmpolyee_Name.Name = "colEmpolyee_Name";
            this.colEmpolyee_Name.OptionsColumn.ReadOnly = true;
            this.colEmpolyee_Name.Visible = true;
            this.colEmpolyee_Name.VisibleIndex = 1;
            // 
            // colEmpolyee_MSN
            // 
            this.colEmpolyee_MSN.Caption = "Empolyee_MSN";
            this.colEmpolyee_MSN.FieldName = "Empolyee_MSN";
            this.colEmpolyee_MSN.Name = "colEmpolyee_MSN";
            this.colEmpolyee_MSN.OptionsColumn.ReadOnly = true;
            // 
            // colEmpolyee_Email
            // 
            this.colEmpolyee_Email.Caption = "Empolyee_Email";
            this.colEmpolyee_Email.FieldName = "Empolyee_Email";
            this.colEmpolyee_Email.Name = "colEmpolyee_Email";
            this.colEmpolyee_Email.OptionsColumn.ReadOnly = true;
            // 
            // colEmployee_ByDept
            // 
            this.colEmployee_ByDept.Caption = "Employee_ByDept";
            this.colEmployee_ByDept.FieldName = "Employee_ByDept";
            this.colEmployee_ByDept.Name = "colEmployee_ByDept";
            this.colEmployee_ByDept.OptionsColumn.ReadOnly = true;
            // 
            // colEmployee_Headshiop
            // 
            this.colEmployee_Headshiop.Caption = "Employee_Headshiop";
            this.colEmployee_Headshiop.FieldName = "Employee_Headshiop";
            this.colEmployee_Headshiop.Name = "colEmployee_Headshiop";
            this.colEmployee_Headshiop.OptionsColumn.ReadOnly = true;
            // 
            // colEmployee_Phone
            // 
            this.colEmployee_Phone.Caption = "Employee_Phone";
            this.colEmployee_Phone.FieldName = "Employee_Phone";
            this.colEmployee_Phone.Name = "colEmployee_Phone";
            this.colEmployee_Phone.OptionsColumn.ReadOnly = true;
            // 
            // colEmployee_Mobile
            // 
            this.colEmployee_Mobile.Caption = "Employee_Mobile";
            this.colEmployee_Mobile.FieldName = "Employee_Mobile";
            this.colEmployee_Mobile.Name = "colEmployee_Mobile";
            this.colEmployee_Mobile.OptionsColumn.ReadOnly = true;
            // 
            // colCompany_Code
            // 
            this.colCompany_Code.Caption = "Company_Code";
            this.colCompany_Code.FieldName = "Company_Code";
            this.colCompany_Code.Name = "colCompany_Code";
            this.colCompany_Code.OptionsColumn.ReadOnly = true;
            this.colCompany_Code.Visible = true;
            this.colCompany_Code.VisibleIndex = 2;
            // 
            // colOperation_Company_Code2
            // 
            this.colOperation_Company_Code2.Caption = "Operation_Company_Code";
            this.colOperation_Company_Code2.FieldName = "Operation_Company_Code";
            this.colOperation_Company_Code2.Name = "colOperation_Company_Code2";
            this.colOperation_Company_Code2.OptionsColumn.ReadOnly = true;
            this.colOperation_Company_Code2.Visible = true;
            this.colOperation_Company_Code2.VisibleIndex = 3;
            // 
            // colSys_Company_Code2
            // 
            this.colSys_Company_Code2.Caption = "Sys_Company_Code";
            this.colSys_Company_Code2.FieldName = "Sys_Company_Code";
            this.colSys_Company_Code2.Name = "colSys_Company_Code2";
            this.colSys_Company_Code2.OptionsColumn.ReadOnly = true;
            this.colSys_Company_Code2.Visible = true;
            this.colSys_Company_Code2.VisibleIndex = 4;
            // 
            // colRecorder3
            // 
            this.colRecorder3.Caption = "Recorder";
            this.colRecorder3.FieldName = "Recorder";
            this.colRecorder3.Name = "colRecorder3";
            this.colRecorder3.OptionsColumn.ReadOnly = true;
            // 
            // colRecordDate3
            // 
            this.colRecordDate3.Caption = "RecordDate";
            this.colRecordDate3.FieldName = "RecordDate";
            this.colRecordDate3.Name = "colRecordDate3";
            this.colRecordDate3.OptionsColumn.ReadOnly = true;
            // 
            // colModifier3
            // 
            this.colModifier3.Caption = "Modifier";
            this.colModifier3.FieldName = "Modifier";
            this.colModifier3.Name = "colModifier3";
            this.colModifier3.OptionsColumn.ReadOnly = true;
            // 
            // colModifyDate3
            // 
            this.colModifyDate3.Caption = "ModifyDate";
            this.colModifyDate3.FieldName = "ModifyDate";
            this.colModifyDate3.Name = "colModifyDate3";
            this.colModifyDate3.OptionsColumn.ReadOnly = true;
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(13, 13);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(48, 14);
            this.labelControl40.TabIndex = 2;
            this.labelControl40.Text = "员工姓名";
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(292, 9);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "查找";
            // 
            // txtEmployeeName
            // 
            this.txtEmployeeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmployeeName.Location = new System.Drawing.Point(79, 10);
            this.txtEmployeeName.Name = "txtEmployeeName";
            this.txtEmployeeName.Size = new System.Drawing.Size(207, 21);
            this.txtEmployeeName.TabIndex = 0;
            // 
            // txtUserCode
            // 
            this.txtUserCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUserCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsceUsers, "User_Name", true));
            this.txtUserCode.Enabled = false;
            this.txtUserCode.Location = new System.Drawing.Point(64, 5);
            this.txtUserCode.Name = "txtUserCode";
            this.txtUserCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtUserCode.Properties.Mask.EditMask = "[A-Za-z_0-9]{1,32}";
            this.txtUserCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtUserCode.Properties.MaxLength = 50;
            this.txtUserCode.Size = new System.Drawing.Size(302, 21);
            this.txtUserCode.TabIndex = 1;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.chkIsPMan);
            this.panel8.Controls.Add(this.labelControl3);
            this.panel8.Controls.Add(this.comboBoxEdit1);
            this.panel8.Controls.Add(this.chkIsSMan);
            this.panel8.Controls.Add(this.chkIsSuperUser);
            this.panel8.Controls.Add(this.labelControl1);
            this.panel8.Controls.Add(this.txtHeadshiop);
            this.panel8.Controls.Add(this.labelControl8);
            this.panel8.Controls.Add(this.labelControl6);
            this.panel8.Controls.Add(this.lblUserState);
            this.panel8.Controls.Add(this.labelControl2);
            this.panel8.Controls.Add(this.spedPwdDate);
            this.panel8.Controls.Add(this.lblPwdDate);
            this.panel8.Controls.Add(this.cboEditUserState);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(380, 0);
            this.panel8.Margin = new System.Windows.Forms.Padding(0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(404, 131);
            this.panel8.TabIndex = 1;
            // 
            // chkIsPMan
            // 
            this.chkIsPMan.Location = new System.Drawing.Point(207, 80);
            this.chkIsPMan.Name = "chkIsPMan";
            this.chkIsPMan.Properties.Caption = "是";
            this.chkIsPMan.Size = new System.Drawing.Size(37, 19);
            this.chkIsPMan.TabIndex = 26;
            this.chkIsPMan.EditValueChanged += new System.EventHandler(this.chkIsPMan_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(141, 83);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 25;
            this.labelControl3.Text = "是否合伙人";
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsceUsers, "UserDelState", true));
            this.comboBoxEdit1.EditValue = "Y";
            this.comboBoxEdit1.Location = new System.Drawing.Point(87, 102);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "Y",
            "N"});
            this.comboBoxEdit1.Properties.MaxLength = 10;
            this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit1.Size = new System.Drawing.Size(311, 21);
            this.comboBoxEdit1.TabIndex = 20;
            // 
            // chkIsSMan
            // 
            this.chkIsSMan.Location = new System.Drawing.Point(84, 80);
            this.chkIsSMan.Name = "chkIsSMan";
            this.chkIsSMan.Properties.Caption = "是";
            this.chkIsSMan.Size = new System.Drawing.Size(37, 19);
            this.chkIsSMan.TabIndex = 7;
            this.chkIsSMan.EditValueChanged += new System.EventHandler(this.chkIsSMan_EditValueChanged);
            // 
            // chkIsSuperUser
            // 
            this.chkIsSuperUser.Location = new System.Drawing.Point(326, 82);
            this.chkIsSuperUser.Name = "chkIsSuperUser";
            this.chkIsSuperUser.Properties.Caption = "是";
            this.chkIsSuperUser.Size = new System.Drawing.Size(75, 19);
            this.chkIsSuperUser.TabIndex = 28;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(250, 83);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 14);
            this.labelControl1.TabIndex = 27;
            this.labelControl1.Text = "是否销售管理";
            // 
            // txtHeadshiop
            // 
            this.txtHeadshiop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHeadshiop.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bdsceUsers, "Employee_Headshiop", true));
            this.txtHeadshiop.Location = new System.Drawing.Point(87, 55);
            this.txtHeadshiop.Name = "txtHeadshiop";
            this.txtHeadshiop.Size = new System.Drawing.Size(311, 21);
            this.txtHeadshiop.TabIndex = 24;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(8, 58);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(24, 14);
            this.labelControl8.TabIndex = 21;
            this.labelControl8.Text = "职位";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(8, 105);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 19;
            this.labelControl6.Text = "是否启用";
            // 
            // lblUserState
            // 
            this.lblUserState.Location = new System.Drawing.Point(8, 8);
            this.lblUserState.Name = "lblUserState";
            this.lblUserState.Size = new System.Drawing.Size(48, 14);
            this.lblUserState.TabIndex = 3;
            this.lblUserState.Text = "员工状态";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 83);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(72, 14);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "是否销售人员";
            // 
            // spedPwdDate
            // 
            this.spedPwdDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spedPwdDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bdsceUsers, "Change_Date", true));
            this.spedPwdDate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spedPwdDate.Enabled = false;
            this.spedPwdDate.Location = new System.Drawing.Point(87, 30);
            this.spedPwdDate.Name = "spedPwdDate";
            this.spedPwdDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spedPwdDate.Properties.Mask.EditMask = "[0-9]{1,4}";
            this.spedPwdDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spedPwdDate.Properties.MaxLength = 4;
            this.spedPwdDate.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spedPwdDate.Size = new System.Drawing.Size(311, 21);
            this.spedPwdDate.TabIndex = 5;
            // 
            // lblPwdDate
            // 
            this.lblPwdDate.Location = new System.Drawing.Point(8, 34);
            this.lblPwdDate.Name = "lblPwdDate";
            this.lblPwdDate.Size = new System.Drawing.Size(72, 14);
            this.lblPwdDate.TabIndex = 4;
            this.lblPwdDate.Text = "密码有效天数";
            // 
            // cboEditUserState
            // 
            this.cboEditUserState.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboEditUserState.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsceUsers, "User_State", true));
            this.cboEditUserState.EditValue = "Y";
            this.cboEditUserState.Enabled = false;
            this.cboEditUserState.Location = new System.Drawing.Point(87, 5);
            this.cboEditUserState.Name = "cboEditUserState";
            this.cboEditUserState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboEditUserState.Properties.Items.AddRange(new object[] {
            "Y",
            "N"});
            this.cboEditUserState.Properties.MaxLength = 10;
            this.cboEditUserState.Properties.NullText = "启用";
            this.cboEditUserState.Size = new System.Drawing.Size(311, 21);
            this.cboEditUserState.TabIndex = 4;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.radioGroup1);
            this.panel9.Controls.Add(this.labelControl14);
            this.panel9.Controls.Add(this.checkedListBoxControl1);
            this.panel9.Controls.Add(this.labelControl10);
            this.panel9.Controls.Add(this.txtByDept);
            this.panel9.Controls.Add(this.lblPwd);
            this.panel9.Controls.Add(this.labelControl9);
            this.panel9.Controls.Add(this.txtPwd);
            this.panel9.Controls.Add(this.txtUserPwdRe);
            this.panel9.Controls.Add(this.lblUserPwdRe);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(784, 0);
            this.panel9.Margin = new System.Windows.Forms.Padding(0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(406, 131);
            this.panel9.TabIndex = 2;
            // 
            // radioGroup1
            // 
            this.radioGroup1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radioGroup1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bdsceUsers, "StkCodeName", true));
            this.radioGroup1.Location = new System.Drawing.Point(269, 60);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Size = new System.Drawing.Size(127, 65);
            this.radioGroup1.TabIndex = 32;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(215, 58);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(48, 14);
            this.labelControl14.TabIndex = 31;
            this.labelControl14.Text = "默认仓库";
            // 
            // checkedListBoxControl1
            // 
            this.checkedListBoxControl1.AllowDrop = true;
            this.checkedListBoxControl1.Location = new System.Drawing.Point(84, 84);
            this.checkedListBoxControl1.Name = "checkedListBoxControl1";
            this.checkedListBoxControl1.Size = new System.Drawing.Size(179, 41);
            this.checkedListBoxControl1.TabIndex = 30;
            this.checkedListBoxControl1.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.checkedListBoxControl1_ItemCheck);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(6, 86);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 29;
            this.labelControl10.Text = "仓库权限";
            // 
            // txtByDept
            // 
            this.txtByDept.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bdsceUsers, "Employee_ByDept", true));
            this.txtByDept.Location = new System.Drawing.Point(84, 55);
            this.txtByDept.Name = "txtByDept";
            this.txtByDept.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtByDept.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DeptName", "部门名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.txtByDept.Properties.DataSource = this.bdscUserDept;
            this.txtByDept.Properties.DisplayMember = "DeptName";
            this.txtByDept.Properties.NullText = "";
            this.txtByDept.Properties.ValueMember = "DeptName";
            this.txtByDept.Size = new System.Drawing.Size(125, 21);
            this.txtByDept.TabIndex = 26;
            // 
            // bdscUserDept
            // 
            this.bdscUserDept.DataMember = "T_sysUserDept";
            this.bdscUserDept.DataSource = this.dataSetSysUserDept1;
            // 
            // dataSetSysUserDept1
            // 
            this.dataSetSysUserDept1.DataSetName = "DataSetSysUserDept";
            this.dataSetSysUserDept1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lblPwd
            // 
            this.lblPwd.Location = new System.Drawing.Point(6, 6);
            this.lblPwd.Name = "lblPwd";
            this.lblPwd.Size = new System.Drawing.Size(48, 14);
            this.lblPwd.TabIndex = 7;
            this.lblPwd.Text = "用户密码";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(6, 58);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 25;
            this.labelControl9.Text = "所属部门";
            // 
            // txtPwd
            // 
            this.txtPwd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPwd.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsceUsers, "User_Pwd", true));
            this.txtPwd.Enabled = false;
            this.txtPwd.Location = new System.Drawing.Point(84, 5);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.Properties.MaxLength = 50;
            this.txtPwd.Properties.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(312, 21);
            this.txtPwd.TabIndex = 7;
            // 
            // txtUserPwdRe
            // 
            this.txtUserPwdRe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUserPwdRe.Enabled = false;
            this.txtUserPwdRe.Location = new System.Drawing.Point(84, 30);
            this.txtUserPwdRe.Name = "txtUserPwdRe";
            this.txtUserPwdRe.Properties.MaxLength = 50;
            this.txtUserPwdRe.Properties.PasswordChar = '*';
            this.txtUserPwdRe.Size = new System.Drawing.Size(312, 21);
            this.txtUserPwdRe.TabIndex = 8;
            // 
            // lblUserPwdRe
            // 
            this.lblUserPwdRe.Location = new System.Drawing.Point(6, 32);
            this.lblUserPwdRe.Name = "lblUserPwdRe";
            this.lblUserPwdRe.Size = new System.Drawing.Size(72, 14);
            this.lblUserPwdRe.TabIndex = 16;
            this.lblUserPwdRe.Text = "用户密码确认";
            // 
            // dgrdUserInfo
            // 
            this.dgrdUserInfo.DataSource = this.bdsceUsers;
            this.dgrdUserInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrdUserInfo.EmbeddedNavigator.Name = "";
            this.dgrdUserInfo.Location = new System.Drawing.Point(3, 177);
            this.dgrdUserInfo.MainView = this.gdvwUserInfo;
            this.dgrdUserInfo.Name = "dgrdUserInfo";
            this.dgrdUserInfo.Size = new System.Drawing.Size(1190, 285);
            this.dgrdUserInfo.TabIndex = 10;
            this.dgrdUserInfo.TabStop = false;
            this.dgrdUserInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdvwUserInfo,
            this.bandedGridView1});
            // 
            // gdvwUserInfo
            // 
            this.gdvwUserInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUser_Name1,
            this.colUser_Pwd1,
            this.colChange_Pwd_Date1,
            this.colChange_Date1,
            this.colUser_State1,
            this.colEmpolyee_Code1,
            this.colOperation_Company_Code1,
            this.colSys_Company_Code1,
            this.colRecorder1,
            this.colRecordDate1,
            this.colModifier1,
            this.colModifyDate1,
            this.colLoginDate,
            this.colEmployee_Name,
            this.colIsSalesMan,
            this.colMacAddress,
            this.colMacBing,
            this.colUserDelState,
            this.colEmployee_Phone1,
            this.colEmployee_Headshiop1,
            this.colEmployee_ByDept1,
            this.colOperationArea,
            this.colIsSuperUser,
            this.colIsPartnerMan,
            this.colStkCodeName,
            this.colStkCodeList});
            this.gdvwUserInfo.GridControl = this.dgrdUserInfo;
            this.gdvwUserInfo.GroupPanelText = "用户信息显示";
            this.gdvwUserInfo.Name = "gdvwUserInfo";
            this.gdvwUserInfo.OptionsBehavior.Editable = false;
            this.gdvwUserInfo.OptionsView.ColumnAutoWidth = false;
            this.gdvwUserInfo.OptionsView.ShowGroupPanel = false;
            this.gdvwUserInfo.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colOperationArea, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colUser_Name1
            // 
            this.colUser_Name1.Caption = "用户编号";
            this.colUser_Name1.FieldName = "User_Name";
            this.colUser_Name1.Name = "colUser_Name1";
            this.colUser_Name1.OptionsColumn.ReadOnly = true;
            this.colUser_Name1.Visible = true;
            this.colUser_Name1.VisibleIndex = 0;
            this.colUser_Name1.Width = 70;
            // 
            // colUser_Pwd1
            // 
            this.colUser_Pwd1.Caption = "密码";
            this.colUser_Pwd1.FieldName = "User_Pwd";
            this.colUser_Pwd1.Name = "colUser_Pwd1";
            this.colUser_Pwd1.OptionsColumn.ReadOnly = true;
            this.colUser_Pwd1.Width = 36;
            // 
            // colChange_Pwd_Date1
            // 
            this.colChange_Pwd_Date1.Caption = "密码最后更改时间";
            this.colChange_Pwd_Date1.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colChange_Pwd_Date1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colChange_Pwd_Date1.FieldName = "Change_Pwd_Date";
            this.colChange_Pwd_Date1.Name = "colChange_Pwd_Date1";
            this.colChange_Pwd_Date1.OptionsColumn.ReadOnly = true;
            this.colChange_Pwd_Date1.Visible = true;
            this.colChange_Pwd_Date1.VisibleIndex = 5;
            this.colChange_Pwd_Date1.Width = 118;
            // 
            // colChange_Date1
            // 
            this.colChange_Date1.Caption = "密码有效天数";
            this.colChange_Date1.FieldName = "Change_Date";
            this.colChange_Date1.Name = "colChange_Date1";
            this.colChange_Date1.OptionsColumn.ReadOnly = true;
            this.colChange_Date1.Visible = true;
            this.colChange_Date1.VisibleIndex = 6;
            this.colChange_Date1.Width = 94;
            // 
            // colUser_State1
            // 
            this.colUser_State1.Caption = "用户状态";
            this.colUser_State1.FieldName = "User_State";
            this.colUser_State1.Name = "colUser_State1";
            this.colUser_State1.OptionsColumn.ReadOnly = true;
            this.colUser_State1.Visible = true;
            this.colUser_State1.VisibleIndex = 7;
            this.colUser_State1.Width = 70;
            // 
            // colEmpolyee_Code1
            // 
            this.colEmpolyee_Code1.Caption = "员工编号";
            this.colEmpolyee_Code1.FieldName = "Employee_Code";
            this.colEmpolyee_Code1.Name = "colEmpolyee_Code1";
            this.colEmpolyee_Code1.OptionsColumn.ReadOnly = true;
            this.colEmpolyee_Code1.Visible = true;
            this.colEmpolyee_Code1.VisibleIndex = 12;
            this.colEmpolyee_Code1.Width = 70;
            // 
            // colOperation_Company_Code1
            // 
            this.colOperation_Company_Code1.Caption = "操作公司编码";
            this.colOperation_Company_Code1.FieldName = "Operation_Company_Code";
            this.colOperation_Company_Code1.Name = "colOperation_Company_Code1";
            this.colOperation_Company_Code1.OptionsColumn.ReadOnly = true;
            this.colOperation_Company_Code1.Visible = true;
            this.colOperation_Company_Code1.VisibleIndex = 9;
            this.colOperation_Company_Code1.Width = 94;
            // 
            // colSys_Company_Code1
            // 
            this.colSys_Company_Code1.Caption = "结算公司编码";
            this.colSys_Company_Code1.FieldName = "Sys_Company_Code";
            this.colSys_Company_Code1.Name = "colSys_Company_Code1";
            this.colSys_Company_Code1.OptionsColumn.ReadOnly = true;
            this.colSys_Company_Code1.Visible = true;
            this.colSys_Company_Code1.VisibleIndex = 10;
            this.colSys_Company_Code1.Width = 94;
            // 
            // colRecorder1
            // 
            this.colRecorder1.Caption = "记录人";
            this.colRecorder1.FieldName = "Recorder";
            this.colRecorder1.Name = "colRecorder1";
            this.colRecorder1.OptionsColumn.ReadOnly = true;
            this.colRecorder1.Visible = true;
            this.colRecorder1.VisibleIndex = 13;
            this.colRecorder1.Width = 58;
            // 
            // colRecordDate1
            // 
            this.colRecordDate1.Caption = "记录时间";
            this.colRecordDate1.DisplayFormat.FormatString = "G";
            this.colRecordDate1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colRecordDate1.FieldName = "RecordDate";
            this.colRecordDate1.Name = "colRecordDate1";
            this.colRecordDate1.OptionsColumn.ReadOnly = true;
            this.colRecordDate1.Visible = true;
            this.colRecordDate1.VisibleIndex = 14;
            this.colRecordDate1.Width = 70;
            // 
            // colModifier1
            // 
            this.colModifier1.Caption = "修改人";
            this.colModifier1.FieldName = "Modifier";
            this.colModifier1.Name = "colModifier1";
            this.colModifier1.OptionsColumn.ReadOnly = true;
            this.colModifier1.Visible = true;
            this.colModifier1.VisibleIndex = 11;
            this.colModifier1.Width = 58;
            // 
            // colModifyDate1
            // 
            this.colModifyDate1.Caption = "修改时间";
            this.colModifyDate1.DisplayFormat.FormatString = "G";
            this.colModifyDate1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colModifyDate1.FieldName = "ModifyDate";
            this.colModifyDate1.Name = "colModifyDate1";
            this.colModifyDate1.OptionsColumn.ReadOnly = true;
            this.colModifyDate1.Visible = true;
            this.colModifyDate1.VisibleIndex = 15;
            this.colModifyDate1.Width = 70;
            // 
            // colLoginDate
            // 
            this.colLoginDate.Caption = "最后登录时间";
            this.colLoginDate.DisplayFormat.FormatString = "G";
            this.colLoginDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLoginDate.FieldName = "LoginDate";
            this.colLoginDate.Name = "colLoginDate";
            this.colLoginDate.Visible = true;
            this.colLoginDate.VisibleIndex = 16;
            this.colLoginDate.Width = 94;
            // 
            // colEmployee_Name
            // 
            this.colEmployee_Name.Caption = "员工姓名";
            this.colEmployee_Name.FieldName = "Employee_Name";
            this.colEmployee_Name.Name = "colEmployee_Name";
            this.colEmployee_Name.Visible = true;
            this.colEmployee_Name.VisibleIndex = 1;
            this.colEmployee_Name.Width = 70;
            // 
            // colIsSalesMan
            // 
            this.colIsSalesMan.Caption = "是否销售人员";
            this.colIsSalesMan.FieldName = "IsSalesMan";
            this.colIsSalesMan.Name = "colIsSalesMan";
            this.colIsSalesMan.Visible = true;
            this.colIsSalesMan.VisibleIndex = 2;
            this.colIsSalesMan.Width = 94;
            // 
            // colMacAddress
            // 
            this.colMacAddress.Caption = "MAC地址";
            this.colMacAddress.FieldName = "MacAddress";
            this.colMacAddress.Name = "colMacAddress";
            this.colMacAddress.Width = 60;
            // 
            // colMacBing
            // 
            this.colMacBing.Caption = "MAC地址绑定";
            this.colMacBing.FieldName = "MacBing";
            this.colMacBing.Name = "colMacBing";
            this.colMacBing.Width = 84;
            // 
            // colUserDelState
            // 
            this.colUserDelState.Caption = "是否启用";
            this.colUserDelState.FieldName = "UserDelState";
            this.colUserDelState.Name = "colUserDelState";
            this.colUserDelState.Visible = true;
            this.colUserDelState.VisibleIndex = 8;
            this.colUserDelState.Width = 70;
            // 
            // colEmployee_Phone1
            // 
            this.colEmployee_Phone1.Caption = "员工电话";
            this.colEmployee_Phone1.FieldName = "Employee_Phone";
            this.colEmployee_Phone1.Name = "colEmployee_Phone1";
            this.colEmployee_Phone1.Visible = true;
            this.colEmployee_Phone1.VisibleIndex = 17;
            this.colEmployee_Phone1.Width = 70;
            // 
            // colEmployee_Headshiop1
            // 
            this.colEmployee_Headshiop1.Caption = "职位";
            this.colEmployee_Headshiop1.FieldName = "Employee_Headshiop";
            this.colEmployee_Headshiop1.Name = "colEmployee_Headshiop1";
            this.colEmployee_Headshiop1.Visible = true;
            this.colEmployee_Headshiop1.VisibleIndex = 18;
            this.colEmployee_Headshiop1.Width = 46;
            // 
            // colEmployee_ByDept1
            // 
            this.colEmployee_ByDept1.Caption = "员工所属部门";
            this.colEmployee_ByDept1.FieldName = "Employee_ByDept";
            this.colEmployee_ByDept1.Name = "colEmployee_ByDept1";
            this.colEmployee_ByDept1.Visible = true;
            this.colEmployee_ByDept1.VisibleIndex = 19;
            this.colEmployee_ByDept1.Width = 94;
            // 
            // colOperationArea
            // 
            this.colOperationArea.Caption = "业务区域";
            this.colOperationArea.FieldName = "OperationArea";
            this.colOperationArea.Name = "colOperationArea";
            this.colOperationArea.Visible = true;
            this.colOperationArea.VisibleIndex = 4;
            this.colOperationArea.Width = 83;
            // 
            // colIsSuperUser
            // 
            this.colIsSuperUser.Caption = "是否销售管理";
            this.colIsSuperUser.FieldName = "IsSuperUser";
            this.colIsSuperUser.Name = "colIsSuperUser";
            this.colIsSuperUser.Visible = true;
            this.colIsSuperUser.VisibleIndex = 3;
            this.colIsSuperUser.Width = 94;
            // 
            // colIsPartnerMan
            // 
            this.colIsPartnerMan.Caption = "是否合伙人";
            this.colIsPartnerMan.FieldName = "IsPartnerMan";
            this.colIsPartnerMan.Name = "colIsPartnerMan";
            this.colIsPartnerMan.Visible = true;
            this.colIsPartnerMan.VisibleIndex = 20;
            this.colIsPartnerMan.Width = 82;
            // 
            // colStkCodeName
            // 
            this.colStkCodeName.Caption = "默认仓库";
            this.colStkCodeName.FieldName = "StkCodeName";
            this.colStkCodeName.Name = "colStkCodeName";
            this.colStkCodeName.Visible = true;
            this.colStkCodeName.VisibleIndex = 21;
            // 
            // colStkCodeList
            // 
            this.colStkCodeList.Caption = "仓库权限";
            this.colStkCodeList.FieldName = "StkCodeList";
            this.colStkCodeList.Name = "colStkCodeList";
            this.colStkCodeList.Visible = true;
            this.colStkCodeList.VisibleIndex = 22;
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1});
            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colUser_ID,
            this.colUser_Name,
            this.colUser_Pwd,
            this.colUser_State,
            this.colChange_Pwd_Date,
            this.colChange_Date,
            this.colEmpolyee_Code,
            this.colOperation_Company_Code,
            this.colSys_Company_Code,
            this.colRecorder,
            this.colRecordDate,
            this.colModifier,
            this.colModifyDate});
            this.bandedGridView1.GridControl = this.dgrdUserInfo;
            this.bandedGridView1.Name = "bandedGridView1";
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "gridBand1";
            this.gridBand1.Columns.Add(this.colUser_ID);
            this.gridBand1.Columns.Add(this.colUser_Name);
            this.gridBand1.Columns.Add(this.colUser_Pwd);
            this.gridBand1.Columns.Add(this.colUser_State);
            this.gridBand1.Columns.Add(this.colChange_Pwd_Date);
            this.gridBand1.Columns.Add(this.colChange_Date);
            this.gridBand1.Columns.Add(this.colEmpolyee_Code);
            this.gridBand1.Columns.Add(this.colOperation_Company_Code);
            this.gridBand1.Columns.Add(this.colSys_Company_Code);
            this.gridBand1.Columns.Add(this.colRecorder);
            this.gridBand1.Columns.Add(this.colRecordDate);
            this.gridBand1.Columns.Add(this.colModifier);
            this.gridBand1.Columns.Add(this.colModifyDate);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 975;
            // 
            // colUser_ID
            // 
            this.colUser_ID.Caption = "User_ID";
            this.colUser_ID.FieldName = "User_ID";
            this.colUser_ID.Name = "colUser_ID";
            this.colUser_ID.OptionsColumn.ReadOnly = true;
            this.colUser_ID.Visible = true;
            // 
            // colUser_Name
            // 
            this.colUser_Name.Caption = "User_Name";
            this.colUser_Name.FieldName = "User_Name";
            this.colUser_Name.Name = "colUser_Name";
            this.colUser_Name.Visible = true;
            // 
            // colUser_Pwd
            // 
            this.colUser_Pwd.Caption = "User_Pwd";
            this.colUser_Pwd.FieldName = "User_Pwd";
            this.colUser_Pwd.Name = "colUser_Pwd";
            this.colUser_Pwd.Visible = true;
            // 
            // colUser_State
            // 
            this.colUser_State.Caption = "User_State";
            this.colUser_State.FieldName = "User_State";
            this.colUser_State.Name = "colUser_State";
            this.colUser_State.Visible = true;
            // 
            // colChange_Pwd_Date
            // 
            this.colChange_Pwd_Date.Caption = "Change_Pwd_Date";
            this.colChange_Pwd_Date.FieldName = "Change_Pwd_Date";
            this.colChange_Pwd_Date.Name = "colChange_Pwd_Date";
            this.colChange_Pwd_Date.Visible = true;
            // 
            // colChange_Date
            // 
            this.colChange_Date.Caption = "Change_Date";
            this.colChange_Date.FieldName = "Change_Date";
            this.colChange_Date.Name = "colChange_Date";
            this.colChange_Date.Visible = true;
            // 
            // colEmpolyee_Code
            // 
            this.colEmpolyee_Code.Caption = "Empolyee_Code";
            this.colEmpolyee_Code.FieldName = "Empolyee_Code";
            this.colEmpolyee_Code.Name = "colEmpolyee_Code";
            this.colEmpolyee_Code.Visible = true;
            // 
            // colOperation_Company_Code
            // 
            this.colOperation_Company_Code.Caption = "Operation_Company_Code";
            this.colOperation_Company_Code.FieldName = "Operation_Company_Code";
            this.colOperation_Company_Code.Name = "colOperation_Company_Code";
            this.colOperation_Company_Code.Visible = true;
            // 
            // colSys_Company_Code
            // 
            this.colSys_Company_Code.Caption = "Sys_Company_Code";
            this.colSys_Company_Code.FieldName = "Sys_Company_Code";
            this.colSys_Company_Code.Name = "colSys_Company_Code";
            this.colSys_Company_Code.Visible = true;
            // 
            // colRecorder
            // 
            this.colRecorder.Caption = "Recorder";
            this.colRecorder.FieldName = "Recorder";
            this.colRecorder.Name = "colRecorder";
            this.colRecorder.Visible = true;
            // 
            // colRecordDate
            // 
            this.colRecordDate.Caption = "RecordDate";
            this.colRecordDate.FieldName = "RecordDate";
            this.colRecordDate.Name = "colRecordDate";
            this.colRecordDate.Visible = true;
            // 
            // colModifier
            // 
            this.colModifier.Caption = "Modifier";
            this.colModifier.FieldName = "Modifier";
            this.colModifier.Name = "colModifier";
            this.colModifier.Visible = true;
            // 
            // colModifyDate
            // 
            this.colModifyDate.Caption = "ModifyDate";
            this.colModifyDate.FieldName = "ModifyDate";
            this.colModifyDate.Name = "colModifyDate";
            this.colModifyDate.Visible = true;
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.popStartPlace);
            this.panelControl4.Controls.Add(this.btnSelect);
            this.panelControl4.Controls.Add(this.cboIsUse);
            this.panelControl4.Controls.Add(this.labelControl13);
            this.panelControl4.Controls.Add(this.txtUser_Name);
            this.panelControl4.Controls.Add(this.labelControl12);
            this.panelControl4.Controls.Add(this.txtUser_Code);
            this.panelControl4.Controls.Add(this.labelControl11);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(0, 137);
            this.panelControl4.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1196, 37);
            this.panelControl4.TabIndex = 11;
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(484, 8);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(87, 20);
            this.btnSelect.TabIndex = 6;
            this.btnSelect.Text = "查询";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // cboIsUse
            // 
            this.cboIsUse.EditValue = "Y";
            this.cboIsUse.Location = new System.Drawing.Point(378, 8);
            this.cboIsUse.Name = "cboIsUse";
            this.cboIsUse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboIsUse.Properties.Items.AddRange(new object[] {
            "",
            "Y",
            "N"});
            this.cboIsUse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboIsUse.Size = new System.Drawing.Size(100, 21);
            this.cboIsUse.TabIndex = 5;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(322, 11);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 4;
            this.labelControl13.Text = "是否启用";
            // 
            // txtUser_Name
            // 
            this.txtUser_Name.Location = new System.Drawing.Point(215, 8);
            this.txtUser_Name.Name = "txtUser_Name";
            this.txtUser_Name.Size = new System.Drawing.Size(100, 21);
            this.txtUser_Name.TabIndex = 3;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(173, 11);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(36, 14);
            this.labelControl12.TabIndex = 2;
            this.labelControl12.Text = "用户名";
            // 
            // txtUser_Code
            // 
            this.txtUser_Code.Location = new System.Drawing.Point(67, 8);
            this.txtUser_Code.Name = "txtUser_Code";
            this.txtUser_Code.Size = new System.Drawing.Size(100, 21);
            this.txtUser_Code.TabIndex = 1;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(13, 11);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "用户编码";
            // 
            // chkBind
            // 
            this.chkBind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkBind.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bdsceUsers, "MacBing", true));
            this.chkBind.EditValue = "N";
            this.chkBind.Location = new System.Drawing.Point(853, 4);
            this.chkBind.Name = "chkBind";
            this.chkBind.Properties.Caption = "绑定";
            this.chkBind.Properties.ValueChecked = "Y";
            this.chkBind.Properties.ValueUnchecked = "N";
            this.chkBind.Size = new System.Drawing.Size(48, 19);
            this.chkBind.TabIndex = 18;
            this.chkBind.Visible = false;
            // 
            // txtMacAddress
            // 
            this.txtMacAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMacAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsceUsers, "MacAddress", true));
            this.txtMacAddress.Enabled = false;
            this.txtMacAddress.Location = new System.Drawing.Point(282, 2);
            this.txtMacAddress.Name = "txtMacAddress";
            this.txtMacAddress.Size = new System.Drawing.Size(565, 21);
            this.txtMacAddress.TabIndex = 17;
            this.txtMacAddress.Visible = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(203, 5);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 16;
            this.labelControl4.Text = "MAC地址";
            this.labelControl4.Visible = false;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.tableLayoutPanel4);
            this.groupControl1.Controls.Add(this.txtMacAddress);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.chkBind);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 26);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1200, 488);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "系统用户";
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // FrmSysUserManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 536);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.Name = "FrmSysUserManage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统用户档案";
            this.Load += new System.EventHandler(this.FrmSysUserManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dstUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsceUsers)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbxUserInfo)).EndInit();
            this.gbxUserInfo.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lpedEmployeeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupCustArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popStartPlace)).EndInit();
            this.popStartPlace.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTransferPlace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetbaseAttem_Area1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartPlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lpedOprationCompanyCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdUseCompanyChild)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dstUseCompanyChild)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEmployeeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEmployee)).EndInit();
            this.pnlEmployee.ResumeLayout(false);
            this.pnlEmployee.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrdEmployee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserCode.Properties)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsPMan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSMan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSuperUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeadshiop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spedPwdDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEditUserState.Properties)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtByDept.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdscUserDept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetSysUserDept1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserPwdRe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrdUserInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvwUserInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboIsUse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMacAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
