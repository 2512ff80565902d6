/*
 * Reads and saves subject data, either through a new local data-access object or through the
 * remote web service proxy. Each method chooses the path from CommonData.islocal at the moment of
 * the call. The constructor must run first so that the proxy's Url points to WebPath.ServerPath
 * before any remote call.
 */
using UI.BaseService;
using UI.ClientPublic;
using System.Data;


namespace UI.WebClient
{
    public class WebClientInvoiceBalanceSubject_Info
    {
        public BaseService.BaseService BaseService = new BaseService.BaseService();

        public WebClientInvoiceBalanceSubject_Info()
        {
            this.BaseService.Url = WebPath.ServerPath;
        }

        #region  InvoiceBalanceSubject_Info

        /// <summary>
        /// 新建修改科目数据
        /// </summary>
        /// <returns></returns>
        /// 
        public DataSet SelectSubjectInfo()
        {
            if (CommonData.islocal)
            {
                return new DAL.DALInvoiceBalanceSubject_Info().SelectSubjectInfo();
            }
            else
            {
                return this.BaseService.SelectSubjectInfo();
            }
        }

        public DataSet UpdateSubjectInfo(DataSet ds)
        {
            if (CommonData.islocal)
            {
                return new DAL.DALInvoiceBalanceSubject_Info().UpdateSubjectInfo(ds);
            }
            else
            {
                // The service result is returned as is, with no merge into a typed dataset.
                return this.BaseService.UpdateSubjectInfo(ds);
            }
        }
        #endregion
    }
}
