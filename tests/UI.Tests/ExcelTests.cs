using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using UI.ClientPublic;
using Xunit;

namespace UI.Tests
{
    /// <summary>ExcelManager's exports (the user names the file in the save dialog) and DGviewSave.InitDGView.</summary>
    public class ExcelTests
    {
        static readonly string Dir = Path.Combine(Path.GetTempPath(), "exceltests-" + Guid.NewGuid().ToString("N"));
        static readonly Queue<string> answers = new Queue<string>();
        static int dialogs;
        static Timer answerer;

        /// <summary>
        /// Runs the export on the UI thread; each save dialog it opens is answered as a user would: the
        /// next name of <paramref name="files"/> (a file of Dir) is typed and saved, null cancels.
        /// Returns the export's result and the number of dialogs shown.
        /// </summary>
        static Tuple<string, int> Save(Func<string> export, params string[] files)
        {
            Directory.CreateDirectory(Dir);
            return UiThread.Run(() =>
            {
                if (answerer == null)
                {
                    answerer = new Timer { Interval = 50 };
                    answerer.Tick += delegate { AnswerSaveDialog(); };
                    answerer.Start();
                }
                answers.Clear();
                foreach (string f in files) answers.Enqueue(f == null ? null : Path.Combine(Dir, f));
                dialogs = 0;
                return Tuple.Create(export(), dialogs);
            });
        }

        static void AnswerSaveDialog()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (f.GetType().Name != "DialogForm" || !f.Visible || f.Tag != null) continue;
                FileDialog dialog = f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f) as FileDialog;
                if (dialog == null) continue;
                f.Tag = "answered";
                dialogs++;
                string answer = answers.Count > 0 ? answers.Dequeue() : null;
                if (answer != null)
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Text = answer;
                ((Button)typeof(FileDialog).GetField(answer == null ? "cancelButton" : "openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).PerformClick();
            }
        }

        /// <summary>A grid view bound to table showing the columns "Field:Caption" (a field alone stays hidden).</summary>
        static GridView View(DataTable table, params string[] columns)
        {
            return UiThread.Run(() =>
            {
                GridView view = new GridView();
                new GridControl { MainView = view, DataSource = table };
                foreach (string c in columns)
                    view.Columns.Add(new GridColumn { FieldName = c.Split(':')[0], Caption = c.Split(':').Last(), Visible = c.Contains(":") });
                return view;
            });
        }

        static DataTable Table(string columns, params object[][] rows)
        {
            DataTable table = new DataTable();
            foreach (string c in columns.Split(','))
                table.Columns.Add(c.Split(':')[0], c.EndsWith(":bool") ? typeof(bool) : c.EndsWith(":int") ? typeof(int) : c.EndsWith(":date") ? typeof(DateTime) : typeof(string));
            foreach (object[] row in rows) table.Rows.Add(row);
            return table;
        }

        static string[] Lines(string file) { return File.ReadAllLines(Path.Combine(Dir, file)); }

        static readonly DateTime Day = new DateTime(2024, 3, 5);

        /// <summary>Masters M1 (two details, one of which has two second-level rows), M'2 (none), M3 (one detail).</summary>
        static readonly DataTable Masters = Table("Code,Name,Paid:bool,Qty:int,Day:date",
            new object[] { "M1", "甲", true, 5, Day }, new object[] { "M'2", "乙", false, DBNull.Value, DBNull.Value }, new object[] { "M3", "丙", true, 7, Day });
        static readonly DataTable Details = Table("Master,Item,Ok:bool,Qty:int",
            new object[] { "M1", "I1", true, 1 }, new object[] { "M1", "I2", false, 2 }, new object[] { "M3", "I3", true, DBNull.Value });
        static readonly DataTable Details2 = Table("ItemCode,Note", new object[] { "I2", "n1" }, new object[] { "I2", "n2" });

