/*
 * Routes data calls either to the local data layer or to a remote web service, chosen on each call
 * by the shared islocal flag. The service proxy's address is set from WebPath.ServerPath when the
 * object is built.
 */
using System;
using DAL;
using System.Data;

namespace UI.WebClient
{
    public class WebClientPublic
    {
        public BaseService.BaseService BaseService = new BaseService.BaseService();
        public WebClientPublic()
		{
            BaseService.Url = UI.WebClient.WebPath.ServerPath;
        }
        public object WebServiceCommonMethod(Type classType, string method, object[] objectParams)
        {
            // Sends the first namespace segment of the type's full name and its short name, so a
            // type UI.X.Y sends "UI" and "Y".
            return BaseService.CommonMethod(classType.FullName.Split('.')[0], classType.Name, method, objectParams);
        }

        public DataSet GetDataSetbysql(string sql)
        {
            if (UI.ClientPublic.CommonData.islocal)
                return new DAL.CommonClass().GetDataSetbysql(sql);
            else
                return BaseService.GetDataSetbysql(sql);
        }

        public int excsql(string sql)
        {
            if (UI.ClientPublic.CommonData.islocal)
                return new CommonClass().excsql(sql, System.Data.CommandType.Text);
            else
                return BaseService.excsql(sql, UI.BaseService.CommandType.Text);
        }

        /// <summary>
        /// Takes both page descriptions because the local and remote paths use different PageClass
        /// types; only the one matching islocal is read.
        /// </summary>
        public DataSet Pagedivide(PageClass PageClasslocal, BaseService.PageClass PageClassweb)
        {
            if (UI.ClientPublic.CommonData.islocal)
                return new DAL.CommonClass().Pagedivide(PageClasslocal);
            else
                return BaseService.Pagedivide(PageClassweb);
        }
       
        /// <summary>
        /// Always goes to the web service, whatever islocal says.
        /// </summary>
        public string ComputerIp()
        {
            return BaseService.ComputerIp();
        }
    }
}
