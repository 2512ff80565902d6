/*
 * Reads and rewrites user permissions. GetSystemBaseInfo loads the users, forms and buttons a
 * permission is chosen from, and UserFormPowerInfo loads one user's saved rows.
 * UpdateUserPowerInfo writes permissions back by deleting and reinserting each user's rows, all on
 * one connection and transaction. The reads go through Db.Fill, which opens its own connection
 * each time; only the private Execute works on a caller's connection.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using UI.MODEL;

namespace DAL
{
    /// <summary>
    /// 用户权限 (T_sysUserFormPower) and the form/button tree (T_sysFormPower, T_sysButtonPower)
    /// </summary>
    public class DALSystemPower
    {
        /// <summary>
        /// Columns of V_sysUserManage copied into the table T_sysUserManage of GetSystemBaseInfo.
        /// </summary>
        private const string UserColumns =
            "User_Name,User_State,Change_Date,Change_Pwd_Date,LoginDate,Sys_Company_Code,Employee_Name," +
            "Employee_ByDept,Operation_Company_Name,Employee_Headshiop";

        /// <summary>
        /// The active users (T_sysUserManage, from V_sysUserManage), the forms (T_sysFormPower, root
        /// forms with Parent_Form_Code '0') and their buttons (T_sysButtonPower).
        /// </summary>
        public DataSet GetSystemBaseInfo()
        {
            DataSetSystemPower ds = new DataSetSystemPower();
            // 'Y' and 'N' are sent as @p0 and @p1, so a user is listed only when User_State is 'Y'
            // and UserDelState is not 'N'.
            Db.Fill(ds, "T_sysUserManage", "SELECT " + UserColumns + " FROM V_sysUserManage"
                + " WHERE User_State = @p0 AND UserDelState <> @p1 ORDER BY User_Name", "Y", "N");
            Db.Fill(ds, "T_sysFormPower", "SELECT * FROM T_sysFormPower ORDER BY Form_Code");
            Db.Fill(ds, "T_sysButtonPower", "SELECT * FROM T_sysButtonPower ORDER BY Button_Code");
            return ds;
        }

        /// <summary>
        /// Replaces the permissions of each user in ds (rows of T_sysUserFormPower) by his rows there;
        /// a row with no Form_Code only stands for "no permission". Returns a DataSetSystemPower whose
        /// first table holds the rows that could not be saved (empty: success).
        /// </summary>
        public DataSet UpdateUserPowerInfo(DataSet ds)
        {
            DataSetSystemPower failed = new DataSetSystemPower();
            List<DataRow> rows = new List<DataRow>();
            List<string> users = new List<string>();
            foreach (DataRow row in Db.TableOf(ds, "T_sysUserFormPower").Rows)
            {
                // Deleted rows are skipped before any value is read, since reading a deleted row's
                // current values throws.
                if (row.RowState == DataRowState.Deleted)
                    continue;
                rows.Add(row);
                string user = row["User_Name"].ToString();
                if (!users.Contains(user))
                    users.Add(user);
            }

            using (DbConnection connection = Db.Open())
            using (DbTransaction transaction = connection.BeginTransaction())
            {
                // All rows of each listed user are deleted first. Rows (a, F1), (a, F2) and (b, no
                // form) leave user a with two permissions and b with none.
                foreach (string user in users)
                    Execute(connection, transaction, "DELETE FROM T_sysUserFormPower WHERE User_Name = @p0", user);

                foreach (DataRow row in rows)
                {
                    if (row.IsNull("Form_Code"))
                        continue;
                    // A failed insert is not thrown. The row gets the message as its RowError,
                    // also in the caller's ds, and a copy goes into failed while the other rows go
                    // on.
                    try
                    {
                        Execute(connection, transaction,
                            "INSERT INTO T_sysUserFormPower (User_Name, Form_Code, Form_Name, Button_EngName,"
                            + " Operation_Company_Code, Sys_Company_Code, Recorder, RecordDate)"
                            + " VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                            row["User_Name"], row["Form_Code"], Value(row, "Form_Name"), Value(row, "Button_EngName"),
                            Value(row, "Operation_Company_Code"), Value(row, "Sys_Company_Code"), Value(row, "Recorder"),
                            Value(row, "RecordDate") ?? System.DateTime.Now);
                    }
                    catch (DbException ex)
                    {
                        row.RowError = ex.Message;
                        failed.T_sysUserFormPower.ImportRow(row);
                    }
                }
                // Commits even when some inserts failed. An exception from a delete leaves the
                // transaction uncommitted.
                transaction.Commit();
            }
            return failed;
        }

        /// <summary>
        /// The permissions of a user (T_sysUserFormPower).
        /// </summary>
        public DataSet UserFormPowerInfo(string userName)
        {
            DataSetSystemPower ds = new DataSetSystemPower();
            Db.Fill(ds, "T_sysUserFormPower", "SELECT * FROM T_sysUserFormPower WHERE User_Name = @p0 ORDER BY RowID", userName);
            return ds;
        }

        /// <summary>
        /// Null when the table lacks the column or holds DBNull. Command then sends DBNull, and a
        /// null RecordDate becomes the current time.
        /// </summary>
        private static object Value(DataRow row, string column)
        {
            return row.Table.Columns.Contains(column) && !row.IsNull(column) ? row[column] : null;
        }

        private static void Execute(DbConnection connection, DbTransaction transaction, string sql, params object[] values)
        {
            using (DbCommand command = Db.Command(connection, sql, values))
            {
                // Runs the command inside the transaction begun by UpdateUserPowerInfo.
                command.Transaction = transaction;
                command.ExecuteNonQuery();
            }
        }
    }
}
