/*
 * Exports DevExpress grid data to .xls files picked in a SaveFileDialog. Some methods use the
 * grid's own ExportToXls; the rest drive Excel through COM interop and write cells one at a time.
 * The interop methods share one layout: a bold title in B2, the visible column captions in row 4
 * starting at column B, then one row per DataTable row, with optional detail blocks that are
 * matched by a key column and shifted one column right per nesting level. The DataTable overload
 * of DialogToExcel asks for the path first and makes the title from the file name. The public
 * DialogToExcelZN overloads build the sheet first and ask for the path afterwards.
 */
using System;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using System.Data;
namespace UI.ClientPublic
{
	/// <summary>
	/// Excel的管理工厂
	/// </summary>
	public class ExcelManager
	{
        /// <summary>
        /// Result flag for the most recent Export call: true on success, on cancel and on a null
        /// grid, and false only when ExportToXls threw. Callers need it because Export returns
        /// either a path or an error message as the same string.
        /// </summary>
        public static bool IsOk = true;
	    public static string Export(GridView dataGridView)
	    {
            // Reset on every call so a failure from an earlier call does not carry over; being
            // static, it is shared by all callers.
            IsOk = true;
            if (dataGridView == null) return "";
            SaveFileDialog StrStream = new SaveFileDialog();
            // Starting from an empty name lets the check after the dialog treat an empty FileName
            // as a cancel, because the DialogResult is not read.
            StrStream.FileName = "";
            StrStream.InitialDirectory = Application.StartupPath + @"\Export File";
            StrStream.Filter = "Microsoft Excel|*.xls";
            StrStream.ShowDialog();
            // Returns an empty string with IsOk still true, so a cancel looks different from a
            // failure only through the empty value.
            if (StrStream.FileName == "") return "";
            try
            {
                dataGridView.ExportToXls(StrStream.FileName);
                return StrStream.FileName;
            }
            catch (Exception err)
            {
                // On failure the exception message takes the place of the path, so callers must
                // check IsOk before they use the result as a file name.
                IsOk = false;
                return err.Message;
            }
	    }
        /// <summary>
	    /// 由DataGridView直接打开SaveFileDialog输出到Excel
	    /// </summary>
	    /// <param name="dataGridView">要导出到Excel的dataGridView</param>
	    /// <param name="strSheetName">导出到Excel的WorkSheet的名称</param>
	    /// <returns>返回保存文件的路径</returns>
	    public static string DialogToExcel(GridView dataGridView,string strSheetName)
	    {
		    // An empty grid returns an empty string without opening a dialog. Callers get the same
		    // empty string for no rows, a cancel and an export failure.
		    if(dataGridView.RowCount>0)
		    {
			    SaveFileDialog sotfile=new SaveFileDialog();
			    sotfile.FileName="";
			    sotfile.InitialDirectory=Application.StartupPath +@"\";
			    sotfile.Filter="Excel文件 (*.xls)|*.xls";
			    // Replaces the empty name set above, so the dialog offers strSheetName as the
			    // default file name.
			    sotfile.FileName = strSheetName ;
			    DialogResult result= sotfile.ShowDialog();
			    if(result!=DialogResult.OK)
			    {
				    return "";
			    }
			    else
			    {
				    try
				    {
					    dataGridView.ExportToXls(sotfile.FileName);
					    return sotfile.FileName;
				    }
				    catch
				    {
					    // Any exception from ExportToXls is swallowed here and reported only as an
					    // empty string.
					    return "";
				    }
			    }
		    }
		    else
		    {
			    return "";
		    }
	    }
        /// <summary>
		/// 由GridView直接打开SaveFileDialog输出到Excel
		/// </summary>
		/// <param name="dataGridView">要导出到Excel的dataGridView</param>
		/// <param name="strSheetName">导出到Excel的WorkSheet的名称</param>
		/// <returns>返回保存文件的路径</returns>
		public static string DialogToExcel(GridView dataGridView,DataTable datable,string strSheetName)
		{
			// Receives the bare file name, which becomes the sheet title; the grid's row count is
			// not checked here, unlike the two-argument overload.
			string fileDilte = "";
			SaveFileDialog sotfile=new SaveFileDialog();
			sotfile.InitialDirectory=Application.StartupPath +@"\";
			sotfile.FileName=strSheetName;
			sotfile.Filter="Excel文件 (*.xls)|*.xls";
			DialogResult result= sotfile.ShowDialog();
			if(result==DialogResult.OK)
			{
				// Removes the directory and the last four characters. For "C:\Out\Report.xls" the
				// last separator is at index 6, so the start is 7 and the length is 17-(6+5)=6,
				// which gives "Report". It assumes a four-character extension such as ".xls".
				fileDilte = sotfile.FileName.Substring (sotfile.FileName.LastIndexOf(System.IO.Path.DirectorySeparatorChar)+1,sotfile.FileName.Length-(sotfile.FileName.LastIndexOf(System.IO.Path.DirectorySeparatorChar)+5));
				// The path is already chosen, so the private overload saves straight to it and
				// does not open a second dialog.
				return	ExcelManager.DialogToExcelZN(dataGridView , datable,fileDilte,sotfile.FileName);
			}
            else return "";
		}

