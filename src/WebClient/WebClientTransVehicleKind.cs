/*
 * Reads and saves transport-vehicle-kind records as DataSets. Each call goes either to a new local
 * DALTransVehicleKind or to the web-service proxy, depending on
 * UI.ClientPublic.CommonData.islocal.
 */
using System.Data;
using UI.MODEL;
using DAL;

namespace UI.WebClient
{
    public class WebClientTransVehicleKind
    {
        public UI.BaseService.BaseService BaseService = new UI.BaseService.BaseService();
        /// <summary>
        /// Sets the proxy Url before any method runs, so remote calls reach WebPath.ServerPath.
        /// </summary>
        public WebClientTransVehicleKind()
        {
            //配置WebService引用地址 3D
            this.BaseService.Url = WebPath.ServerPath;
        }

        public DataSet SelectTransVehicleKind()
        {
            if (UI.ClientPublic.CommonData.islocal)
            {
                DALTransVehicleKind DALTransVehicleKind = new DALTransVehicleKind();
                return DALTransVehicleKind.SelectTransVehicleKind();
            }
            else
            {
                return this.BaseService.SelectTransVehicleKind();
            }

        }

        public DataSet UpdateTransVehicleKind(DataSet ds)
        {
            if (UI.ClientPublic.CommonData.islocal)
            {
                // Each local call makes a fresh DAL instance, and its returned DataSet goes
                // straight back to the caller.
                DALTransVehicleKind DALTransVehicleKind = new DALTransVehicleKind();
                return DALTransVehicleKind.UpdateTransVehicleKind(ds);
            }
            else
            {
                return this.BaseService.UpdateTransVehicleKind(ds);
            }
        }
    }
}
