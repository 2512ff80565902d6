using System;
using System.Data;

namespace DAL
{
    /// <summary>
    /// 操作公司档案 (T_sysUseCompany_Child)
    /// </summary>
    public class DALSysUse_Company
    {
        /// <summary>
        /// Saves the changed rows of T_sysUseCompany_Child. An added code that exists throws
        /// "操作公司编号已经存在"; a parent code not in T_sysUse_Company throws the database's error
        /// naming FK_T_sysUseCompany_Child_T_sysUse_Company.
        /// </summary>
        public bool UpdateSysUse_Company_Child(DataSet ds)
        {
            DataTable table = Db.TableOf(ds, "T_sysUseCompany_Child");
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState != DataRowState.Added)
                    continue;
                object code = row["Child_Company_Code"];
                if (Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM T_sysUseCompany_Child WHERE Child_Company_Code = @p0", code)) > 0)
                    throw new Exception("操作公司编号已经存在: " + code);
            }
            Db.Update(table, "T_sysUseCompany_Child", false);
            return true;
        }
    }
}
