using System.Data;
using System.Data.Common;

namespace DAL
{
    /// <summary>
    /// 人员关系 (T_sysUserRelation)
    /// </summary>
    public class DALSystemUserRelation
    {
        /// <summary>
        /// The active users one can relate (from V_sysUserManage, table V_sysUserManage) matching sql:
        /// a condition (" and ...", "where ...") or a whole SELECT; empty for all.
        /// </summary>
        public DataSet SelectSystemUser(string sql)
        {
            string text = (sql ?? "").Trim();
            if (text.StartsWith("select ", System.StringComparison.OrdinalIgnoreCase))
                return Db.Fill(new DataSet(), "V_sysUserManage", text);
            return Db.Fill(new DataSet(), "V_sysUserManage",
                "SELECT User_Name, Employee_Name, Employee_ByDept, Employee_Headshiop, Operation_Company_Code,"
                + " Operation_Company_Name FROM V_sysUserManage WHERE User_State = @p0 AND UserDelState <> @p1"
                + Db.And(text) + " ORDER BY User_Name", "Y", "N");
        }

        /// <summary>
        /// Relations of T_sysUserRelation matching sql (a condition or a whole SELECT; empty for all).
        /// </summary>
        public DataSet SelectUserRelation_New(string sql)
        {
            return Db.Select("T_sysUserRelation", sql, "User_Name, Relation_User_Name");
        }

        /// <summary>
        /// Runs the statements of sql (inserts, updates, deletes of T_sysUserRelation) in one
        /// transaction; an error rolls them back and is thrown.
        /// </summary>
        public bool UpdateUserRelation(string sql)
        {
            using (DbConnection connection = Db.Open())
            using (DbTransaction transaction = connection.BeginTransaction())
            using (DbCommand command = Db.Command(connection, sql))
            {
                command.Transaction = transaction;
                command.ExecuteNonQuery();
                transaction.Commit();
            }
            return true;
        }
    }
}
