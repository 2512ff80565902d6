using System.Data;

namespace DAL
{
    /// <summary>
    /// 车辆种类 (T_baseTransVehicleKind)
    /// </summary>
    public class DALTransVehicleKind
    {
        /// <summary>
        /// Every row of T_baseTransVehicleKind.
        /// </summary>
        public DataSet SelectTransVehicleKind()
        {
            return Db.Select("T_baseTransVehicleKind", null, "Vehicle_Kind_Code");
        }

        /// <summary>
        /// Saves the changed rows of T_baseTransVehicleKind; returns them, a failed row with its RowError.
        /// </summary>
        public DataSet UpdateTransVehicleKind(DataSet ds)
        {
            return Db.Save(ds, "T_baseTransVehicleKind");
        }
    }
}
