using System;
using System.Data;
using System.Data.Common;

namespace DAL
{
    /// <summary>
    /// SQL given by the caller, and paging.
    /// </summary>
    public class CommonClass
    {
        public DataSet GetDataSetbysql(string sql)
        {
            return Db.Fill(new DataSet(), "Table", sql);
        }

        public int excsql(string sql, CommandType commandType)
        {
            using (DbConnection connection = Db.Open())
            using (DbCommand command = Db.Command(connection, sql))
            {
                command.CommandType = commandType;
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// One page of page.TableName (named so in the result); sets page.totalnum and page.pagenum.
        /// A pageSize of 0 or less gives every row on one page.
        /// </summary>
        public DataSet Pagedivide(PageClass page)
        {
            string where = Db.Where(page.sqlwhere);
            int total = Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM " + page.TableName + where));
            int size = page.pageSize > 0 ? page.pageSize : Math.Max(total, 1);
            int pageNo = page.PageNo > 0 ? page.PageNo : 1;
            page.totalnum = total;
            page.pagenum = (total + size - 1) / size;

            string sql = "SELECT * FROM " + page.TableName + where;
            if (!string.IsNullOrEmpty(page.OrderColumns))
                sql += " ORDER BY " + page.OrderColumns;
            return Db.FillPage(new DataSet(), page.TableName, (pageNo - 1) * size, size, sql);
        }
    }
}
