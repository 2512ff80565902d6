/*
 * Reads and saves the customer bill-type mapping, either through the local data-access class or
 * through the remote web service. Each method checks CommonData.islocal when called. The service
 * proxy gets its address once, in the constructor, from WebPath.ServerPath.
 */
using System.Data;
using UI.MODEL;
using DAL;
using UI.ClientPublic;
using UI.BaseService;

namespace UI.WebClient
{
    public class WebClientCustBillType
    {
        public BaseService.BaseService BaseService = new BaseService.BaseService();

        public WebClientCustBillType()
        {
            this.BaseService.Url = WebPath.ServerPath;
        }

        #region CustBillType

        /// <summary>
        /// 新建修改往来单据类型对照数据
        /// </summary>
        /// <returns></returns>
        /// 
        public DataSet SelectCustBillType()
        {
            // The flag is read on every call, so changing it takes effect without rebuilding this
            // object.
            if (CommonData.islocal)
            {
                return new DALCustBillType().SelectCustBillType();
            }
            else
            {
                return this.BaseService.SelectCustBillType();
            }
        }

        public DataSet UpdateCustBillType(DataSet ds)
        {
            if (CommonData.islocal)
            {
                return new DALCustBillType().UpdateCustBillType(ds);
            }
            else
            {
                return this.BaseService.UpdateCustBillType(ds);
            }
        }

        #endregion
    }
}
