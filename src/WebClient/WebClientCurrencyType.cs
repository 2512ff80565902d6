/*
 * Reads and saves currency-type records as DataSets. Each call goes either to a local data-access
 * object or to the web-service proxy, depending on UI.ClientPublic.CommonData.islocal.
 */
using System.Data;
using UI.MODEL; 
using DAL;

namespace UI.WebClient
{
    public class WebClientCurrencyType
    {
        public UI.BaseService.BaseService BaseService = new UI.BaseService.BaseService();
        /// <summary>
        /// The proxy is created with the field; this constructor only sets its Url, so every remote
        /// call goes to WebPath.ServerPath.
        /// </summary>
        public WebClientCurrencyType()
        {
            //配置WebService引用地址 3D
            this.BaseService.Url = WebPath.ServerPath;
        }

        public DataSet SelectCurrencyType()
        {
            // The flag is read on every call, so changing it redirects later calls without
            // recreating this object.
            if (UI.ClientPublic.CommonData.islocal)
            {
                DALBalanceExchangeRate DALBalanceExchangeRate = new DALBalanceExchangeRate();
                return DALBalanceExchangeRate.SelectCurrencyType();
            }
            else
            {
                return this.BaseService.SelectCurrencyType();
            }

        }

        public DataSet UpdateCurrencyType(DataSet ds)
        {
            if (UI.ClientPublic.CommonData.islocal)
            {
                DALCurrencyType DALCurrencyType = new DALCurrencyType();
                return DALCurrencyType.UpdateCurrencyType(ds);
            }
            else
            {
                return this.BaseService.UpdateCurrencyType(ds);
            }
        }
    }
}