        /// <summary>
        /// Master-detail export. Under each master row, the rows of datableSublist whose fileDilte
        /// column equals the master's fileMain value are written as a block of their own with a
        /// caption row, shifted one column to the right.
        /// </summary>
        public static string DialogToExcelZN(GridView dataGridView,DataTable datable,string strSheetName,GridView dataGridViewSublist,DataTable datableSublist,string fileMain,string fileDilte)
        {
       	//创建Excel对象
			if(new Microsoft.Office.Interop.Excel.ApplicationClass()==null)
			{
				// Shows the message and returns an empty string so the caller gets no path.
				MessageBox.Show("无法创建Excel对象,可能您的电脑未安装Excel!");
				return "";
			}
			else
			{
				Microsoft.Office.Interop.Excel.Application xlApp=new Microsoft.Office.Interop.Excel.ApplicationClass();
				// Row 4 holds the captions, so the first data row, written after the increment,
				// lands in row 5.
				int rowIndex=4;
				// Incremented before each write, so the first visible column goes to column 2 (B)
				// and column A stays empty.
				int colIndex=1;
				// Type.Missing is passed for each optional SaveAs argument so Excel uses its
				// defaults.
				Object Nothing = System.Type.Missing;
				Microsoft.Office.Interop.Excel.Workbook xlBook =xlApp.Workbooks.Add(true);
				Microsoft.Office.Interop.Excel.Worksheet xlSheet = (Microsoft.Office.Interop.Excel.Worksheet)xlBook.ActiveSheet;
				//取得标题
				foreach(DevExpress.XtraGrid.Columns.GridColumn colHeader in dataGridView.Columns)
				{
					// Hidden grid columns get no sheet column at all, so the sheet columns follow
					// the visible columns in order.
					if(!colHeader.Visible)continue;
					colIndex=colIndex+1;
					// Captions come from the grid and values come from the DataTable by FieldName,
					// so every visible column needs a matching DataTable column or the indexer
					// throws.
					xlApp.Cells[4,colIndex]=colHeader.Caption;
					xlSheet.get_Range(xlApp.Cells[4,colIndex],xlApp.Cells[4,colIndex]).HorizontalAlignment =Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
					xlSheet.get_Range(xlApp.Cells[4,colIndex],xlApp.Cells[4,colIndex]).Interior.ColorIndex =48;
				}
				//写入值
				foreach(DataRow row in datable.Rows)
				{
					rowIndex=rowIndex+1;
					// Reset for each row so its values line up under the captions written in row
					// 4.
					colIndex=1;
					foreach(DevExpress.XtraGrid.Columns.GridColumn colHeader in dataGridView.Columns)
					{
						if(!colHeader.Visible)continue;
						colIndex=colIndex+1;
						// Boolean columns still advance colIndex after the increment above, so
						// their cell stays blank and the later columns keep their positions.
						if(colHeader.ColumnType.Name=="Boolean") continue;
						//根据类型格式化格式
						if(colHeader.ColumnType==System.Type.GetType("System.DateTime"))
						{
							if(row[colHeader.FieldName]==System.DBNull.Value)
							    xlApp.Cells[rowIndex,colIndex]="";
							else
							    xlApp.Cells[rowIndex,colIndex]=row[colHeader.FieldName].ToString();
							xlSheet.get_Range(xlApp.Cells[rowIndex,colIndex],xlApp.Cells[rowIndex,colIndex]).HorizontalAlignment=Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
							xlSheet.get_Range(xlApp.Cells[rowIndex,colIndex],xlApp.Cells[rowIndex,colIndex]).Font.Size=9;
						}
						else if(colHeader.ColumnType==System.Type.GetType("System.String"))
						{
							// String values get a leading apostrophe so Excel stores them as text,
							// which keeps values such as "007" from being turned into numbers or
							// dates.
							if(row[colHeader.FieldName]==System.DBNull.Value)
							    xlApp.Cells[rowIndex,colIndex]="";
							else
							    xlApp.Cells[rowIndex,colIndex]="'"+row[colHeader.FieldName].ToString();
							xlSheet.get_Range(xlApp.Cells[rowIndex,colIndex],xlApp.Cells[rowIndex,colIndex]).HorizontalAlignment=Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
							xlSheet.get_Range(xlApp.Cells[rowIndex,colIndex],xlApp.Cells[rowIndex,colIndex]).Font.Size=9;
						}
						else
						{
							if(row[colHeader.FieldName]==System.DBNull.Value)
							    xlApp.Cells[rowIndex,colIndex]="";
							else
							    xlApp.Cells[rowIndex,colIndex]=row[colHeader.FieldName].ToString();
							// Types other than DateTime and String are written as their ToString
							// text at size 9, without centring.
							xlSheet.get_Range(xlApp.Cells[rowIndex,colIndex],xlApp.Cells[rowIndex,colIndex]).Font.Size=9;
						}
					}
					// Builds a DataTable.Select filter that doubles any single quote in the key,
					// so a key of O'Neil gives Key='O''Neil'. fileDilte is used as a column name
					// with no quoting.
					DataRow[] rowsSublist = datableSublist.Select(fileDilte+@"='"+row[fileMain].ToString().Replace("'","''")+"'");
					if(rowsSublist.Length>0)
					{
						
						// The detail block starts one column right of the master block: colIndex 2
						// means its first caption goes to column C.
						colIndex = 2;
						rowIndex=rowIndex+1;
						// The two increments leave one blank row under the master row. For a
						// master in row 5, the detail captions go to row 7.
						rowIndex=rowIndex+1;
						foreach(DevExpress.XtraGrid.Columns.GridColumn colHeader in dataGridViewSublist.Columns)
						{
							if(!colHeader.Visible)continue;
							colIndex=colIndex+1;
							xlApp.Cells[rowIndex,colIndex]=colHeader.Caption;
							xlSheet.get_Range(xlApp.Cells[rowIndex,colIndex],xlApp.Cells[rowIndex,colIndex]).HorizontalAlignment =Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
							xlSheet.get_Range(xlApp.Cells[rowIndex,colIndex],xlApp.Cells[rowIndex,colIndex]).Interior.ColorIndex =48;
						}

					}
					else continue;
					// Reached only when matches exist, because the else branch above skips to the
					// next master row and also skips the spacing at the bottom of the loop.
					foreach(DataRow rowsub in rowsSublist)
					{
						rowIndex=rowIndex+1;
						// Reset to 2 so each detail row lines up under the detail captions, one
						// column right of the master data.
						colIndex=2;
						foreach(DevExpress.XtraGrid.Columns.GridColumn colHeader in dataGridViewSublist.Columns)
						{
							if(!colHeader.Visible)continue;
							colIndex=colIndex+1;
							if(colHeader.ColumnType.Name=="Boolean") continue;
							//根据类型格式化格式
							if(colHeader.ColumnType==System.Type.GetType("System.DateTime"))
							{
								if(rowsub[colHeader.FieldName]==System.DBNull.Value)
									xlApp.Cells[rowIndex,colIndex]="";
								else
									xlApp.Cells[rowIndex,colIndex]=rowsub[colHeader.FieldName].ToString();
								xlSheet.get_Range(xlApp.Cells[rowIndex,colIndex],xlApp.Cells[rowIndex,colIndex]).HorizontalAlignment=Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
								xlSheet.get_Range(xlApp.Cells[rowIndex,colIndex],xlApp.Cells[rowIndex,colIndex]).Font.Size=9;
							}
							else if(colHeader.ColumnType==System.Type.GetType("System.String"))
							{
								if(rowsub[colHeader.FieldName]==System.DBNull.Value)
									xlApp.Cells[rowIndex,colIndex]="";
								else
									xlApp.Cells[rowIndex,colIndex]="'"+rowsub[colHeader.FieldName].ToString();
								xlSheet.get_Range(xlApp.Cells[rowIndex,colIndex],xlApp.Cells[rowIndex,colIndex]).HorizontalAlignment=Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
								xlSheet.get_Range(xlApp.Cells[rowIndex,colIndex],xlApp.Cells[rowIndex,colIndex]).Font.Size=9;
							}
							else
							{
								if(rowsub[colHeader.FieldName]==System.DBNull.Value)
									xlApp.Cells[rowIndex,colIndex]="";
								else
								{
									// In this branch the font size is set only for non-null cells;
									// null cells get an empty string with default formatting.
									xlApp.Cells[rowIndex,colIndex]=rowsub[colHeader.FieldName].ToString();
									xlSheet.get_Range(xlApp.Cells[rowIndex,colIndex],xlApp.Cells[rowIndex,colIndex]).Font.Size=9;
								}
							}
						}
					}					
					// Leaves a blank row after a detail block. For a master in row 5 with two
					// detail rows in 8 and 9, this makes rowIndex 10, so the next master goes to
					// row 11.
					rowIndex = rowIndex + 1;
				}
				// The title is written after the data loop, but its fixed cell B2 does not depend
				// on that loop.
				xlApp.Cells[2,2]=strSheetName;
				//单元格格式
				xlSheet.get_Range(xlApp.Cells[2,2],xlApp.Cells[2,2]).Font.Bold=true;
				// After the loop, rowIndex and colIndex hold the last row and column written, so
				// the ranges below reach from B4 to that cell. colIndex comes from the last block
				// written, which may be a detail block rather than the master captions.
				xlSheet.get_Range(xlApp.Cells[2,2],xlApp.Cells[2,2]).Font.Size=22;
				//定义选中区域
				xlSheet.get_Range(xlApp.Cells[4,2],xlApp.Cells[rowIndex,colIndex]).Select();
				//自动适应列宽
				xlSheet.get_Range(xlApp.Cells[4,2],xlApp.Cells[rowIndex,colIndex]).Columns.AutoFit();
				//主标题单元格格式
				xlSheet.get_Range(xlApp.Cells[2,2],xlApp.Cells[2,colIndex]).Select();
				// Centres the title across B2 through the final colIndex, so the title spans as
				// many columns as the ranges below.
				xlSheet.get_Range(xlApp.Cells[2,2],xlApp.Cells[2,colIndex]).HorizontalAlignment=Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenterAcrossSelection;
				//边框处理
				xlSheet.get_Range(xlApp.Cells[4,2],xlApp.Cells[rowIndex,colIndex]).Borders.LineStyle=1;

				string strTileName="";
				SaveFileDialog sotfile=new SaveFileDialog();
				sotfile.InitialDirectory=Application.StartupPath +@"\";
				sotfile.FileName=strSheetName;
				sotfile.Filter="Excel文件 (*.xls)|*.xls";
				// The dialog opens only after the whole workbook is built, so the build time
				// passes before the user is asked for a path.
				DialogResult result= sotfile.ShowDialog();
				if(result==DialogResult.OK)
				{
					strTileName=sotfile.FileName; 
				}
				else
				{
					// A cancel returns an empty string before SaveAs and Quit.
					return "";
				}

				// The default name suggested in the dialog is the title, strSheetName.
				xlSheet.SaveAs(strTileName, Nothing, Nothing,Nothing, Nothing, Nothing, Nothing, Nothing,Nothing, Nothing);
				xlApp.Quit();
				// Only the managed references are cleared; the COM objects are released once the
				// runtime collects these wrappers.
				xlSheet=null;
				xlBook=null;
				xlApp=null;
				return strTileName;
			}

        }

