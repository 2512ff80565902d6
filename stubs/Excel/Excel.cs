// Stand-in for Microsoft.Office.Interop.Excel: Excel itself is a host program that is not here. Only the
// members ClientPublic.ExcelManager uses. `new ApplicationClass()` creates it (no COM); the sheet keeps
// the values written to its cells, and SaveAs writes them to the file given, one line per row from
// row 1, cells from column 1 separated by tabs. Formatting is accepted and dropped.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        private readonly Workbooks workbooks;

        public Application()
        {
            workbooks = new Workbooks();
        }

        public Workbooks Workbooks
        {
            get { return workbooks; }
        }

        /// <summary>The cells of the active sheet.</summary>
        public Range Cells
        {
            get { return ((Worksheet)workbooks.Active.ActiveSheet).Cells; }
        }

        public void Quit()
        {
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        internal Workbook Active { get; private set; }

        /// <summary>A new workbook with one sheet; it becomes the active one.</summary>
        public Workbook Add(object Template)
        {
            Active = new Workbook();
            return Active;
        }
    }

    public class Workbook
    {
        private readonly Worksheet sheet = new Worksheet();

        public object ActiveSheet
        {
            get { return sheet; }
        }
    }

    public class Worksheet
    {
        internal readonly Dictionary<Tuple<int, int>, object> Values = new Dictionary<Tuple<int, int>, object>();

        public Range Cells
        {
            get { return new Range(this, 1, 1, int.MaxValue, int.MaxValue); }
        }

        public Range get_Range(object Cell1, object Cell2)
        {
            Range first = (Range)Cell1;
            Range last = (Range)Cell2;
            return new Range(this, Math.Min(first.Row, last.Row), Math.Min(first.Column, last.Column),
                Math.Max(first.LastRow, last.LastRow), Math.Max(first.LastColumn, last.LastColumn));
        }

        /// <summary>Writes the cells to Filename as tab-separated lines, UTF-8; the other arguments are ignored.</summary>
        public void SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended,
            object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            int rows = Values.Count == 0 ? 0 : Values.Keys.Max(k => k.Item1);
            int columns = Values.Count == 0 ? 0 : Values.Keys.Max(k => k.Item2);
            StringBuilder text = new StringBuilder();
            for (int row = 1; row <= rows; row++)
            {
                for (int column = 1; column <= columns; column++)
                {
                    object value;
                    if (column > 1)
                        text.Append('\t');
                    if (Values.TryGetValue(Tuple.Create(row, column), out value))
                        text.Append(Convert.ToString(value));
                }
                text.Append(Environment.NewLine);
            }
            File.WriteAllText(Filename, text.ToString(), new UTF8Encoding(false));
        }
    }

    public class Range
    {
        private readonly Worksheet sheet;
        private readonly Interior interior = new Interior();
        private readonly Font font = new Font();
        private readonly Borders borders = new Borders();

        internal Range(Worksheet sheet, int row, int column, int lastRow, int lastColumn)
        {
            this.sheet = sheet;
            Row = row;
            Column = column;
            LastRow = lastRow;
            LastColumn = lastColumn;
        }

        public int Row { get; private set; }

        public int Column { get; private set; }

        internal int LastRow { get; private set; }

        internal int LastColumn { get; private set; }

        /// <summary>
        /// The cell at RowIndex, ColumnIndex counted from this range's first cell. As in Excel, a
        /// leading apostrophe only marks the value as text and is not kept.
        /// </summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int row = Row + Convert.ToInt32(RowIndex) - 1;
                int column = Column + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(sheet, row, column, row, column);
            }
            set
            {
                string text = value as string;
                if (text != null && text.StartsWith("'"))
                    value = text.Substring(1);
                sheet.Values[Tuple.Create(Row + Convert.ToInt32(RowIndex) - 1, Column + Convert.ToInt32(ColumnIndex) - 1)] = value;
            }
        }

        public object HorizontalAlignment { get; set; }

        public Interior Interior
        {
            get { return interior; }
        }

        public Font Font
        {
            get { return font; }
        }

        public Borders Borders
        {
            get { return borders; }
        }

        public Range Columns
        {
            get { return this; }
        }

        public object Select()
        {
            return true;
        }

        public object AutoFit()
        {
            return true;
        }
    }

    public class Interior
    {
        public object ColorIndex { get; set; }
    }

    public class Font
    {
        public object Size { get; set; }

        public object Bold { get; set; }
    }

    public class Borders
    {
        public object LineStyle { get; set; }
    }

    public enum XlHAlign
    {
        xlHAlignCenterAcrossSelection,
    }

    public enum XlVAlign
    {
        xlVAlignCenter,
    }
}
