using System.Data;

namespace DAL
{
    /// <summary>
    /// 币种 (T_baseCurrencyType); the list is read by DALBalanceExchangeRate.SelectCurrencyType.
    /// </summary>
    public class DALCurrencyType
    {
        /// <summary>
        /// Saves the changed rows of T_baseCurrencyType; returns them, a failed row with its RowError.
        /// </summary>
        public DataSet UpdateCurrencyType(DataSet ds)
        {
            return Db.Save(ds, "T_baseCurrencyType");
        }
    }
}