        [Fact]
        public void ExportAndDialogToExcelWriteTheGridsVisibleColumnsAndRows()
        {
            GridView view = View(Table("Code,Name,Paid:bool", new object[] { "C1", "一", true }, new object[] { "C2", DBNull.Value, false }), "Code:编号", "Name:名称", "Paid");
            Tuple<string, int> export = Save(() => ExcelManager.Export(view), "export.xls");
            Assert.Equal(Path.Combine(Dir, "export.xls"), export.Item1);
            Assert.True(ExcelManager.IsOk);
            Assert.Equal(new[] { "编号\t名称", "C1\t一", "C2\t" }, Lines("export.xls"));

            Tuple<string, int> dialog = Save(() => ExcelManager.DialogToExcel(view, "sheet"), "dialog.xls");
            Assert.Equal(Path.Combine(Dir, "dialog.xls"), dialog.Item1);
            Assert.Equal(Lines("export.xls"), Lines("dialog.xls"));
        }

        /// <summary>
        /// Cancelled dialogs, a null grid and an empty grid give "" and write nothing (an empty grid shows no dialog); a failed
        /// export gives Export the error's text with IsOk false, and DialogToExcel "".
        /// </summary>
        [Fact]
        public void CancelEmptyGridAndFailedExportGiveTheirReturns()
        {
            GridView view = View(Masters, "Code:编号");
            GridView empty = View(Masters.Clone(), "Code:编号");
            GridView details = View(Details, "Item:品名");
            Directory.CreateDirectory(Dir);
            string[] files = Directory.GetFiles(Dir);
            Assert.Equal(Tuple.Create("", 1), Save(() => ExcelManager.Export(view), new string[] { null }));
            Assert.True(ExcelManager.IsOk);
            Assert.Equal(Tuple.Create("", 0), Save(() => ExcelManager.Export(null)));
            Assert.Equal(Tuple.Create("", 1), Save(() => ExcelManager.DialogToExcel(view, "s"), new string[] { null }));
            Assert.Equal(Tuple.Create("", 0), Save(() => ExcelManager.DialogToExcel(empty, "s")));
            Assert.Equal(Tuple.Create("", 1), Save(() => ExcelManager.DialogToExcel(view, Masters, "s"), new string[] { null }));
            Assert.Equal(Tuple.Create("", 1), Save(() => ExcelManager.DialogToExcelZN(view, Masters, "s", details, Details, "Code", "Master"), new string[] { null }));
            Assert.Equal(files, Directory.GetFiles(Dir));

            string failed = Save(() => ExcelManager.Export(view), "/proc/export.xls").Item1;
            Assert.False(ExcelManager.IsOk);
            Assert.Contains("export.xls", failed);
            Assert.Equal(Tuple.Create("", 1), Save(() => ExcelManager.DialogToExcel(view, "s"), "/proc/dialog.xls"));
        }

        /// <summary>
        /// The master-only sheet (it returns the saved file's path): title (the file name without folder and extension) in B2,
        /// headers in row 4 from column B, rows from row 5; a Boolean column keeps its place but stays empty, DBNull is empty.
        /// </summary>
        [Fact]
        public void DialogToExcelWritesTheTableUnderTheGridsHeaders()
        {
            GridView view = View(Masters, "Code:编号", "Name", "Paid:已付", "Qty:数量", "Day:日期");
            Tuple<string, int> result = Save(() => ExcelManager.DialogToExcel(view, Masters, "ignored"), "Sales.xls");
            Assert.Equal(Path.Combine(Dir, "Sales.xls"), result.Item1);
            Assert.Equal(new[] { "\t\t\t\t", "\tSales\t\t\t", "\t\t\t\t", "\t编号\t已付\t数量\t日期",
                "\tM1\t\t5\t" + Day, "\tM'2\t\t\t", "\tM3\t\t7\t" + Day }, Lines("Sales.xls"));
        }

