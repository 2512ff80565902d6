/*
 * Saves a company dataset through the local data layer or the remote web service, depending on the
 * shared islocal flag; the service address comes from WebPath.ServerPath at construction.
 */
using System.Windows.Forms;
using DAL;
using System.Web;
using System.Data;

namespace UI.WebClient 
{
    public class WebClientSysUse_Company
    {
        public BaseService.BaseService BaseService=new BaseService.BaseService();
        public WebClientSysUse_Company()
		{
           BaseService.Url=UI.WebClient.WebPath.ServerPath;
        }

        public bool UpdateSysUse_Company_Child(DataSet ds)
		{
            if(UI.ClientPublic.CommonData.islocal)
                return new DAL.DALSysUse_Company().UpdateSysUse_Company_Child(ds);
            else
                return BaseService.UpdateSysUse_Company_Child(ds);
        }
        
    }
}
