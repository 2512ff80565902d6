using System.Data;
using UI.MODEL;

namespace DAL
{
    /// <summary>
    /// 用户部门 (T_sysUserDept)
    /// </summary>
    public class DALSysDept
    {
        /// <summary>
        /// Saves the changed rows of T_sysUserDept; returns them in a DataSetSysUserDept, a failed
        /// row with its RowError.
        /// </summary>
        public DataSet UpdateSysUserDept(DataSet ds)
        {
            DataTable table = Db.TableOf(ds, "T_sysUserDept");
            Db.Update(table, "T_sysUserDept", true);
            DataSetSysUserDept result = new DataSetSysUserDept();
            result.T_sysUserDept.Merge(table);
            return result;
        }
    }
}
