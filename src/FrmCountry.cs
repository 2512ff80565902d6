/*
 * A maintenance form for the country table T_baseCIQ_Country: the grid lists every row from the
 * typed DataSet and the two bound text boxes edit whichever row bdsCountry holds as current. The
 * toolbar handlers switch the form between an idle state (SetInitState: editors locked, grid
 * usable) and an editing state (SetUpdateState: editors open, grid locked). Before each base
 * helper call (AddNewRow, DeleteCurrentRow, Save, Cancel, Select), the handler assigns
 * ActiveDataSet and ActiveBindSource to this form's DataSet and binding source. OnSelect and
 * OnSave supply the query and the web-service save. After a save, the refresh repositions the grid
 * to the remembered country name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using System.Web;
using DevExpress.XtraBars;


namespace UI
{
    public partial class FrmCountry : UI.PublicControl.FormBase
    {
      #region  自定义变量
        public FrmCountry()
        {
            InitializeComponent();
          
        }
        /// <summary>
        /// Holds btnUpdate's visibility as read during load.
        /// </summary>
        DevExpress.XtraBars.BarItemVisibility mIsUpdate = BarItemVisibility.Never;
        int mActiveItem = -1;
        /// <summary>
        /// Written as 0 by Add, 1 by Update and 2 by Cancel; -1 until one of them runs.
        /// </summary>
        int mState = -1;
        /// <summary>
        /// Country_Name of the row that was current after the last save; refresh uses it to find
        /// that row again, and an empty value means no repositioning.
        /// </summary>
        string mActiveRow = "";

        #endregion

        #region 窗体加载事件
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmCountry_Load(object sender, EventArgs e)
        {
            try
            {
                ClientPublic.DGviewSave.InitDGViewXtra(gdvwCountry);
                // Loads the table through the refresh handler, which ignores its null sender and
                // args.
                btnRefresh_ItemClick(null, null);
                this.mIsUpdate = btnUpdate.Visibility;
                btnUpdate.Visibility = mIsUpdate;
                this.Cursor = Cursors.WaitCursor;

                PassDengerword(); //2007-12-25 处理危险字符

                // The Update button is hidden here, whatever visibility was captured above.
                btnUpdate.Visibility = BarItemVisibility.Never;
            }
            catch (Exception ex)
            {
                ClientPublic.FrmErrHandle.ErrorLogShow(ex);
            }
            finally
            {
                // Runs even when loading throws, so the form always starts in the idle state.
                SetInitState();
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region 输入危险字符处理

        /// <summary>
        /// Trims the name text and passes it through InputText with a limit of 100, matching the
        /// editor's MaxLength; a null EditValue is skipped and the code editor is not touched.
        /// </summary>
        public void PassDengerword()
        {
            //2007-12-20智能化处理危险字符
            if (txtCountryName.EditValue != null)
            {
                txtCountryName.EditValue = UI.ClientPublic.PublicMethod.InputText(txtCountryName.EditValue.ToString().Trim(), 100);
            }
        }
        #endregion

        #region 窗体状态设置
        /// <summary>
        /// 设置业务窗体初始状态
        /// </summary>
        private void SetInitState()
        {
            // With the editors disabled, the bound fields cannot change the current row until Add
            // or Update opens them.
            this.txtCountryName.Enabled = false;
            this.txtCountry_Code.Enabled = false;

            this.btnAdd.Enabled = true;
            this.btnUpdate.Enabled = true;
            this.btnSave.Enabled = false;
            this.btnCancel.Enabled = false;
            this.btnDelete.Enabled = true;
            this.btnRefresh.Enabled = true;
            this.gdrdCountry.Enabled = true;
        }
        #endregion

        #region 添加单位事件
        private void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Points the base helpers at this form's DataSet before AddNewRow appends the
                // blank row the editors will fill.
                this.mState = 0;
                this.ActiveDataSet = this.dataSetCIQCountry1;
                this.ActiveBindSource = bdsCountry;
                AddNewRow();
                SetUpdateState();
                this.txtCountry_Code.Focus();
            }
            catch (Exception ex)
            {
                ClientPublic.FrmErrHandle.ErrorLogShow(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        //设置工具条窗体状态
        private void SetUpdateState()
        {
            this.btnAdd.Enabled = false;
            this.btnUpdate.Enabled = false;
            this.btnSave.Enabled = true;
            this.btnCancel.Enabled = true;
            this.btnDelete.Enabled = false;
            this.btnRefresh.Enabled = false;
            this.txtCountryName.Enabled = true;
            this.txtCountry_Code.Enabled = true;
            this.gdrdCountry.Enabled = false;
        }

        #endregion

        #region 修改单位事件
        private void btnUpdate_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // With no current row, as in an empty table, it returns before entering the edit
                // state; otherwise edits go straight into the current row through the bindings.
                if (bdsCountry.Current == null) return;
                this.Cursor = Cursors.WaitCursor;
                this.mState = 1;
                SetUpdateState();
                this.ActiveDataSet = this.dataSetCIQCountry1;
                this.ActiveBindSource = bdsCountry;
            }
            catch (Exception ex)
            {
                ClientPublic.FrmErrHandle.ErrorLogShow(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region 删除项目事件
        private void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Deletes the current row and saves at once, with no confirmation, then reloads;
                // the finally block restores the idle state even if the save fails.
                if (bdsCountry.Current == null) return;
                this.Cursor = Cursors.WaitCursor;

                this.ActiveDataSet = this.dataSetCIQCountry1;
                this.ActiveBindSource = bdsCountry;
                DeleteCurrentRow();
                Save();

                btnRefresh_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                ClientPublic.FrmErrHandle.ErrorLogShow(ex);
            }
            finally
            {
                SetInitState();
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region 取消更改事件
        private void btnCancel_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.mState = 2;
                MyCancel();
            }
            catch (Exception ex)
            {
                ClientPublic.FrmErrHandle.ErrorLogShow(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void MyCancel()
        {
            // Cancel runs before the state reset, so the editors are locked only after the base
            // has handled the pending change.
            Cancel();
            SetInitState();
        }
        #endregion

        #region 刷新记录事件
        private void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Processes the text in the name box before the table is reloaded.
                PassDengerword(); //2007-12-25 处理危险字符

                this.ActiveDataSet = this.dataSetCIQCountry1;
                this.ActiveBindSource = bdsCountry;
                // The argument is never read; OnSelect always runs the full query.
                DataSet ds = Select<string>(null);
                // Renaming the returned table lets Merge fill the typed table that bdsCountry
                // names as its DataMember; Clear first drops rows that no longer exist.
                ds.Tables[0].TableName = "T_baseCIQ_Country";
                this.dataSetCIQCountry1.Clear();
                this.dataSetCIQCountry1.Merge(ds);
                // For example, after saving a row named France, the grid moves back to the row
                // whose Country_Name is France.
                if (mActiveRow != "") bdsCountry.Position = bdsCountry.Find("Country_Name", mActiveRow);
            }
            catch (Exception ex)
            {
                ClientPublic.FrmErrHandle.ErrorLogShow(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 查询国家档案
        /// </summary>
        protected override DataSet OnSelect<T>(T selectParam)
        {
            // Fetches every column and row, ordered by Country_Code.
            return new WebClient.WebClientPublic().GetDataSetbysql("SELECT * FROM T_baseCIQ_Country ORDER BY Country_Code");
        }

        /// <summary>
        /// 保存国家档案的改动
        /// </summary>
        protected override DataSet OnSave(DataSet dsChanged)
        {
            // Sends the changed rows to UpdateCIQCountry on DALCIQCountry through the generic
            // web-service call and casts its result to a DataSet.
            return (DataSet)new WebClient.WebClientPublic().WebServiceCommonMethod(typeof(DAL.DALCIQCountry), "UpdateCIQCountry", new object[] { dsChanged });
        }
        #endregion

        #region 保存记录事件
        private void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                PassDengerword(); //2007-12-25 处理危险字符
                  // Both fields are required; an empty one shows a message, takes the focus and
                  // returns with the form still in the edit state.
                  if (this.txtCountry_Code.Text.Trim() == "")
                    {
                        MessageBox.Show("国家编号不能为空！");
                        this.txtCountry_Code.Focus();
                        return;
                    }


                    if (this.txtCountryName.Text.Trim() == "")
                    {
                        MessageBox.Show("国家名称不能为空！");
                        this.txtCountryName.Focus();
                        return;
                    }

                if (ValidateNull() == true)
                {
                   
                    // Commits the editors' pending values into the DataRow so that Save sees them
                    // as changes.
                    bdsCountry.EndEdit();

                    Save();
                    MessageBox.Show("操作成功！");
                    // Records the saved row's name before the refresh so the reload can find it
                    // again.
                    SetActiveRow();
                    SetInitState();
                    btnRefresh_ItemClick(null, null);

                }

            }
            catch (Exception ex)
            {
               

                // Errors are sorted by their message text: a primary-key violation is reported as
                // a duplicate country code and the form stays in the edit state, while the message
                // about a null dataSet parameter is handled like a successful save.
                if (ex.Message.Contains("违反了 PRIMARY KEY 约束 'PK_T_BASECIQ_COUNTRY'"))
                    MessageBox.Show("国家编号已存在！");
                else if (ex.Message.Contains("“dataSet”参数不能为空"))
                {
                    MessageBox.Show("操作成功！");
                    SetActiveRow();
                    SetInitState();
                    btnRefresh_ItemClick(null, null); 
                }
               
                else
                ClientPublic.FrmErrHandle.ErrorLogShow(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private bool ValidateNull()
        {
            // True only when both boxes hold non-empty text after trimming.
            if (this.txtCountryName.Text.Trim() != null 
                && this.txtCountryName.Text.Trim() != "" 
                && this.txtCountry_Code.Text.Trim() != null 
                && this.txtCountry_Code.Text.Trim() != "")
                return true;
            else
                return false;
        }
        #endregion

        #region 记住前面的记录定位
        private void SetActiveRow()
        {
            if (bdsCountry.Current != null)
            {
                // Reads the name from the current DataRowView; the refresh handler later searches
                // by this value.
                mActiveRow = ((DataRowView)bdsCountry.Current)["Country_Name"].ToString();
                if (mActiveRow != "")
                {
                    bdsCountry.Position = bdsCountry.Find("Country_Name", mActiveRow);
                }
            }
        }
        #endregion

        #region 关闭窗体
        private void btnExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Closes the form without saving any pending edit.
            this.Close();
        }
        #endregion
    }
}
