/*
 * Base Windows form for data-editing screens: it holds a DataSet and the BindingSource bound to
 * it, and offers public add, delete, cancel, select and save operations. Each operation checks
 * that the sources it needs are set, then calls a protected virtual hook that derived forms
 * override. Save ends pending edits, takes the changed rows, passes them to OnSave and raises
 * On_Saved, then OnSaved merges the result back and accepts changes. The default OnSave and
 * OnSelect return null, so without overrides Save only accepts changes locally. The protected
 * parameterless constructor leaves both sources null, so add, delete and cancel return without
 * acting and Save returns false.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraBars;



namespace UI.PublicControl {
    /// <summary>
    /// UI层界面父类
    /// </summary>
    public class FormBase : DevExpress.XtraEditors.XtraForm {
        #region 私有及,保护属性
        private DataSet m_ActiveDataSet;
        private BindingSource m_ActiveBindSource;


        #endregion

        #region 公开属性
        /// <summary>
        /// 控件操作的数据源：内存表存储
        /// </summary>
        public DataSet ActiveDataSet {
            get {
                return m_ActiveDataSet;
            }
            set {
                m_ActiveDataSet = value;
            }
        }

        /// <summary>
        /// 控件与内存表绑定的数据源
        /// </summary>
        public BindingSource ActiveBindSource {
            get {
                return m_ActiveBindSource;
            }
            set {
                m_ActiveBindSource = value;
            }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// 禁止用无具体参数的形式进行构造，必须提交内存表名称的具体构造进行新建
        /// </summary>
        protected FormBase() {

            InitializeComponent();
            m_ActiveDataSet = null;
            m_ActiveBindSource = null;

        }


        public FormBase(DataSet dsActive, BindingSource bdsActive) {
            InitializeComponent();
            m_ActiveDataSet = dsActive;
            m_ActiveBindSource = bdsActive;
        }
        #endregion

        #region 共有操作方法

        /// <summary>
        /// 新建一行
        /// </summary>
        public void AddNewRow() {
            // The guard is needed because the default OnAddNewRow dereferences the BindingSource.
            if (m_ActiveBindSource == null) return;

            OnAddNewRow();
        }
        /// <summary>
        /// 重新查询
        /// </summary>
        public System.Data.DataSet Select<T>(T selectParam) {
            return this.OnSelect<T>(selectParam);
        }

        /// <summary>
        /// 取消操作
        /// </summary>
        public void Cancel() {
            // Both sources are checked because the default OnCancel uses each of them.
            if (m_ActiveBindSource == null || m_ActiveDataSet == null) return;
            OnCancel();
        }
        #endregion

        #region 保存  （结束编辑》获取修改内存表》提交到数据库》合并数据到内存表》设置保存标志）
        public event EventHandler On_Saved;
        public bool Save() {
            Cursor oldCursor = this.Cursor;
            try {
                this.Cursor = Cursors.WaitCursor;
                if (m_ActiveBindSource != null) {
                    // EndEdit runs first so a value still being edited in a bound control reaches
                    // its DataRow before HasChanges runs; without it that last edit would not be
                    // saved.
                    m_ActiveBindSource.EndEdit();        //结束编辑状态
                }

                // With no DataSet, Save returns false even though the pending edit has already
                // been ended.
                if (m_ActiveDataSet == null) return false;

                DataSet dsChanged = null, dsResult = null;

                if (m_ActiveDataSet.HasChanges()) {
                    dsChanged = m_ActiveDataSet.GetChanges();                //提取变化了的内存表
                    if (dsChanged != null) {
                        // OnSave receives only the changed rows; the DataSet it returns, or null,
                        // decides how OnSaved updates the local data.
                        dsResult = this.OnSave(dsChanged);
                        if (On_Saved != null)
                        {
                            // The event is raised before OnSaved runs, so it fires even when the
                            // result later reports an error.
                            this.On_Saved.Invoke(this, new EventArgs());
                        }
                        return OnSaved(dsResult);                            //改变存储的内存表
                    }
                }

                // Having nothing to save counts as success.
                return true;
            } finally {
                // The cursor is restored in finally, so it comes back even if OnSave or an event
                // handler throws.
                this.Cursor = oldCursor;
            }
        }

        /// <summary>
        /// An "Error" extended property on the result is removed and gives false, leaving the local
        /// changes pending. A null result means nothing came back, so the local changes are
        /// accepted as saved.
        /// </summary>
        protected virtual bool OnSaved(DataSet dstResultData) {
            if (dstResultData != null) {
                if (dstResultData.ExtendedProperties["Error"] != null) {
                    dstResultData.ExtendedProperties.Remove("Error");
                    return false;
                }

                // Clear empties every table, so after Merge the DataSet holds only the rows in the
                // returned result.
                m_ActiveDataSet.Clear();                              // 清除已有的数据
                m_ActiveDataSet.Merge(dstResultData);                       //从新合并保存后的数据
                // Only the first row of the first table is checked (none, e.g. after deletions only,
                // is no error). On an error AcceptChanges is skipped, so the merged rows keep their
                // row states.
                if (dstResultData.Tables[0].Rows.Count > 0 && dstResultData.Tables[0].Rows[0].RowError.Trim() != "")//如果更新过程中出现了错误
                {
                    return false;
                }
                // Accepting marks the merged rows unchanged, so the next Save finds no changes.
                m_ActiveDataSet.AcceptChanges();
                return true;
            } else {
                m_ActiveDataSet.AcceptChanges();
                return true;
            }
        }

        /// <summary>
        /// Returning null makes OnSaved accept the changes locally without sending them anywhere.
        /// </summary>
        protected virtual DataSet OnSave(DataSet dsChanged) {
            return null;
        }


       
        #endregion

        #region 保护虚方法
        /// <summary>
        /// 设置默认的新建
        /// </summary>
        protected virtual void OnAddNewRow() {
            m_ActiveBindSource.AddNew();
        }

        /// <summary>
        /// 默认的删除为确认后删除
        /// </summary>
        public void DeleteCurrentRow() {
            if (m_ActiveBindSource == null) return;

            OnDeleteCurrentRow();
        }
        /// <summary>
        /// A row is removed only after a Yes answer; with no current row, a notice is shown
        /// instead.
        /// </summary>
        protected virtual void OnDeleteCurrentRow() {
            if (m_ActiveBindSource.Current != null) {
                DialogResult dr = MessageBox.Show("确定删除吗？", "操作提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes) {
                    m_ActiveBindSource.RemoveCurrent();
                }

            } else {
                MessageBox.Show("请选择删除行！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }


        /// <summary>
        /// 默认的操作为取消编辑状态、恢复最后保存的内存表状态、利用绑定数据源联动刷新
        /// </summary>
        protected virtual void OnCancel() {
            // The order matters: CancelEdit drops the edit in progress, RejectChanges restores
            // rows to their last accepted values, and ResetBindings(false) refreshes control
            // values without rereading the schema.
            m_ActiveBindSource.CancelEdit();
            m_ActiveDataSet.RejectChanges();
            m_ActiveBindSource.ResetBindings(false);
        }
        /// <summary>
        /// 默认的操作为直接返回空
        /// </summary>

        protected virtual DataSet OnSelect<T>(T selectParam) {
            return null;
        }
        #endregion

        #region 系统自动生成（加释放方法）
        private void FormBase_Load(object sender, EventArgs e) {

        }
        /// <summary>
        /// Disposing the designer container also disposes the image list created on it.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;
        protected System.Windows.Forms.ImageList baseimageList1;

        /// <summary>
        /// Derived forms can use the image list by index or by key, from 0 to 24.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBase));
            this.baseimageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // baseimageList1
            // 
            this.baseimageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("baseimageList1.ImageStream")));
            this.baseimageList1.TransparentColor = System.Drawing.Color.Transparent;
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
            // FormBase
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "FormBase";
            this.Load += new System.EventHandler(this.FormBase_Load);
            this.ResumeLayout(false);
        }

        #endregion

        #endregion

    }



}
