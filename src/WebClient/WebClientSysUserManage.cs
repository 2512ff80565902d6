/*
 * Sends user and department queries, the child-company query and user updates either to the local
 * data layer or to the remote service, choosing by the shared ClientPublic.CommonData.islocal flag
 * on every call. The constructor points the service proxy at WebPath.ServerPath before any method
 * runs. Remote results that callers expect as typed DataSets are merged into a new empty typed set
 * of that kind.
 */
using System.Data;

namespace UI.WebClient
{
    /// <summary>
    /// WebClientSysUserManage 的摘要说明
    /// </summary>
    public class WebClientSysUserManage
    {


        public UI.BaseService.BaseService BaseService = new UI.BaseService.BaseService();

        public WebClientSysUserManage()
        {
            this.BaseService.Url = WebPath.ServerPath;
        }


        /// <summary>
        /// 查询用户信息
        /// </summary>
        /// <returns></returns>
        public MODEL.DataSetUserCustPower SelectUserInfo(MODEL.PublicControl.SelectPaginationParameter parameter)
        {
            if (ClientPublic.CommonData.islocal)
            {
                return (new DAL.DALSysUserManage().SelectUserInfo(parameter));
            }
            else
            {
                MODEL.DataSetUserCustPower ds = new MODEL.DataSetUserCustPower();
                // The service call takes the pagination parameter only after ServiceFactory
                // converts it into the form the service expects.
                ds.Merge(this.BaseService.SelectUserInfo(ServiceFactory.ConvertToSoftBaseWebServiceSelectPaginationParameter(parameter)));
                return ds;
            }
        }

        public DataSet SelectSysUserDept( MODEL.PublicControl.SelectPaginationParameter parameter)
        {
            if (ClientPublic.CommonData.islocal)
            {
                return (new DAL.DALSysUserManage().SelectSysUserDept(parameter));
            }
            else
            {
                // Unlike the typed queries, the service's DataSet is handed back as it comes,
                // without merging into a typed set.
                return (this.BaseService.SelectSysUserDept(
                    ServiceFactory.ConvertToSoftBaseWebServiceSelectPaginationParameter(parameter)));
            }
        }

        /// <summary>
        /// 查询使用企业中子企业
        /// </summary>
        /// <returns></returns>
        public MODEL.DataSetUseCompanyChild SelectUseCompanyChild()
        {
            if (ClientPublic.CommonData.islocal)
            {
                return (new DAL.DALSysUserManage().SelectUseCompanyChild());
            }
            else
            {
                MODEL.DataSetUseCompanyChild ds = new MODEL.DataSetUseCompanyChild();
                ds.Merge(this.BaseService.SelectUseCompanyChild());
                return ds;
            }
        }

        /// <summary>
        /// 修改用户信息。插入，更新，删除。
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        public MODEL.DataSetUsers UpdateSysUserManage(DataSet ds)
        {
            if (ClientPublic.CommonData.islocal)
            {
                return (new DAL.DALSysUserManage()).UpdateSysUserManage(ds);
            }
            else
            {
                // Merging into a fresh DataSetUsers gives callers the same typed result on the
                // remote path as on the local one.
                MODEL.DataSetUsers users = new MODEL.DataSetUsers();
                users.Merge(this.BaseService.UpdateSysUserManage(ds));
                return users;
            }
        }
    }
}
