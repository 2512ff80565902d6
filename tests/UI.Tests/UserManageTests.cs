/*
 * Drives the Users screen end to end on the shared UI thread. Each test opens FrmSysUserManage
 * through UiThread.Open, types into its private controls found by reflection and presses its bar
 * buttons. It then checks the message box texts UiThread collected and the rows left in
 * T_sysUserManage. The constructor and Dispose both remove rows whose name starts with t_um_,
 * delete the saved grid layout and restore the Yes answer, so every test begins from the same
 * database and file state.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using UI.ClientPublic;
using Xunit;
using Db = DAL.Db;

namespace UI.Tests
{
    /// <summary>The Users screen (FrmSysUserManage) through the server stand-in and the database.</summary>
    public class UserManageTests : IDisposable
    {
        /// <summary>
        /// Every user these tests create starts with t_um_, the prefix the cleanup deletes by, so
        /// no seed user such as admin or lisi is touched.
        /// </summary>
        const string User = "t_um_user";
        /// <summary>
        /// Grid layout file for gdvwUserInfo under the startup folder; deleting it keeps the width
        /// saved in AddFindEditAndDeleteAUser from carrying into later tests or runs.
        /// </summary>
        static readonly string Layout = Path.Combine(Application.StartupPath, "GridViewColumnSet", "UI.FrmSysUserManage.gdvwUserInfo.xml");

        /// <summary>
        /// Sets the logged-in name that a saved row records as Recorder, then runs the cleanup so
        /// rows or a layout left by an interrupted run are gone, and drops texts left from an
        /// earlier test.
        /// </summary>
        public UserManageTests()
        {
            CommonData.UserName = "tester";
            Dispose();
            UiThread.TakeMessages();
        }

        /// <summary>
        /// Runs after each test and from the constructor; File.Delete does not fail on a missing
        /// file, so running it twice is harmless.
        /// </summary>
        public void Dispose()
        {
            Db.Execute("DELETE FROM T_sysUserManage WHERE User_Name LIKE 't\\_um\\_%'");
            File.Delete(Layout);
            // A test that set Answer to No would otherwise have later message boxes answered No.
            UiThread.Answer = DialogResult.Yes;
        }

        static T F<T>(Form frm, string name) { return UiThread.Field<T>(frm, name); }

        /// <summary>Fills the edit panel of a new user as the user types it.</summary>
        static void Type(Form frm, string userName, string company)
        {
            // Text goes through each editor's MaskBox, the inner text box keystrokes reach, while
            // the company lookup is set by EditValue; a null company leaves it empty for the
            // company check.
            UiThread.Run(() =>
            {
                F<TextEdit>(frm, "txtUserCode").MaskBox.Text = userName;
                F<TextEdit>(frm, "lpedEmployeeCode").MaskBox.Text = "测试员";
                // The same password twice, so the password match check passes unless a test
                // overwrites one of them afterwards.
                F<TextEdit>(frm, "txtPwd").MaskBox.Text = "pw1";
                F<TextEdit>(frm, "txtUserPwdRe").MaskBox.Text = "pw1";
                F<LookUpEdit>(frm, "lpedOprationCompanyCode").EditValue = company;
            });
        }

        /// <summary>Queries by user name, employee name and state (btnSelect); returns the rows shown.</summary>
        static int Select(Form frm, string userName, string employeeName, int state)
        {
            // The state is an index into cboIsUse: the edit test shows that after disabling, index
            // 1 finds 0 rows for the user and index 2 finds 1.
            return UiThread.Run(() =>
            {
                F<TextEdit>(frm, "txtUser_Code").MaskBox.Text = userName;
                F<TextEdit>(frm, "txtUser_Name").MaskBox.Text = employeeName;
                F<ComboBoxEdit>(frm, "cboIsUse").SelectedIndex = state;
                F<SimpleButton>(frm, "btnSelect").PerformClick();
                // Read inside the same Run, after the click handler has finished on the UI thread,
                // so the count reflects the new query.
                return F<BindingSource>(frm, "bdsceUsers").Count;
            });
        }

        static bool[] Checked(CheckedListBoxControl stocks)
        {
            // Check states in list order, read on the UI thread, so a test can compare them with
            // an array such as {true, false, true}.
            return UiThread.Run(() => Enumerable.Range(0, stocks.ItemCount).Select(i => stocks.GetItemChecked(i)).ToArray());
        }

        static DataRow Row(string userName)
        {
            // Reads the database, not the form, so it shows what a save committed; null means no
            // such user.
            DataTable t = Db.Fill(new DataSet(), "t", "SELECT * FROM T_sysUserManage WHERE User_Name = @p0", userName).Tables[0];
            return t.Rows.Count == 0 ? null : t.Rows[0];
        }

        /// <summary>
        /// Load; add a partner (so a sales man) with a business area picked by name and two warehouses;
        /// save the grid settings; find him again after reopening; edit him as the logged-in user
        /// (password, no longer sales man, disabled after a question); delete him.
        /// </summary>
        [Fact]
        public void AddFindEditAndDeleteAUser()
        {
            // Opening must have loaded the warehouse list, companies, departments and the existing
            // users, as the asserts below check.
            FrmSysUserManage frm = UiThread.Open<FrmSysUserManage>();
            CheckedListBoxControl stocks = F<CheckedListBoxControl>(frm, "checkedListBoxControl1");
            Assert.Equal("WH01-深圳仓", UiThread.Run(() => stocks.GetItemText(0)));
            Assert.True(F<DataSet>(frm, "dstUseCompanyChild").Tables[0].Rows.Count > 0);
            Assert.True(F<DataSet>(frm, "dataSetSysUserDept1").Tables[0].Rows.Count > 0);
            Assert.Single(F<DataSet>(frm, "dstUsers").Tables["T_sysUserManage"].Select("User_Name = 'admin'"));

            // Press is false for a disabled or hidden button, so asserting true also checks that
            // Add is available.
            Assert.True(UiThread.Press(frm, "btnAdd"));
            Type(frm, User, "SZA");
            PopupContainerEdit area = F<PopupContainerEdit>(frm, "popupCustArea");
            UiThread.Run(() =>
            {
                // Checking partner man must also check sales man and enable the area popup.
                F<CheckEdit>(frm, "chkIsPMan").Checked = true;
                Assert.True(F<CheckEdit>(frm, "chkIsSMan").Checked);
                Assert.True(area.Enabled);
                area.ShowPopup();
                // With radioGroup2 at index 1 the typed name is searched; simpleButton4 runs the
                // search and a double click on the result tree fills the popup and closes it.
                F<RadioGroup>(frm, "radioGroup2").SelectedIndex = 1;
                F<TextEdit>(frm, "txtStartPlace").MaskBox.Text = "深圳";
                F<SimpleButton>(frm, "simpleButton4").PerformClick();
                F<DevExpress.XtraTreeList.TreeList>(frm, "treeList3").PerformDoubleClick();
                Assert.False(area.IsPopupOpen);
                Assert.Equal("深圳", area.EditValue);
                // Checking items 0 and 2 fills radioGroup1 with only those two warehouses in list
                // order; the pick at index 1 is saved as StkCodeName, and both joined by ';' as
                // StkCodeList.
                stocks.SetItemChecked(0, true);
                stocks.SetItemChecked(2, true);
                RadioGroup radio = F<RadioGroup>(frm, "radioGroup1");
                Assert.Equal(new[] { "WH01-深圳仓", "WH03-广州仓" }, radio.Properties.Items.Cast<DevExpress.XtraEditors.Controls.RadioGroupItem>().Select(i => i.Value));
                radio.SelectedIndex = 1;
            });
            Assert.True(UiThread.Press(frm, "btnSave"));
            Assert.Equal(new[] { "添加成功！" }, UiThread.TakeMessages());
            DataRow row = Row(User);
            // The stored password is encrypted, so the expected value is computed with the same
            // PublicMethod.Encrypt.
            Assert.Equal(PublicMethod.Encrypt("pw1"), row["User_Pwd"]);
            // Several columns joined by | are compared in one assert; any mismatch shows the whole
            // line.
            Assert.Equal("tester|SZA|测试员", row["Recorder"] + "|" + row["Operation_Company_Code"] + "|" + row["Employee_Name"]);
            Assert.Equal("Y|Y|深圳", row["IsSalesMan"] + "|" + row["IsPartnerMan"] + "|" + row["OperationArea"]);
            Assert.Equal("WH01-深圳仓;WH03-广州仓", row["StkCodeList"]);
            Assert.Equal("WH03-广州仓", row["StkCodeName"]);

            // A width set on the column and then saved with btnSaveWeb must come back after the
            // screen is reopened.
            UiThread.Run(() => F<GridView>(frm, "gdvwUserInfo").Columns.ColumnByFieldName("User_Name").Width = 155);
            Assert.True(UiThread.Press(frm, "btnSaveWeb"));
            Assert.Equal(new[] { "网格设置保存成功！" }, UiThread.TakeMessages());
            UiThread.Run(() => frm.Close());

            // Backdating Change_Pwd_Date lets the later check, a date after the start of today,
            // prove the password change set it again.
            Db.Execute("UPDATE T_sysUserManage SET Change_Pwd_Date = '2000-01-01' WHERE User_Name = @p0", User);
            frm = UiThread.Open<FrmSysUserManage>();
            Assert.Equal(155, UiThread.Run(() => F<GridView>(frm, "gdvwUserInfo").Columns.ColumnByFieldName("User_Name").Width));
            // An employee name no user has gives no rows, while the first part of the saved name
            // finds him.
            Assert.Equal(0, Select(frm, User, "无此人", 1));
            Assert.Equal(1, Select(frm, User, "测试", 1));
            // The warehouses checked on save come back for the focused user after reopening.
            Assert.Equal(new[] { true, false, true }, Checked(F<CheckedListBoxControl>(frm, "checkedListBoxControl1")));

            // Editing as the logged-in user: the final assert shows the save also turns
            // CommonData.SysIsSalesMan to N.
            CommonData.UserName = User;
            CommonData.SysIsSalesMan = "Y";
            Assert.True(UiThread.Press(frm, "btnUpdate"));
            UiThread.Run(() =>
            {
                F<TextEdit>(frm, "txtPwd").MaskBox.Text = "pw2";
                F<TextEdit>(frm, "txtUserPwdRe").MaskBox.Text = "pw2";
                F<CheckEdit>(frm, "chkIsPMan").Checked = false;
                F<CheckEdit>(frm, "chkIsSMan").Checked = false;
                // Index 1 of comboBoxEdit1 is the choice that raises the disable question at save.
                F<ComboBoxEdit>(frm, "comboBoxEdit1").SelectedIndex = 1;
            });
            // Answering No stops the save: the row keeps UserDelState Y until the next press
            // answers Yes.
            UiThread.Answer = DialogResult.No;
            Assert.True(UiThread.Press(frm, "btnSave"));
            Assert.Equal(new[] { "禁用该用户会删除该用户的人员关系资料，是否继续？" }, UiThread.TakeMessages());
            Assert.Equal("Y", Row(User)["UserDelState"]);
            UiThread.Answer = DialogResult.Yes;
            Assert.True(UiThread.Press(frm, "btnSave"));
            Assert.Equal(new[] { "禁用该用户会删除该用户的人员关系资料，是否继续？", "修改成功" }, UiThread.TakeMessages());
            row = Row(User);
            // No longer a sales man, the area is cleared, and Modifier is the logged-in name set
            // above.
            Assert.Equal("N|N||" + User, row["UserDelState"] + "|" + row["IsSalesMan"] + "|" + row["OperationArea"] + "|" + row["Modifier"]);
            Assert.Equal(PublicMethod.Encrypt("pw2"), row["User_Pwd"]);
            Assert.True((DateTime)row["Change_Pwd_Date"] > DateTime.Today);
            Assert.Equal("N", CommonData.SysIsSalesMan);

            Assert.Equal(0, Select(frm, User, "", 1));
            Assert.Equal(1, Select(frm, User, "", 2));
            // The delete question is answered with Yes, so the row goes.
            Assert.True(UiThread.Press(frm, "btnDelete"));
            Assert.Equal(new[] { "确定删除吗？", "删除成功！" }, UiThread.TakeMessages());
            Assert.Null(Row(User));
            UiThread.Run(() => frm.Close());
        }

        /// <summary>
        /// The form's refusals (user name, company, employee name, password twice, a sales man's area)
        /// and the data layer's (an existing user name, its error shown) save nothing; cancel drops the row. A modified
        /// user that the data layer refuses keeps the form in its edit.
        /// </summary>
        [Fact]
        public void RefusedUsersAreNotSaved()
        {
            // Rows listed before Add, to show that cancel drops the unsaved row.
            FrmSysUserManage frm = UiThread.Open<FrmSysUserManage>();
            int count = UiThread.Run(() => F<BindingSource>(frm, "bdsceUsers").Count);
            Assert.True(UiThread.Press(frm, "btnAdd"));

            // The same new row is retyped before each check so only one field is wrong at a time.
            Type(frm, "", "SZA");
            Assert.True(UiThread.Press(frm, "btnSave"));
            Assert.Equal(new[] { "用户名不能为空！" }, UiThread.TakeMessages());

            Type(frm, "t_um_refused", null);
            Assert.True(UiThread.Press(frm, "btnSave"));
            Assert.Equal(new[] { "操作公司不能为空！" }, UiThread.TakeMessages());

            Type(frm, "t_um_refused", "SZA");
            UiThread.Run(() => F<TextEdit>(frm, "lpedEmployeeCode").MaskBox.Text = "");
            Assert.True(UiThread.Press(frm, "btnSave"));
            // The empty employee name shows no message box; the refusal is an error set on the
            // field.
            Assert.Empty(UiThread.TakeMessages());
            Assert.Equal("用户姓名不能为空", UiThread.Run(() => F<ErrorProvider>(frm, "errProvider").GetError(F<TextEdit>(frm, "lpedEmployeeCode"))));

            Type(frm, "t_um_refused", "SZA");
            UiThread.Run(() => F<TextEdit>(frm, "txtUserPwdRe").MaskBox.Text = "other");
            Assert.True(UiThread.Press(frm, "btnSave"));
            Assert.Equal(new[] { "两次输入的密码不一致！" }, UiThread.TakeMessages());

            Type(frm, "t_um_refused", "SZA");
            UiThread.Run(() =>
            {
                F<CheckEdit>(frm, "chkIsSMan").Checked = true;
                PopupContainerEdit area = F<PopupContainerEdit>(frm, "popupCustArea");
                area.ShowPopup();
                F<RadioGroup>(frm, "radioGroup2").SelectedIndex = 0;
                F<TextEdit>(frm, "txtStartPlace").MaskBox.Text = "HB-";
                F<SimpleButton>(frm, "simpleButton4").PerformClick();
                // The code search at index 0 finds a single area, proving it ran, before
                // simpleButton5 leaves the popup empty.
                Assert.Equal("北京", F<DataSet>(frm, "dataSetbaseAttem_Area1").Tables["T_baseAttem_Area"].Rows.Cast<DataRow>().Single()["Area_Name"]);
                F<SimpleButton>(frm, "simpleButton5").PerformClick();
                Assert.Equal("", area.Text);
            });
            Assert.True(UiThread.Press(frm, "btnSave"));
            Assert.Equal(new[] { "销售人员的业务区域不能为空！" }, UiThread.TakeMessages());
            // None of the refused saves above wrote the row.
            Assert.Null(Row("t_um_refused"));

            // Sales man is unchecked so the existing user name is the only reason left to refuse.
            UiThread.Run(() => F<CheckEdit>(frm, "chkIsSMan").Checked = false);
            Type(frm, "admin", "SZA");
            Assert.True(UiThread.Press(frm, "btnSave"));
            // The data layer's error names the user, and admin is still the only row with that
            // name.
            Assert.Contains("admin", UiThread.TakeMessages().Single());
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM T_sysUserManage WHERE User_Name = 'admin'"));

            Assert.True(UiThread.Press(frm, "btnCancel"));
            // After cancel and after refresh the list is back to its first count, with no message
            // shown.
            Assert.Equal(count, UiThread.Run(() => F<BindingSource>(frm, "bdsceUsers").Count));
            Assert.True(UiThread.Press(frm, "btnRefresh"));
            Assert.Equal(count, UiThread.Run(() => F<BindingSource>(frm, "bdsceUsers").Count));
            Assert.Empty(UiThread.TakeMessages());

            // another user deletes the user being edited: the error is shown and the edit stays open with what was typed
            Db.Execute("INSERT INTO T_sysUserManage (User_Name, User_State, UserDelState, Employee_Name, Operation_Company_Code) VALUES ('t_um_gone', 'Y', 'Y', '测试员', 'SZA')");
            // Inserted straight into the database, the user is found by the screen's query.
            Assert.Equal(1, Select(frm, "t_um_gone", "", 1));
            Assert.True(UiThread.Press(frm, "btnUpdate"));
            UiThread.Run(() => F<TextEdit>(frm, "txtPhoto").MaskBox.Text = "12345");
            // Deleted behind the form's back while it is in edit.
            Db.Execute("DELETE FROM T_sysUserManage WHERE User_Name = 't_um_gone'");
            Assert.True(UiThread.Press(frm, "btnSave"));
            // Only one message (the data layer's error) is expected; its text is not checked, but
            // the typed value must survive it.
            Assert.Single(UiThread.TakeMessages());
            Assert.Equal("12345", UiThread.Run(() => F<TextEdit>(frm, "txtPhoto").Text));
            Assert.True(UiThread.Press(frm, "btnCancel"));
            UiThread.Run(() => frm.Close());
        }

        /// <summary>Moving between users checks each one's warehouses (StkCodeList) and fills the radio group with them.</summary>
        [Fact]
        public void WarehousesFollowTheFocusedUser()
        {
            FrmSysUserManage frm = UiThread.Open<FrmSysUserManage>();
            BindingSource users = F<BindingSource>(frm, "bdsceUsers");
            CheckedListBoxControl stocks = F<CheckedListBoxControl>(frm, "checkedListBoxControl1");
            RadioGroup radio = F<RadioGroup>(frm, "radioGroup1");
            // Moving the BindingSource position is how the focused user changes here; admin has
            // the first two warehouses, lisi only the third.
            UiThread.Run(() => users.Position = users.Find("User_Name", "admin"));
            Assert.Equal(new[] { true, true, false }, Checked(stocks));
            Assert.Equal(2, UiThread.Run(() => radio.Properties.Items.Count));
            UiThread.Run(() => users.Position = users.Find("User_Name", "lisi"));
            Assert.Equal(new[] { false, false, true }, Checked(stocks));
            Assert.Equal("WH03-广州仓", UiThread.Run(() => radio.Properties.Items.Cast<DevExpress.XtraEditors.Controls.RadioGroupItem>().Single().Value));
            Assert.Empty(UiThread.TakeMessages());
            UiThread.Run(() => frm.Close());
        }
    }
}