        /// <summary>
        /// One level of details: each master with details is followed by a blank row, the detail headers and rows one column
        /// to the right (from C), and a blank row; a master without details (its key quoted) is followed directly by the next.
        /// </summary>
        [Fact]
        public void DialogToExcelZNPlacesDetailRowsUnderTheirMaster()
        {
            GridView master = View(Masters, "Code:编号", "Paid:已付", "Qty:数量");
            GridView detail = View(Details, "Master", "Item:品名", "Ok:合格", "Qty:件数");
            Tuple<string, int> result = Save(() => ExcelManager.DialogToExcelZN(master, Masters, "主从", detail, Details, "Code", "Master"), "zn1.xls");
            Assert.Equal(Path.Combine(Dir, "zn1.xls"), result.Item1);
            Assert.Equal(new[] { "\t\t\t", "\t主从\t\t", "\t\t\t", "\t编号\t已付\t数量",
                "\tM1\t\t5", "\t\t\t", "\t\t品名\t合格\t件数", "\t\tI1\t\t1", "\t\tI2\t\t2", "\t\t\t",
                "\tM'2\t\t",
                "\tM3\t\t7", "\t\t\t", "\t\t品名\t合格\t件数", "\t\tI3\t\t" }.Select(l => l.PadTabs(5)), Lines("zn1.xls"));
        }

        /// <summary>Two levels: second-level headers and rows start at column D under the detail row they belong to, then a blank row.</summary>
        [Fact]
        public void DialogToExcelZNPlacesSecondLevelRowsUnderTheirDetail()
        {
            GridView master = View(Masters, "Code:编号");
            GridView detail = View(Details, "Item:品名");
            GridView detail2 = View(Details2, "ItemCode", "Note:备注");
            Save(() => ExcelManager.DialogToExcelZN(master, Masters, "三级", detail, Details, "Code", "Master", detail2, Details2, "Item", "ItemCode"), "zn2.xls");
            Assert.Equal(new[] { "", "\t三级", "", "\t编号",
                "\tM1", "", "\t\t品名", "\t\tI1", "\t\tI2", "", "\t\t\t备注", "\t\t\tn1", "\t\t\tn2", "", "",
                "\tM'2",
                "\tM3", "", "\t\t品名", "\t\tI3" }.Select(l => l.PadTabs(4)), Lines("zn2.xls"));
        }

        /// <summary>A saved layout shows only its columns, with their widths and order; an empty or missing file changes nothing.</summary>
        [Fact]
        public void InitDGViewShowsOnlyTheListedColumns()
        {
            Directory.CreateDirectory(Dir);
            string layout = Path.Combine(Dir, "layout.xml"), none = Path.Combine(Dir, "none.xml");
            File.WriteAllText(layout, "<NewDataSet><Table1><ColumnName>A</ColumnName><ColumnLength>60</ColumnLength><DisplayIndex>0</DisplayIndex></Table1>"
                + "<Table1><ColumnName>C</ColumnName><ColumnLength>120</ColumnLength><DisplayIndex>1</DisplayIndex></Table1></NewDataSet>");
            var result = UiThread.Run(() =>
            {
                using (Form form = new Form())
                {
                    DataGridView grid = new DataGridView();
                    form.Controls.Add(grid);
                    foreach (string name in new[] { "A", "B", "C", "D" }) grid.Columns.Add(name, name);
                    DGviewSave.InitDGView(grid, none);
                    string before = string.Join(",", grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name));
                    DGviewSave.InitDGView(grid, layout);
                    return Tuple.Create(before, string.Join(",", grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible)
                        .OrderBy(c => c.DisplayIndex).Select(c => c.Name + ":" + c.Width)));
                }
            });
            Assert.Equal("A,B,C,D", result.Item1);
            Assert.Equal("A:60,C:120", result.Item2);
        }
    }

    static class SheetText
    {
        /// <summary>The line as the Excel stand-in writes it: every row has the sheet's columns, so columns-1 tabs.</summary>
        public static string PadTabs(this string line, int columns)
        {
            return line + new string('\t', columns - 1 - line.Count(c => c == '\t'));
        }
    }
}