		/// <summary>
		/// Master-only export to a path already chosen by the caller; returns that path.
		/// </summary>
		private static string DialogToExcelZN(GridView dataGridView,DataTable datable,string strSheetName,string filename)
		{
			//创建Excel对象
			if(new Microsoft.Office.Interop.Excel.ApplicationClass()==null)
			{
				// Shows the message and returns an empty string so the calling DialogToExcel
				// overload passes an empty result back.
				MessageBox.Show("无法创建Excel对象,可能您的电脑未安装Excel!");
				return "";
			}
			else
			{
				Microsoft.Office.Interop.Excel.Application xlApp=new Microsoft.Office.Interop.Excel.ApplicationClass();
				int rowIndex=4;
				int colIndex=1;
				Object Nothing = System.Type.Missing;
				Microsoft.Office.Interop.Excel.Workbook xlBook =xlApp.Workbooks.Add(true);
				Microsoft.Office.Interop.Excel.Worksheet xlSheet = (Microsoft.Office.Interop.Excel.Worksheet)xlBook.ActiveSheet;
				//取得标题
                foreach (DevExpress.XtraGrid.Columns.GridColumn colHeader in dataGridView.Columns)
				{
					if(!colHeader.Visible)continue;
					colIndex=colIndex+1;
					xlApp.Cells[4,colIndex]=colHeader.Caption;
					xlSheet.get_Range(xlApp.Cells[4,colIndex],xlApp.Cells[4,colIndex]).HorizontalAlignment =Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
					xlSheet.get_Range(xlApp.Cells[4,colIndex],xlApp.Cells[4,colIndex]).Interior.ColorIndex =48;
				}
				//写入值
				foreach(DataRow row in datable.Rows)
				{
					rowIndex=rowIndex+1;
					colIndex=1;
					foreach(DevExpress.XtraGrid.Columns.GridColumn colHeader in dataGridView.Columns)
					{
						if(!colHeader.Visible)continue;
						colIndex=colIndex+1;
						// Boolean columns take up a column position but are left blank, the same
						// as in the detail overloads.
						if(colHeader.ColumnType.Name=="Boolean") continue;
						//根据类型格式化格式
						if(colHeader.ColumnType==System.Type.GetType("System.DateTime"))
						{
							if(row[colHeader.FieldName]==System.DBNull.Value)
							    xlApp.Cells[rowIndex,colIndex]="";
							else
							    xlApp.Cells[rowIndex,colIndex]=row[colHeader.FieldName].ToString();
							
							xlSheet.get_Range(xlApp.Cells[rowIndex,colIndex],xlApp.Cells[rowIndex,colIndex]).HorizontalAlignment=Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
							xlSheet.get_Range(xlApp.Cells[rowIndex,colIndex],xlApp.Cells[rowIndex,colIndex]).Font.Size=9;
						}
						else if(colHeader.ColumnType==System.Type.GetType("System.String"))
						{
							if(row[colHeader.FieldName]==System.DBNull.Value)
							    xlApp.Cells[rowIndex,colIndex]="";
							else
							    xlApp.Cells[rowIndex,colIndex]="'"+row[colHeader.FieldName].ToString();
							xlSheet.get_Range(xlApp.Cells[rowIndex,colIndex],xlApp.Cells[rowIndex,colIndex]).HorizontalAlignment=Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
							xlSheet.get_Range(xlApp.Cells[rowIndex,colIndex],xlApp.Cells[rowIndex,colIndex]).Font.Size=9;
						}
						else
						{
							if(row[colHeader.FieldName]==System.DBNull.Value)
							    xlApp.Cells[rowIndex,colIndex]="";
							else
							    xlApp.Cells[rowIndex,colIndex]=row[colHeader.FieldName].ToString();
							
							xlSheet.get_Range(xlApp.Cells[rowIndex,colIndex],xlApp.Cells[rowIndex,colIndex]).Font.Size=9;
						}
					}
				}
				// strSheetName here is the file name without directory and extension, as worked
				// out by the calling DialogToExcel overload.
				xlApp.Cells[2,2]=strSheetName;
				//单元格格式
				xlSheet.get_Range(xlApp.Cells[2,2],xlApp.Cells[2,2]).Font.Bold=true;
				xlSheet.get_Range(xlApp.Cells[2,2],xlApp.Cells[2,2]).Font.Size=22;
				//定义选中区域
				xlSheet.get_Range(xlApp.Cells[4,2],xlApp.Cells[rowIndex,colIndex]).Select();
				//自动适应列宽
				xlSheet.get_Range(xlApp.Cells[4,2],xlApp.Cells[rowIndex,colIndex]).Columns.AutoFit();
				//主标题单元格格式
				xlSheet.get_Range(xlApp.Cells[2,2],xlApp.Cells[2,colIndex]).Select();
				xlSheet.get_Range(xlApp.Cells[2,2],xlApp.Cells[2,colIndex]).HorizontalAlignment=Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenterAcrossSelection;
				//边框处理
				xlSheet.get_Range(xlApp.Cells[4,2],xlApp.Cells[rowIndex,colIndex]).Borders.LineStyle=1;

				// The path comes from the caller, so this overload opens no dialog and returns
				// that same path.
				xlSheet.SaveAs(filename, Nothing, Nothing,Nothing, Nothing, Nothing, Nothing, Nothing,Nothing, Nothing);
				xlApp.Quit();
				xlSheet=null;
				xlBook=null;
				xlApp=null;
				return filename;
			}
		}
        /// <summary>
        /// Three-level export: master rows, then the matching first-level detail rows, and under
        /// each detail row the rows of datableSublist2 whose fileDilte2 column equals that detail
        /// row's fileMain2 value, shifted one more column right.
        /// </summary>
        public static string DialogToExcelZN(GridView dataGridView, DataTable datable, string strSheetName, GridView dataGridViewSublist, DataTable datableSublist, string fileMain, string fileDilte, GridView dataGridViewSublist2, DataTable datableSublist2, string fileMain2, string fileDilte2)
        {
       	//创建Excel对象
			if(new Microsoft.Office.Interop.Excel.ApplicationClass()==null)
			{
				MessageBox.Show("无法创建Excel对象,可能您的电脑未安装Excel!");
				return "";
			}
			else
			{
				Microsoft.Office.Interop.Excel.Application xlApp=new Microsoft.Office.Interop.Excel.ApplicationClass();
				int rowIndex=4;
				int colIndex=1;
				Object Nothing = System.Type.Missing;
				Microsoft.Office.Interop.Excel.Workbook xlBook =xlApp.Workbooks.Add(true);
				Microsoft.Office.Interop.Excel.Worksheet xlSheet = (Microsoft.Office.Interop.Excel.Worksheet)xlBook.ActiveSheet;
				//取得标题
				foreach(DevExpress.XtraGrid.Columns.GridColumn colHeader in dataGridView.Columns)
				{
					if(!colHeader.Visible)continue;
					colIndex=colIndex+1;
					xlApp.Cells[4,colIndex]=colHeader.Caption;
					xlSheet.get_Range(xlApp.Cells[4,colIndex],xlApp.Cells[4,colIndex]).HorizontalAlignment =Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
					xlSheet.get_Range(xlApp.Cells[4,colIndex],xlApp.Cells[4,colIndex]).Interior.ColorIndex =48;
				}
				//写入值
				foreach(DataRow row in datable.Rows)
				{
					rowIndex=rowIndex+1;
					colIndex=1;
					foreach(DevExpress.XtraGrid.Columns.GridColumn colHeader in dataGridView.Columns)
					{
						if(!colHeader.Visible)continue;
						colIndex=colIndex+1;
						// Boolean columns are left blank but still take up a column.
						if(colHeader.ColumnType.Name=="Boolean") continue;
						//根据类型格式化格式
						if(colHeader.ColumnType==System.Type.GetType("System.DateTime"))
						{
							if(row[colHeader.FieldName]==System.DBNull.Value)
							    xlApp.Cells[rowIndex,colIndex]="";
							else
							    xlApp.Cells[rowIndex,colIndex]=row[colHeader.FieldName].ToString();
							xlSheet.get_Range(xlApp.Cells[rowIndex,colIndex],xlApp.Cells[rowIndex,colIndex]).HorizontalAlignment=Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
							xlSheet.get_Range(xlApp.Cells[rowIndex,colIndex],xlApp.Cells[rowIndex,colIndex]).Font.Size=9;
						}
						else if(colHeader.ColumnType==System.Type.GetType("System.String"))
						{
							if(row[colHeader.FieldName]==System.DBNull.Value)
							    xlApp.Cells[rowIndex,colIndex]="";
							else
							    xlApp.Cells[rowIndex,colIndex]="'"+row[colHeader.FieldName].ToString();
							xlSheet.get_Range(xlApp.Cells[rowIndex,colIndex],xlApp.Cells[rowIndex,colIndex]).HorizontalAlignment=Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
							xlSheet.get_Range(xlApp.Cells[rowIndex,colIndex],xlApp.Cells[rowIndex,colIndex]).Font.Size=9;
						}
						else
						{
							if(row[colHeader.FieldName]==System.DBNull.Value)
							    xlApp.Cells[rowIndex,colIndex]="";
							else
							    xlApp.Cells[rowIndex,colIndex]=row[colHeader.FieldName].ToString();
							xlSheet.get_Range(xlApp.Cells[rowIndex,colIndex],xlApp.Cells[rowIndex,colIndex]).Font.Size=9;
						}
					}
					//第一个明细表格
					DataRow[] rowsSublist = datableSublist.Select(fileDilte+@"='"+row[fileMain].ToString().Replace("'","''")+@"'");
					if(rowsSublist.Length>0)
					{
						
						colIndex = 2;
						rowIndex=rowIndex+1;
						// Leaves one blank row between the master row and the first-level
						// captions.
						rowIndex=rowIndex+1;
						foreach(DevExpress.XtraGrid.Columns.GridColumn colHeader in dataGridViewSublist.Columns)
						{
							if(!colHeader.Visible)continue;
							colIndex=colIndex+1;
							xlApp.Cells[rowIndex,colIndex]=colHeader.Caption;
							xlSheet.get_Range(xlApp.Cells[rowIndex,colIndex],xlApp.Cells[rowIndex,colIndex]).HorizontalAlignment =Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
							xlSheet.get_Range(xlApp.Cells[rowIndex,colIndex],xlApp.Cells[rowIndex,colIndex]).Interior.ColorIndex =48;
						}

					}
					else continue;
					foreach(DataRow rowsub in rowsSublist)
					{
						rowIndex=rowIndex+1;
						// First-level detail values start in column C, one column right of the
						// master data.
						colIndex=2;
						foreach(DevExpress.XtraGrid.Columns.GridColumn colHeader in dataGridViewSublist.Columns)
						{
							if(!colHeader.Visible)continue;
							colIndex=colIndex+1;
							if(colHeader.ColumnType.Name=="Boolean") continue;
							//根据类型格式化格式
							if(colHeader.ColumnType==System.Type.GetType("System.DateTime"))
							{
								if(rowsub[colHeader.FieldName]==System.DBNull.Value)
									xlApp.Cells[rowIndex,colIndex]="";
								else
									xlApp.Cells[rowIndex,colIndex]=rowsub[colHeader.FieldName].ToString();
								xlSheet.get_Range(xlApp.Cells[rowIndex,colIndex],xlApp.Cells[rowIndex,colIndex]).HorizontalAlignment=Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
								xlSheet.get_Range(xlApp.Cells[rowIndex,colIndex],xlApp.Cells[rowIndex,colIndex]).Font.Size=9;
							}
							else if(colHeader.ColumnType==System.Type.GetType("System.String"))
							{
								if(rowsub[colHeader.FieldName]==System.DBNull.Value)
									xlApp.Cells[rowIndex,colIndex]="";
								else
									xlApp.Cells[rowIndex,colIndex]="'"+rowsub[colHeader.FieldName].ToString();
								xlSheet.get_Range(xlApp.Cells[rowIndex,colIndex],xlApp.Cells[rowIndex,colIndex]).HorizontalAlignment=Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
								xlSheet.get_Range(xlApp.Cells[rowIndex,colIndex],xlApp.Cells[rowIndex,colIndex]).Font.Size=9;
							}
							else
							{
								if(rowsub[colHeader.FieldName]==System.DBNull.Value)
									xlApp.Cells[rowIndex,colIndex]="";
								else
								{
									xlApp.Cells[rowIndex,colIndex]=rowsub[colHeader.FieldName].ToString();
									// Only non-null cells of other types get size 9; null cells
									// get default formatting.
									xlSheet.get_Range(xlApp.Cells[rowIndex,colIndex],xlApp.Cells[rowIndex,colIndex]).Font.Size=9;}
							}
						}
						//第二个明细表格
						DataRow[] rowsSublist2 = datableSublist2.Select(fileDilte2+@"='"+rowsub[fileMain2].ToString().Replace("'","''")+@"'");
						if(rowsSublist2.Length>0)
						{

							// Second-level captions start in column D after the increment, one
							// column right of the first-level block.
							colIndex = 3;
							rowIndex=rowIndex+1;
							// Leaves one blank row above the second-level captions. For a detail
							// row in row 8, those captions go to row 10.
							rowIndex=rowIndex+1;
							foreach(DevExpress.XtraGrid.Columns.GridColumn colHeader in dataGridViewSublist2.Columns)
							{
								if(!colHeader.Visible)continue;
								colIndex=colIndex+1;
								xlApp.Cells[rowIndex,colIndex]=colHeader.Caption;
								xlSheet.get_Range(xlApp.Cells[rowIndex,colIndex],xlApp.Cells[rowIndex,colIndex]).HorizontalAlignment =Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
								xlSheet.get_Range(xlApp.Cells[rowIndex,colIndex],xlApp.Cells[rowIndex,colIndex]).Interior.ColorIndex =48;
							}

						}
						else continue;
						foreach(DataRow rowsub2 in rowsSublist2)
						{
							rowIndex=rowIndex+1;
							// Reset to 3 so each second-level row lines up under its captions,
							// which start in column D.
							colIndex=3;
							foreach(DevExpress.XtraGrid.Columns.GridColumn colHeader in dataGridViewSublist2.Columns)
							{
								if(!colHeader.Visible)continue;
								colIndex=colIndex+1;
								if(colHeader.ColumnType.Name=="Boolean") continue;
								//根据类型格式化格式
								if(colHeader.ColumnType==System.Type.GetType("System.DateTime"))
								{
									if(rowsub2[colHeader.FieldName]==System.DBNull.Value)
										xlApp.Cells[rowIndex,colIndex]="";
									else
										xlApp.Cells[rowIndex,colIndex]=rowsub2[colHeader.FieldName].ToString();
									xlSheet.get_Range(xlApp.Cells[rowIndex,colIndex],xlApp.Cells[rowIndex,colIndex]).HorizontalAlignment=Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
									xlSheet.get_Range(xlApp.Cells[rowIndex,colIndex],xlApp.Cells[rowIndex,colIndex]).Font.Size=9;
								}
								else if(colHeader.ColumnType==System.Type.GetType("System.String"))
								{
									if(rowsub2[colHeader.FieldName]==System.DBNull.Value)
										xlApp.Cells[rowIndex,colIndex]="";
									else
										xlApp.Cells[rowIndex,colIndex]="'"+rowsub2[colHeader.FieldName].ToString();
									xlSheet.get_Range(xlApp.Cells[rowIndex,colIndex],xlApp.Cells[rowIndex,colIndex]).HorizontalAlignment=Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
									xlSheet.get_Range(xlApp.Cells[rowIndex,colIndex],xlApp.Cells[rowIndex,colIndex]).Font.Size=9;
								}
								else
								{
									if(rowsub2[colHeader.FieldName]==System.DBNull.Value)
										xlApp.Cells[rowIndex,colIndex]="";
									else
									{
										// As at the first level, size 9 is set only for non-null
										// values of other types.
										xlApp.Cells[rowIndex,colIndex]=rowsub2[colHeader.FieldName].ToString();
										xlSheet.get_Range(xlApp.Cells[rowIndex,colIndex],xlApp.Cells[rowIndex,colIndex]).Font.Size=9;
									}
								}
							}
						}
						// Leaves a blank row after each second-level block, so the next
						// first-level row is placed below a gap.
						rowIndex = rowIndex +1;
					}					
					// Reached only after a master that had first-level matches, and it adds one
					// more blank row before the next master row.
					rowIndex = rowIndex + 1;
				}
				xlApp.Cells[2,2]=strSheetName;
				//单元格格式
				xlSheet.get_Range(xlApp.Cells[2,2],xlApp.Cells[2,2]).Font.Bold=true;
				xlSheet.get_Range(xlApp.Cells[2,2],xlApp.Cells[2,2]).Font.Size=22;
				//定义选中区域
				xlSheet.get_Range(xlApp.Cells[4,2],xlApp.Cells[rowIndex,colIndex]).Select();
				//自动适应列宽
				xlSheet.get_Range(xlApp.Cells[4,2],xlApp.Cells[rowIndex,colIndex]).Columns.AutoFit();
				//主标题单元格格式
				xlSheet.get_Range(xlApp.Cells[2,2],xlApp.Cells[2,colIndex]).Select();
				xlSheet.get_Range(xlApp.Cells[2,2],xlApp.Cells[2,colIndex]).HorizontalAlignment=Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenterAcrossSelection;
				//边框处理
				xlSheet.get_Range(xlApp.Cells[4,2],xlApp.Cells[rowIndex,colIndex]).Borders.LineStyle=1;

				string strTileName="";
				SaveFileDialog sotfile=new SaveFileDialog();
				sotfile.InitialDirectory=Application.StartupPath +@"\";
				sotfile.FileName=strSheetName;
				sotfile.Filter="Excel文件 (*.xls)|*.xls";
				// As in the two-level overload, the dialog opens only after the whole sheet is
				// built.
				DialogResult result= sotfile.ShowDialog();
				if(result==DialogResult.OK)
				{
					strTileName=sotfile.FileName; 
				}
				else
				{
					// A cancel returns an empty string before SaveAs and Quit.
					return "";
				}

				// Saves the active sheet to the chosen path, then quits Excel and returns the
				// path.
				xlSheet.SaveAs(strTileName, Nothing, Nothing,Nothing, Nothing, Nothing, Nothing, Nothing,Nothing, Nothing);
				xlApp.Quit();
				xlSheet=null;
				xlBook=null;
				xlApp=null;
				return strTileName;
			}

        }
	}
}
