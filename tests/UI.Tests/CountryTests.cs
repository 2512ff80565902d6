/*
 * Drives the country screen FrmCountry through add, reopen, edit, cancel and delete, checking each
 * step in the form's data and directly in T_baseCIQ_Country. It then checks that empty fields and
 * a duplicate code are refused. Unlike the company tests, values are set through EditValue. Edit
 * mode is entered by calling btnUpdate_ItemClick by reflection.
 */
using System.Data;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using Db = DAL.Db;

namespace UI.Tests
{
    public class CountryTests
    {
        static void Press(FrmCountry frm, string button)
        {
            Assert.True(UiThread.Press(frm, button), button + " is not enabled");
        }

        /// <summary>FrmCountry_Load hides btnUpdate on purpose, so the edit runs through its handler.</summary>
        static void Edit(FrmCountry frm)
        {
            UiThread.Run(() => UiThread.Call(frm, "btnUpdate_ItemClick", null, null));
        }

        static void Type(FrmCountry frm, string code, string name)
        {
            UiThread.Run(() =>
            {
                UiThread.Field<TextEdit>(frm, "txtCountry_Code").EditValue = code;
                UiThread.Field<TextEdit>(frm, "txtCountryName").EditValue = name;
            });
        }

        /// <summary>
        /// Focusing the matching row makes it the current one for edit and delete; no match leaves
        /// the focus unchanged.
        /// </summary>
        static void Focus(FrmCountry frm, string code)
        {
            UiThread.Run(() =>
            {
                GridView view = UiThread.Field<GridView>(frm, "gdvwCountry");
                for (int i = 0; i < view.RowCount; i++)
                    if ((string)view.GetRowCellValue(i, "Country_Code") == code) view.FocusedRowHandle = i;
            });
        }

        /// <summary>
        /// The delete check relies on this giving null once the code has no row.
        /// </summary>
        static string NameInDb(string code)
        {
            return (string)Db.Scalar("SELECT Country_Name FROM T_baseCIQ_Country WHERE Country_Code=@p0", code);
        }

        /// <summary>Add, reopen, edit (the saved row stays current after the reload), cancel an edit and delete, each reaching the database through the server.</summary>
        [Fact]
        public void CountriesAreAddedEditedCancelledAndDeleted()
        {
            // Removes a leftover ZZT so the add is not refused as a duplicate.
            Db.Execute("DELETE FROM T_baseCIQ_Country WHERE Country_Code='ZZT'");
            UiThread.Answer = System.Windows.Forms.DialogResult.Yes;
            FrmCountry frm = UiThread.Open<FrmCountry>();
            // The data set is filled while the form opens.
            Assert.True(UiThread.Field<DataSet>(frm, "dataSetCIQCountry1").Tables[0].Rows.Count > 0);
            UiThread.TakeMessages();

            Press(frm, "btnAdd");
            Type(frm, "ZZT", "测试国");
            Press(frm, "btnSave");
            Assert.Equal(new[] { "操作成功！" }, UiThread.TakeMessages());
            Assert.Equal("测试国", NameInDb("ZZT"));
            UiThread.Run(() => frm.Close());

            // Reopening shows that the new row is loaded back from the table, not only kept in the
            // closed form's data.
            frm = UiThread.Open<FrmCountry>();
            Assert.Contains(UiThread.Field<DataSet>(frm, "dataSetCIQCountry1").Tables[0].Rows.Cast<DataRow>(), r => (string)r["Country_Code"] == "ZZT");
            Focus(frm, "ZZT");
            Edit(frm);
            Type(frm, "ZZT", "改名国");
            Press(frm, "btnSave");
            Assert.Equal("改名国", NameInDb("ZZT"));
            // After the save reloads the list, the binding source still has ZZT as its current
            // row.
            Assert.Equal("ZZT", UiThread.Run(() => ((DataRowView)UiThread.Field<System.Windows.Forms.BindingSource>(frm, "bdsCountry").Current)["Country_Code"]));

            Focus(frm, "ZZT");
            Edit(frm);
            Type(frm, "ZZT", "不要的名字");
            Press(frm, "btnCancel");
            // Cancel puts the saved name back in the editor, and nothing reaches the table.
            Assert.Equal("改名国", UiThread.Run(() => UiThread.Field<TextEdit>(frm, "txtCountryName").Text));
            Assert.Equal("改名国", NameInDb("ZZT"));

            Focus(frm, "ZZT");
            Press(frm, "btnDelete");
            // The confirmation was answered Yes through UiThread.Answer, so the row is gone.
            Assert.Contains("确定删除吗？", UiThread.TakeMessages());
            Assert.Null(NameInDb("ZZT"));
            UiThread.Run(() => frm.Close());
        }

        /// <summary>An empty code or name is refused with its message; an existing code gives the database's primary-key refusal.</summary>
        [Fact]
        public void EmptyFieldsAndExistingCodesAreRefused()
        {
            // The smallest existing code is a sure duplicate; this expects the table to hold at
            // least one row.
            string existing = (string)Db.Scalar("SELECT MIN(Country_Code) FROM T_baseCIQ_Country");
            long count = (long)Db.Scalar("SELECT COUNT(*) FROM T_baseCIQ_Country");
            FrmCountry frm = UiThread.Open<FrmCountry>();
            UiThread.TakeMessages();

            Press(frm, "btnAdd");
            Type(frm, "", "无编号");
            Press(frm, "btnSave");
            Type(frm, "ZZE", "");
            Press(frm, "btnSave");
            Type(frm, existing, "重复");
            Press(frm, "btnSave");
            // Three refusals, one per save, in the order tried.
            Assert.Equal(new[] { "国家编号不能为空！", "国家名称不能为空！", "国家编号已存在！" }, UiThread.TakeMessages());
            Assert.Equal(count, (long)Db.Scalar("SELECT COUNT(*) FROM T_baseCIQ_Country"));
            // The duplicate did not overwrite the existing row's name.
            Assert.NotEqual("重复", NameInDb(existing));
            UiThread.Run(() => frm.Close());
        }
    }
}
