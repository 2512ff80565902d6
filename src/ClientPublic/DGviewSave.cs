/*
 * Saves and restores grid column layouts in XML files. For a WinForms DataGridView, a file named
 * by the caller lists the columns to show, with each one's width and display position. For a
 * DevExpress GridView, the whole layout goes to one file per grid in a folder beside the
 * executable. That file is named from the form's namespace, the form name and the view name, so
 * saving and restoring must build the same name.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace UI.ClientPublic
{
	public class DGviewSave
	{
		/// <summary>
		/// Folder that holds every DevExpress layout file.
		/// </summary>
		static string mXmlUrl = Application.StartupPath + "\\GridViewColumnSet";

		public static void InitDGView(DataGridView DGview, string Url)
		{
			DataSet ds = new DataSet();
			DataTable temptable = new DataTable();
			temptable.Columns.Add(new DataColumn("ColumnName", Type.GetType("System.String")));
			temptable.Columns.Add(new DataColumn("ColumnLength", Type.GetType("System.Int32")));
			temptable.Columns.Add(new DataColumn("DisplayIndex", Type.GetType("System.Int32")));
			ds.Tables.Add(temptable);
			// With no file the table stays empty and the grid keeps its current columns.
			if (File.Exists(Url))
			{
				ds.ReadXml(Url);
			}
			// Columns are hidden only when saved rows exist, so columns missing from the file stay
			// hidden.
			if (ds.Tables[0].Rows.Count > 0)
			{
				for (int i = 0; i < DGview.ColumnCount; i++)
				{
					DGview.Columns[i].Visible = false;
				}
			}

			for (int nCount = 0; nCount < ds.Tables[0].Rows.Count; nCount++)
			{
				DGview.Columns[Convert.ToString(ds.Tables[0].Rows[nCount]["ColumnName"])].Visible = true;
				DGview.Columns[Convert.ToString(ds.Tables[0].Rows[nCount]["ColumnName"])].Width = Convert.ToInt32(ds.Tables[0].Rows[nCount]["ColumnLength"]);
				DGview.Columns[Convert.ToString(ds.Tables[0].Rows[nCount]["ColumnName"])].DisplayIndex = Convert.ToInt32(ds.Tables[0].Rows[nCount]["DisplayIndex"]);
				
			}

		}

		public static void InitDGViewXtra(GridView XGview)
		{
			try
			{

				Form frm = XGview.GridControl.FindForm();
				// For example, form MainForm in namespace UI.Sales with view gridView1 gives
				// GridViewColumnSet\UI.Sales.MainForm.gridView1.xml.
				string fileName = mXmlUrl + "\\" + frm.GetType().Namespace + "." + frm.Name + "." + XGview.Name + ".xml";
				// Any exception here, such as an unreadable file, is caught and ignored.
				XGview.RestoreLayoutFromXml(fileName);

			}
			catch
			{
			}
		}

		public static void SavaToXml(GridView XGV)
		{
			try
			{
				Form frm = XGV.GridControl.FindForm();
				string fileName = mXmlUrl + "\\" + frm.GetType().Namespace + "." + frm.Name + "." + XGV.Name + ".xml";
				string dirUrl = Path.GetDirectoryName(fileName);

				if (!Directory.Exists(dirUrl))
				{
					// Creates the layout folder on the first save.
					Directory.CreateDirectory(dirUrl);
				}
				XGV.SaveLayoutToXml(fileName);
			}
			catch (Exception ex)
			{
				// Errors are shown to the user instead of being passed to the caller.
				MessageBox.Show(ex.Message);
			}

		}

		private static DataSet GetTempDS()
		{
			DataSet TempDS = new DataSet();
			DataTable temptable = new DataTable();
			temptable.Columns.Add(new DataColumn("ColumnName", Type.GetType("System.String")));
			temptable.Columns.Add(new DataColumn("ColumnLength", Type.GetType("System.Int32")));
			temptable.Columns.Add(new DataColumn("DisplayIndex", Type.GetType("System.Int32")));
			TempDS.Tables.Add(temptable);
			return TempDS;
		}



        /// <summary>
        /// Builds the same three-column schema as InitDGView, under the given table name.
        /// </summary>
        private static DataTable GetNewTable(string tablename)
        {
			DataTable temptable = new DataTable(tablename);
            temptable.Columns.Add(new DataColumn("ColumnName", Type.GetType("System.String")));
            temptable.Columns.Add(new DataColumn("ColumnLength", Type.GetType("System.Int32")));
            temptable.Columns.Add(new DataColumn("DisplayIndex", Type.GetType("System.Int32")));
            return temptable;
        }
    }
}
