using System;
using System.Collections.Generic;
using System.Data;
using UI.MODEL;
using UI.MODEL.PublicControl;

namespace DAL
{
    /// <summary>
    /// 系统用户 (T_sysUserManage, V_sysUserManage), their departments and operating companies
    /// </summary>
    public class DALSysUserManage
    {
        /// <summary>
        /// Users of V_sysUserManage (or parameter.StrTableName) matching parameter.StrSqlSelectCondition,
        /// in the table parameter.StrDsTablename, by default V_sysUserManage.
        /// </summary>
        public DataSetUserCustPower SelectUserInfo(SelectPaginationParameter parameter)
        {
            DataSetUserCustPower ds = new DataSetUserCustPower();
            SelectPage(ds, parameter, "V_sysUserManage", "User_Name");
            return ds;
        }

        /// <summary>
        /// Departments of T_sysUserDept, in a DataSetSysUserDept (see SelectUserInfo for the parameter).
        /// </summary>
        public DataSet SelectSysUserDept(SelectPaginationParameter parameter)
        {
            DataSetSysUserDept ds = new DataSetSysUserDept();
            SelectPage(ds, parameter, "T_sysUserDept", "DeptCode");
            return ds;
        }

        /// <summary>
        /// Every operating company (T_sysUseCompany_Child).
        /// </summary>
        public DataSetUseCompanyChild SelectUseCompanyChild()
        {
            DataSetUseCompanyChild ds = new DataSetUseCompanyChild();
            Db.Fill(ds, "T_sysUseCompany_Child", "SELECT * FROM T_sysUseCompany_Child ORDER BY Child_Company_Code");
            return ds;
        }

        /// <summary>
        /// Saves the added, changed and deleted rows of T_sysUserManage. Returns them (deleted ones
        /// saved are gone); a row that failed keeps its change and has the error as its RowError.
        /// A user whose UserDelState becomes 'N' loses his rows of T_sysUserRelation.
        /// </summary>
        public DataSetUsers UpdateSysUserManage(DataSet ds)
        {
            DataTable table = Db.TableOf(ds, "T_sysUserManage");
            List<DataRow> disabled = new List<DataRow>();
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState == DataRowState.Added)
                {
                    if (row.IsNull("User_State")) row["User_State"] = "Y";
                    if (row.IsNull("UserDelState")) row["UserDelState"] = "Y";
                    if (row.IsNull("Change_Pwd_Date")) row["Change_Pwd_Date"] = DateTime.Now;
                }
                else if (row.RowState == DataRowState.Modified && Convert.ToString(row["UserDelState"]) == "N"
                    && Convert.ToString(row["UserDelState", DataRowVersion.Original]) != "N")
                {
                    disabled.Add(row);
                }
            }

            Db.Update(table, "T_sysUserManage", true);

            foreach (DataRow row in disabled)
            {
                if (!row.HasErrors)
                    Db.Execute("DELETE FROM T_sysUserRelation WHERE User_Name = @p0 OR Relation_User_Name = @p0", row["User_Name"]);
            }

            DataSetUsers result = new DataSetUsers();
            result.T_sysUserManage.Merge(table);
            return result;
        }

        /// <summary>
        /// Fills the rows the parameter asks for: every one, or page IntPageIndex (from 1) of
        /// IntPageSize rows.
        /// </summary>
        private static void SelectPage(DataSet ds, SelectPaginationParameter parameter, string defaultTable, string defaultOrder)
        {
            string source = string.IsNullOrEmpty(parameter.StrTableName) ? defaultTable : parameter.StrTableName;
            string fields = string.IsNullOrEmpty(parameter.StrSelectField) ? "*" : parameter.StrSelectField;
            string order = string.IsNullOrEmpty(parameter.StrOrderField) ? defaultOrder : parameter.StrOrderField;
            string tableName = string.IsNullOrEmpty(parameter.StrDsTablename) ? source : parameter.StrDsTablename;
            string sql = "SELECT " + fields + " FROM " + source + Db.Where(parameter.StrSqlSelectCondition)
                + " ORDER BY " + order + (parameter.IntOrderType == 1 ? " DESC" : "");

            if (parameter.IsNotPagination || parameter.BlAllSelect || parameter.IntPageSize <= 0)
                Db.Fill(ds, tableName, sql);
            else
                Db.FillPage(ds, tableName, (Math.Max(parameter.IntPageIndex, 1) - 1) * parameter.IntPageSize, parameter.IntPageSize, sql);
        }
    }
}
