using System.Data;

namespace DAL
{
    /// <summary>
    /// 业务区域 (T_baseAttem_Area)
    /// </summary>
    public class DALBusinessArea
    {
        /// <summary>
        /// Saves the changed rows of the areas' table of ds; false when a row failed (its RowError
        /// says why).
        /// </summary>
        public bool UpdateBusinessArea(DataSet ds)
        {
            DataTable table = Db.TableOf(ds, "T_baseAttem_Area");
            Db.Update(table, "T_baseAttem_Area", true);
            return !table.HasErrors;
        }
    }
}
