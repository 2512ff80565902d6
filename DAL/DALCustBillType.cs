using System.Data;

namespace DAL
{
    /// <summary>
    /// 往来单据类型对照 (T_baseCustBillType)
    /// </summary>
    public class DALCustBillType
    {
        /// <summary>
        /// Every row of T_baseCustBillType.
        /// </summary>
        public DataSet SelectCustBillType()
        {
            return Db.Select("T_baseCustBillType", null, "Bill_Type_Code");
        }

        /// <summary>
        /// Saves the changed rows of T_baseCustBillType; returns them, a failed row with its RowError.
        /// </summary>
        public DataSet UpdateCustBillType(DataSet ds)
        {
            return Db.Save(ds, "T_baseCustBillType");
        }
    }
}
