/*
 * Exercises the child-company screen FrmSysUse_Company against the T_sysUseCompany_Child table.
 * Helpers press its buttons, type into the masked editors, focus grid rows by code and read rows
 * straight from the table. Control access goes through UiThread, and database checks go through
 * Db. The tests share that table and the static CommonData.UserName and UiThread.Answer, and the
 * ones that insert rows first delete their codes. After opening the form, each test drains
 * UiThread.TakeMessages so that later assertions see only the messages from the step under test.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using UI.ClientPublic;
using Xunit;
using Db = DAL.Db;

namespace UI.Tests
{
    public class CompanyTests
    {
        static void Press(Form frm, string button)
        {
            Assert.True(UiThread.Press(frm, button), button + " is not enabled");
        }

        static TextEdit Edit(Form frm, string name)
        {
            return UiThread.Field<TextEdit>(frm, name);
        }

        /// <summary>Types into the edit panel as a user does, through the editors' masks.</summary>
        static void Type(Form frm, string child, string parent, string name)
        {
            UiThread.Run(() =>
            {
                // A null child leaves the code editor untouched; the edit steps pass null because
                // that editor is disabled once btnUpdate is pressed.
                if (child != null) Edit(frm, "txtChild_Company_Code").MaskBox.Text = child;
                Edit(frm, "txtParent_Company_Code").MaskBox.Text = parent;
                Edit(frm, "txtCompany_Name_CH").MaskBox.Text = name;
            });
        }

        /// <summary>
        /// Focusing the matching row is what loads it into the edit panel; if no row matches, the
        /// focus stays where it was.
        /// </summary>
        static void Focus(Form frm, string child)
        {
            UiThread.Run(() =>
            {
                GridView view = UiThread.Field<GridView>(frm, "gdvwUseCompanyChild");
                for (int i = 0; i < view.RowCount; i++)
                    if ((string)view.GetRowCellValue(i, "Child_Company_Code") == child) view.FocusedRowHandle = i;
            });
        }

        /// <summary>
        /// FirstOrDefault makes this null when the code has no row, and the final delete check
        /// relies on that.
        /// </summary>
        static DataRow InDb(string child)
        {
            return Db.Fill(new DataSet(), "t", "SELECT * FROM T_sysUseCompany_Child WHERE Child_Company_Code=@p0", child).Tables[0].Rows.Cast<DataRow>().FirstOrDefault();
        }

        /// <summary>The list is ordered by parent; add, focus-to-load, edit, cancel and delete reach the database with the user's name; a failed delete is not sent again.</summary>
        [Fact]
        public void CompaniesAreListedAddedEditedAndDeleted()
        {
            // Clears leftovers so the add of TQA is not refused as existing, then puts TQD back so
            // the screen lists a row that is later removed underneath it.
            Db.Execute("DELETE FROM T_sysUseCompany_Child WHERE Child_Company_Code IN ('TQA','TQD')");
            Db.Execute("INSERT INTO T_sysUseCompany_Child (Child_Company_Code, Parent_Company_Code, Company_Name_CH) VALUES ('TQD', 'SZX', '已被删除')");
            CommonData.UserName = "tester";
            // Confirmation questions, such as the one before a delete, are answered Yes.
            UiThread.Answer = DialogResult.Yes;
            FrmSysUse_Company frm = UiThread.Open<FrmSysUse_Company>();
            string[] parents = UiThread.Field<DataSet>(frm, "dataSetSysUse_Company1").Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["Parent_Company_Code"]).ToArray();
            // Comparing with an ordinal sort of the same array checks that the loaded rows arrive
            // ordered by parent code, whatever the data.
            Assert.Equal(parents.OrderBy(p => p, System.StringComparer.Ordinal), parents);
            UiThread.TakeMessages();

            Press(frm, "btnAdd");
            Type(frm, "TQA", "SZX", "测试子公司");
            Press(frm, "btnSave");
            Assert.Equal(new[] { "新增成功！" }, UiThread.TakeMessages());
            Assert.Equal("测试子公司", InDb("TQA")["Company_Name_CH"]);
            Assert.Equal("tester", InDb("TQA")["Recorder"]);

            Focus(frm, "TQA");
            Assert.Equal("测试子公司", UiThread.Run(() => Edit(frm, "txtCompany_Name_CH").Text));
            Press(frm, "btnUpdate");
            // In edit mode the child code, which is the row's key, cannot be changed.
            Assert.False(UiThread.Run(() => Edit(frm, "txtChild_Company_Code").Enabled));
            Type(frm, null, "HKG", "改名子公司");
            Press(frm, "btnSave");
            Assert.Equal(new[] { "修改成功！" }, UiThread.TakeMessages());
            Assert.Equal("HKG", InDb("TQA")["Parent_Company_Code"]);
            Assert.Equal("tester", InDb("TQA")["Modifier"]);

            Focus(frm, "TQA");
            Press(frm, "btnUpdate");
            Type(frm, null, "SZX", "不要的名字");
            // Cancel discards the typed values; refocusing reloads the row, which still shows the
            // name saved before.
            Press(frm, "btnCancel");
            Focus(frm, "TQA");
            Assert.Equal("改名子公司", UiThread.Run(() => Edit(frm, "txtCompany_Name_CH").Text));

            // TQD vanishes from the table while the grid still lists it, so its delete fails.
            Db.Execute("DELETE FROM T_sysUseCompany_Child WHERE Child_Company_Code='TQD'");
            Focus(frm, "TQD");
            Press(frm, "btnDelete");
            // The failed delete shows two messages; their texts are not checked.
            Assert.Equal(2, UiThread.TakeMessages().Count);
            Focus(frm, "TQA");
            Press(frm, "btnDelete");
            // Exactly the confirmation and the success message for TQA, so the failed TQD delete
            // is not sent again with it.
            Assert.Equal(new[] { "确定删除吗？", "删除成功！" }, UiThread.TakeMessages());
            Assert.Null(InDb("TQA"));
            UiThread.Run(() => frm.Close());
        }

        /// <summary>The masks, an empty field, an unknown parent and an existing child code are each refused, and nothing is saved.</summary>
        [Fact]
        public void BadInputIsRefused()
        {
            // Db.Scalar returns COUNT(*) as a long here; the same count is compared at the end to
            // show that no refused save added a row.
            long count = (long)Db.Scalar("SELECT COUNT(*) FROM T_sysUseCompany_Child");
            FrmSysUse_Company frm = UiThread.Open<FrmSysUse_Company>();
            UiThread.TakeMessages();
            Press(frm, "btnAdd");

            // The masks refuse both values, so the editors stay empty instead of holding them.
            Type(frm, "abc", "SZ1", "x");
            Assert.Equal("", UiThread.Run(() => Edit(frm, "txtChild_Company_Code").Text));
            Assert.Equal("", UiThread.Run(() => Edit(frm, "txtParent_Company_Code").Text));

            Type(frm, "TQB", "SZX", "");
            Press(frm, "btnSave");
            // An empty field is reported through the form's ErrorProvider on that editor, not as a
            // message, since only two messages are expected below.
            ErrorProvider error = UiThread.Field<ErrorProvider>(frm, "error");
            Assert.Equal("不允许为空!", UiThread.Run(() => error.GetError(Edit(frm, "txtCompany_Name_CH"))));

            // QQQ is taken as an unknown parent and SZA as an existing child code; each save is
            // refused with its own message, in this order.
            Type(frm, "TQB", "QQQ", "测试");
            Press(frm, "btnSave");
            Type(frm, "SZA", "SZX", "测试");
            Press(frm, "btnSave");
            Assert.Equal(new[] { "输入的母公司编码有误!", "输入的子公司编码已经存在!" }, UiThread.TakeMessages());
            Assert.Equal(count, (long)Db.Scalar("SELECT COUNT(*) FROM T_sysUseCompany_Child"));
            UiThread.Run(() => frm.Close());
        }

        /// <summary>A code typed only in part keeps the focus in its field and is not saved; a whole code is.</summary>
        [Fact]
        public void APartlyTypedCodeCannotBeLeft()
        {
            Db.Execute("DELETE FROM T_sysUseCompany_Child WHERE Child_Company_Code IN ('TQ','TQC')");
            FrmSysUse_Company frm = UiThread.Open<FrmSysUse_Company>();
            UiThread.TakeMessages();
            Press(frm, "btnAdd");
            Type(frm, null, "SZX", "测试");
            TextEdit child = Edit(frm, "txtChild_Company_Code");
            // Two characters are typed while the code editor has the focus, then the focus is
            // moved away; the partial code keeps it.
            UiThread.Run(() => { child.Focus(); child.MaskBox.Text = "TQ"; Edit(frm, "txtCompany_Name_CH").Focus(); });
            Assert.True(UiThread.Run(() => child.ContainsFocus));
            Press(frm, "btnSave");
            UiThread.TakeMessages();
            Assert.Null(InDb("TQ"));

            // An emptied code no longer holds the focus, and the save then flags it as empty
            // through the ErrorProvider.
            UiThread.Run(() => { child.MaskBox.Text = ""; Edit(frm, "txtCompany_Name_CH").Focus(); });
            Assert.False(UiThread.Run(() => child.ContainsFocus));
            Press(frm, "btnSave");
            Assert.Equal("不允许为空!", UiThread.Run(() => UiThread.Field<ErrorProvider>(frm, "error").GetError(child)));

            // A complete code saves normally; the row is removed afterwards so the next run can
            // add it again.
            UiThread.Run(() => child.MaskBox.Text = "TQC");
            Press(frm, "btnSave");
            Assert.Equal(new[] { "新增成功！" }, UiThread.TakeMessages());
            Assert.NotNull(InDb("TQC"));
            Db.Execute("DELETE FROM T_sysUseCompany_Child WHERE Child_Company_Code='TQC'");
            UiThread.Run(() => frm.Close());
        }

        /// <summary>"Save grid settings" keeps the view's layout, and the screen applies it the next time it opens.</summary>
        [Fact]
        public void GridLayoutIsRestoredOnTheNextOpen()
        {
            FrmSysUse_Company frm = UiThread.Open<FrmSysUse_Company>();
            UiThread.Run(() =>
            {
                // Hides one column and widens another so the saved layout differs from the
                // designed one.
                UiThread.Field<GridColumn>(frm, "colRegister_Code").Visible = false;
                UiThread.Field<GridColumn>(frm, "colCompany_Name_CH").Width = 222;
            });
            UiThread.TakeMessages();
            Press(frm, "btnWebSave");
            Assert.Equal(new[] { "网格设置保存成功！" }, UiThread.TakeMessages());
            UiThread.Run(() => frm.Close());

            // The layout file is named after the form's full type name and the grid view, under
            // GridViewColumnSet in the start folder.
            string file = Path.Combine(Application.StartupPath, "GridViewColumnSet", "UI.FrmSysUse_Company.gdvwUseCompanyChild.xml");
            try
            {
                Assert.True(File.Exists(file));
                frm = UiThread.Open<FrmSysUse_Company>();
                Assert.False(UiThread.Run(() => UiThread.Field<GridColumn>(frm, "colRegister_Code").Visible));
                Assert.Equal(222, UiThread.Run(() => UiThread.Field<GridColumn>(frm, "colCompany_Name_CH").Width));
                UiThread.Run(() => frm.Close());
            }
            finally
            {
                // The file is deleted even when an assertion fails, so later opens of the screen
                // start from the designed layout.
                File.Delete(file);
            }
        }
    }
}
