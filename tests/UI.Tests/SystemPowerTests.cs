/*
 * Tests the permissions screen FrmSystemPower against T_sysUserManage and T_sysUserFormPower.
 * Users are queried and double-clicked to load their permissions into a tree, nodes are checked,
 * and btnSave or btn_AddPower writes them for the chosen users. xUnit builds a new instance for
 * each test and disposes it afterwards. Every test therefore starts with the two users t_sp_a and
 * t_sp_b holding no permissions, and ends with them removed, the saved grid layout deleted and
 * UiThread.Answer back at Yes. Tree clicks are simulated by flipping a node and calling the form's
 * NodeMouseClick handler by reflection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using UI.ClientPublic;
using UI.WebClient;
using Xunit;
using Db = DAL.Db;

namespace UI.Tests
{
    /// <summary>The Permissions screen (FrmSystemPower) through the server stand-in and the database.</summary>
    public class SystemPowerTests : IDisposable
    {
        /// <summary>
        /// Written by btnWebSave; Dispose deletes it so that a saved column width cannot carry into
        /// another test.
        /// </summary>
        static readonly string Layout = Path.Combine(Application.StartupPath, "GridViewColumnSet", "UI.FrmSystemPower.dgvwUserInfo.xml");
        /// <summary>
        /// The confirmation btnSave shows; ConfirmAdd is the one btn_AddPower shows.
        /// </summary>
        const string Confirm = "确认保存信息？系统会先删除已有的权限再重新增加勾选的权限。";
        const string ConfirmAdd = "确认增加权限？系统只会增加勾选的权限，不会删除已有的权限。";

        public SystemPowerTests()
        {
            CommonData.UserName = "tester";
            // Dispose first removes anything an interrupted run left, so the inserts cannot
            // collide with existing users.
            Dispose();
            foreach (string user in new[] { "t_sp_a", "t_sp_b" })
                Db.Execute("INSERT INTO T_sysUserManage (User_Name, User_State, UserDelState, Employee_Name, Employee_ByDept, Operation_Company_Code)"
                    + " VALUES (@p0, 'Y', 'Y', '测试员', '测试部', 'SZB')", user);
            UiThread.TakeMessages();
        }

        public void Dispose()
        {
            // The backslashes escape the underscores, which LIKE otherwise reads as
            // single-character wildcards, so only names starting with t_sp_ are removed.
            Db.Execute("DELETE FROM T_sysUserFormPower WHERE User_Name LIKE 't\\_sp\\_%'");
            Db.Execute("DELETE FROM T_sysUserManage WHERE User_Name LIKE 't\\_sp\\_%'");
            File.Delete(Layout);
            UiThread.Answer = DialogResult.Yes;
        }

        static T F<T>(Form frm, string name) { return UiThread.Field<T>(frm, name); }

        /// <summary>Queries users by name, department and company; returns the names shown.</summary>
        static string[] Query(Form frm, string name, string dept, string company)
        {
            return UiThread.Run(() =>
            {
                F<TextBox>(frm, "textBox_UserName").Text = name;
                F<TextBox>(frm, "textBox_Department").Text = dept;
                F<TextBox>(frm, "textBox_Company").Text = company;
                F<Button>(frm, "button_Query").PerformClick();
                GridView view = F<GridView>(frm, "dgvwUserInfo");
                return Enumerable.Range(0, view.RowCount).Select(i => (string)view.GetRowCellValue(i, "User_Name")).ToArray();
            });
        }

        /// <summary>Double-clicks the user's row: his permissions are checked in the tree and he alone in the grid.</summary>
        static void DoubleClick(Form frm, string user)
        {
            UiThread.Run(() =>
            {
                GridView view = F<GridView>(frm, "dgvwUserInfo");
                // First throws when the user is not in the grid, so a query that lists him must
                // come first.
                view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => (string)view.GetRowCellValue(i, "User_Name") == user);
                F<GridControl>(frm, "dgrdUserInfo").PerformDoubleClick();
            });
        }

        static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            // Each node comes before its descendants, depth first, which is the tree order Checked
            // reports.
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));
        }

        static TreeNode Node(Form frm, string text) { return Nodes(F<TreeView>(frm, "tvwUserManage").Nodes).Single(n => n.Text == text); }

        /// <summary>The texts of the checked nodes, in tree order.</summary>
        static string Checked(Form frm)
        {
            return UiThread.Run(() => string.Join(",", Nodes(F<TreeView>(frm, "tvwUserManage").Nodes).Where(n => n.Checked).Select(n => n.Text)));
        }

        /// <summary>Clicks a node's check box: the box flips, then NodeMouseClick follows.</summary>
        static void Check(Form frm, string text)
        {
            UiThread.Run(() =>
            {
                TreeNode node = Node(frm, text);
                // The box is flipped before the handler runs, as with a real click, so the handler
                // sees the new state.
                node.Checked = !node.Checked;
                UiThread.Call(frm, "tvwUserManage_NodeMouseClick", node.TreeView, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0));
            });
        }

        static string Powers(string user)
        {
            // Empty when the user has none; sorting by Form_Code makes comparisons independent of
            // insert order.
            return string.Join(",", Db.Fill(new DataSet(), "t", "SELECT Form_Code FROM T_sysUserFormPower WHERE User_Name = @p0 ORDER BY Form_Code", user).Tables[0]
                .Rows.Cast<DataRow>().Select(r => r[0]));
        }

        /// <summary>
        /// Load users and the form/button tree; query a user; double-click him; check a button (its form
        /// and root follow); save; a save the server does not answer is told as failed; save the grid settings; after
        /// reopening his permissions show checked.
        /// </summary>
        [Fact]
        public void SavedPermissionsShowAgainAfterReopening()
        {
            FrmSystemPower frm = UiThread.Open<FrmSystemPower>();
            // Two roots, and one form node holding only its two button nodes.
            Assert.Equal("系统管理,基础资料", UiThread.Run(() => string.Join(",", F<TreeView>(frm, "tvwUserManage").Nodes.Cast<TreeNode>().Select(n => n.Text))));
            Assert.Equal("用户管理-新增,用户管理-删除", UiThread.Run(() => string.Join(",", Node(frm, "用户管理").Nodes.Cast<TreeNode>().Select(n => n.Text))));
            Assert.Single(F<DataSet>(frm, "dataSetSystemPower").Tables["T_sysUserManage"].Select("User_Name = 'admin'"));

            Assert.Equal(new[] { "t_sp_a" }, Query(frm, "t_sp_a", "测试", "贸易"));
            // A company filter he does not match leaves the grid empty; empty department and
            // company filters do not narrow it.
            Assert.Empty(Query(frm, "t_sp_a", "", "香港"));
            Assert.Equal(new[] { "t_sp_a" }, Query(frm, "t_sp_a", "", ""));
            DoubleClick(frm, "t_sp_a");
            Assert.Equal("t_sp_a", UiThread.Run(() => F<DevExpress.XtraEditors.TextEdit>(frm, "txtName").Text));
            Assert.Equal("", Checked(frm));
            Check(frm, "国家维护-新增");
            // Checking a button checks its form node and root as well.
            Assert.Equal("基础资料,国家维护,国家维护-新增", Checked(frm));
            Assert.True(UiThread.Press(frm, "btnSave"));
            Assert.Equal(new[] { Confirm, "操作成功！" }, UiThread.TakeMessages());
            // The three checked nodes are stored as three rows for the user.
            Assert.Equal("B020101,F02,F0201", Powers("t_sp_a"));
            string server = WebPath.ServerPath;
            // An unreachable server address makes the save fail; the old path is restored in
            // finally so later steps reach the server.
            WebPath.ServerPath = "http://127.0.0.1:1/";
            try { Assert.True(UiThread.Press(frm, "btnSave")); }
            finally { WebPath.ServerPath = server; }
            Assert.Equal(new[] { Confirm, "操作失败！" }, UiThread.TakeMessages().Where((m, i) => i != 1)); // the second is the error

            UiThread.Run(() => F<GridView>(frm, "dgvwUserInfo").Columns.ColumnByFieldName("User_Name").Width = 133);
            Assert.True(UiThread.Press(frm, "btnWebSave"));
            Assert.True(UiThread.Press(frm, "btnRefresh"));
            // Refresh reloads without duplicating: admin is still listed once, and the tree keeps
            // its 12 nodes.
            Assert.Single(F<DataSet>(frm, "dataSetSystemPower").Tables["T_sysUserManage"].Select("User_Name = 'admin'"));
            Assert.Equal(12, UiThread.Run(() => Nodes(F<TreeView>(frm, "tvwUserManage").Nodes).Count()));
            UiThread.Run(() => frm.Close());

            frm = UiThread.Open<FrmSystemPower>();
            // Reopening applies the width saved by btnWebSave above.
            Assert.Equal(133, UiThread.Run(() => F<GridView>(frm, "dgvwUserInfo").Columns.ColumnByFieldName("User_Name").Width));
            DoubleClick(frm, "t_sp_a");
            Assert.Equal("基础资料,国家维护,国家维护-新增", Checked(frm));
            // These are the messages left since the failed save; the layout save was the only one,
            // so neither the refresh nor the reopening showed any.
            Assert.Equal(new[] { "保存网络设置成功！" }, UiThread.TakeMessages());
            UiThread.Run(() => frm.Close());
        }

        /// <summary>
        /// Save replaces each checked user's permissions by the checked nodes, add keeps the ones he had;
        /// saving with no node checked clears them; with no user checked both say so.
        /// </summary>
        [Fact]
        public void SaveReplacesAndAddKeepsPermissions()
        {
            // Gives t_sp_a two existing permissions, copied with their names from T_sysFormPower.
            foreach (string code in new[] { "F02", "F0201" })
                Db.Execute("INSERT INTO T_sysUserFormPower (User_Name, Form_Code, Form_Name) SELECT 't_sp_a', Form_Code, Form_Name FROM T_sysFormPower WHERE Form_Code = @p0", code);
            FrmSystemPower frm = UiThread.Open<FrmSystemPower>();
            Assert.Equal(new[] { "t_sp_a", "t_sp_b" }, Query(frm, "t_sp_", "", ""));
            Assert.True(UiThread.Press(frm, "btnSave"));
            Assert.True(UiThread.Press(frm, "btn_AddPower"));
            // With no user ticked, save refuses at once, while add asks for confirmation first and
            // then refuses.
            Assert.Equal(new[] { "请选择用户！", ConfirmAdd, "请选择用户！" }, UiThread.TakeMessages());

            DoubleClick(frm, "t_sp_a");
            Assert.Equal("基础资料,国家维护", Checked(frm));
            // Unchecking the root clears its form; checking a form checks its root and all its
            // buttons.
            Check(frm, "基础资料");
            Check(frm, "用户管理");
            Assert.Equal("系统管理,用户管理,用户管理-新增,用户管理-删除", Checked(frm));
            UiThread.Run(() =>
            {
                // the user ticks t_sp_b's box in the grid
                DataGridView grid = F<GridControl>(frm, "dgrdUserInfo").InnerGrid;
                // Row index 1 matches the second name listed by the query above; a mouse-down on
                // its check-box cell ticks it.
                UiThread.Call(grid, "OnCellMouseDown", new DataGridViewCellMouseEventArgs(grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "CheckBox").Index,
                    1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)));
            });
            Assert.True(UiThread.Press(frm, "btn_AddPower"));
            // Add appends to t_sp_a's existing two permissions and gives t_sp_b the four checked
            // nodes.
            Assert.Equal("B010101,B010102,F01,F0101,F02,F0201", Powers("t_sp_a"));
            Assert.Equal("B010101,B010102,F01,F0101", Powers("t_sp_b"));
            Assert.True(UiThread.Press(frm, "btnSave"));
            // Save replaces, so t_sp_a loses the two he had before.
            Assert.Equal("B010101,B010102,F01,F0101", Powers("t_sp_a"));
            // Add produced only its confirmation; the success message belongs to the save.
            Assert.Equal(new[] { ConfirmAdd, Confirm, "操作成功！" }, UiThread.TakeMessages());

            Check(frm, "系统管理");
            // Unchecking the only checked root clears the whole tree.
            Assert.Equal("", Checked(frm));
            Assert.True(UiThread.Press(frm, "btnSave"));
            Assert.Equal(new[] { Confirm, "操作成功！" }, UiThread.TakeMessages());
            // Saving with nothing checked clears both users' permissions.
            Assert.Equal("", Powers("t_sp_a") + Powers("t_sp_b"));
            Assert.True(UiThread.Press(frm, "btn_AddPower"));
            // Add, by contrast, refuses an empty selection after confirming.
            Assert.Equal(new[] { ConfirmAdd, "请先勾选权限。" }, UiThread.TakeMessages());
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM T_sysUserFormPower WHERE User_Name LIKE 't\\_sp\\_%'"));

            Assert.True(UiThread.Press(frm, "btn_SelAll"));
            // Select-all and unselect-all set the CheckBox column on every loaded user row.
            Assert.True(F<DataSet>(frm, "dataSetSystemPower").Tables["T_sysUserManage"].Rows.Cast<DataRow>().All(r => (bool)r["CheckBox"]));
            Assert.True(UiThread.Press(frm, "btn_UnSel"));
            Assert.True(F<DataSet>(frm, "dataSetSystemPower").Tables["T_sysUserManage"].Rows.Cast<DataRow>().All(r => !(bool)r["CheckBox"]));
            UiThread.Run(() => frm.Close());
        }

        /// <summary>Unchecking a node unchecks its children, and its parents once none of their children is checked.</summary>
        [Fact]
        public void UncheckingFollowsTheTree()
        {
            FrmSystemPower frm = UiThread.Open<FrmSystemPower>();
            Check(frm, "系统管理");
            // The root, its three forms and their four buttons make eight nodes.
            Assert.Equal(8, Checked(frm).Split(',').Length);
            Check(frm, "用户管理-新增");
            // A sibling button that is still checked keeps its form and root checked.
            Assert.Equal("系统管理,用户管理,用户管理-删除,权限设置,权限设置-保存,操作公司,操作公司-保存", Checked(frm));
            Check(frm, "权限设置");
            Check(frm, "操作公司");
            Check(frm, "用户管理-删除");
            // Once no child is checked, the root is unchecked too.
            Assert.Equal("", Checked(frm));
            // Checking and unchecking raise no messages.
            Assert.Empty(UiThread.TakeMessages());
            UiThread.Run(() => frm.Close());
        }
    }
}
