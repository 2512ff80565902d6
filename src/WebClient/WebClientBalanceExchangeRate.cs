/*
 * Exchange-rate and currency-type queries and updates. Each method checks CommonData.islocal on
 * every call. When it is true, the method calls a newly created DALBalanceExchangeRate directly;
 * otherwise it forwards the call to the web-service proxy. The caller's SQL string or DataSet
 * passes through unchanged either way.
 */
using System.Data;

namespace UI.WebClient
{
    public class WebClientBalanceExchangeRate
    {
        /// <summary>
        /// One proxy per instance, created even when only local access is used.
        /// </summary>
        public UI.BaseService.BaseService BaseService = new UI.BaseService.BaseService();
        public WebClientBalanceExchangeRate()
        {
            // The service address is fixed here from WebPath.ServerPath; later changes to that
            // value do not affect this instance.
            BaseService.Url = WebPath.ServerPath;
        }
        public DataSet SelectCurrencyType()
        {
            // The flag is read on every call, so changing it at run time redirects the next call.
            if (ClientPublic.CommonData.islocal)
            {
                DAL.DALBalanceExchangeRate DALBalanceExchangeRate = new DAL.DALBalanceExchangeRate();
                DataSet ds = DALBalanceExchangeRate.SelectCurrencyType();
                
                return ds;
            }
            else
            {
                return BaseService.SelectCurrencyType();
            }
        }

        public DataSet SelectExchangeRate(string sql)
        {
            if (ClientPublic.CommonData.islocal)
            {
                DAL.DALBalanceExchangeRate DALBalanceExchangeRate = new DAL.DALBalanceExchangeRate();
                DataSet ds = DALBalanceExchangeRate.SelectExchangeRate(sql);

                return ds;
            }
            else
            {
                return BaseService.SelectExchangeRate(sql);
            }
        }

        /// <summary>
        /// Returns the DataSet produced by whichever path performed the update.
        /// </summary>
        public DataSet UpdateExchangeRate(DataSet ds)
        {
            if (ClientPublic.CommonData.islocal)
            {
                DAL.DALBalanceExchangeRate DALBalanceExchangeRate = new DAL.DALBalanceExchangeRate();
                DataSet dsresult = DALBalanceExchangeRate.UpdateExchangeRate(ds);

                return dsresult;
            }
            else
            {
                return BaseService.UpdateExchangeRate(ds);
            }
        }
    }
}
