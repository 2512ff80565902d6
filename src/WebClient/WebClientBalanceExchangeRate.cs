using System.Data;

namespace UI.WebClient
{
    public class WebClientBalanceExchangeRate
    {
        public UI.BaseService.BaseService BaseService = new UI.BaseService.BaseService();
        public WebClientBalanceExchangeRate()
        {
            BaseService.Url = WebPath.ServerPath;
        }
        public DataSet SelectCurrencyType()
        {
            if (ClientPublic.CommonData.islocal)
            {
                DAL.DALBalanceExchangeRate Inoutstoragedal = new DAL.DALBalanceExchangeRate();
                DataSet ds = Inoutstoragedal.SelectCurrencyType();
                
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
                DAL.DALBalanceExchangeRate Inoutstoragedal = new DAL.DALBalanceExchangeRate();
                DataSet ds = Inoutstoragedal.SelectExchangeRate(sql);

                return ds;
            }
            else
            {
                return BaseService.SelectExchangeRate(sql);
            }
        }

        public DataSet UpdateExchangeRate(DataSet ds)
        {
            if (ClientPublic.CommonData.islocal)
            {
                DAL.DALBalanceExchangeRate Inoutstoragedal = new DAL.DALBalanceExchangeRate();
                DataSet dsresult = Inoutstoragedal.UpdateExchangeRate(ds);

                return dsresult;
            }
            else
            {
                return BaseService.UpdateExchangeRate(ds);
            }
        }
    }
}
