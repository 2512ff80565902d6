using System.Data;

namespace DAL
{
    /// <summary>
    /// 结算汇率 (T_baseBalanceExchangeRate) and the currencies (T_baseCurrencyType)
    /// </summary>
    public class DALBalanceExchangeRate
    {
        /// <summary>
        /// Every currency (T_baseCurrencyType).
        /// </summary>
        public DataSet SelectCurrencyType()
        {
            return Db.Select("T_baseCurrencyType", null, "Currency_Code");
        }

        /// <summary>
        /// Exchange rates matching sql: a condition ("Currency_Code = 'USD'", " and ...", "where ...")
        /// or a whole SELECT; empty for all.
        /// </summary>
        public DataSet SelectExchangeRate(string sql)
        {
            return Db.Select("T_baseBalanceExchangeRate", sql, "Currency_Code, Effective_Date");
        }

        /// <summary>
        /// Saves the changed rows of T_baseBalanceExchangeRate; returns them, a failed row with its
        /// RowError.
        /// </summary>
        public DataSet UpdateExchangeRate(DataSet ds)
        {
            return Db.Save(ds, "T_baseBalanceExchangeRate");
        }
    }
}
