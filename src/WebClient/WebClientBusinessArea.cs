/*
 * Sends business-area changes either straight to the local data layer or through the remote
 * service proxy, choosing by the shared islocal flag on each call; the constructor first points
 * the proxy at WebPath.ServerPath.
 */
using System.Data;

namespace UI.WebClient
{
    /// <summary>
    /// WebClientBusinessArea 的摘要说明
    /// </summary>
    public class WebClientBusinessArea
    {


        public UI.BaseService.BaseService BaseService = new UI.BaseService.BaseService();

        public WebClientBusinessArea()
        {
            this.BaseService.Url = WebPath.ServerPath;
        }

        public bool UpdateBusinessArea(DataSet ds)
        {
            if (ClientPublic.CommonData.islocal)
            {
                return (new DAL.DALBusinessArea()).UpdateBusinessArea(ds);
            }
            else
            {
                return this.BaseService.UpdateBusinessArea(ds);
            }

        }
    }
}
