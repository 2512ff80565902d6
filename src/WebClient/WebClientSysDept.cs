/*
 * Saves employee-department relations, either locally or through the web service. The service
 * address comes from WebPath.ServerPath and is set in the constructor. The CommonData.islocal flag
 * picks the path on each call.
 */
using System.Data;
using UI.MODEL;
using DAL;
using UI.ClientPublic;
using UI.BaseService;

namespace UI.WebClient
{
    public class WebClientSysDept
    {
        public BaseService.BaseService BaseService = new BaseService.BaseService();

        public WebClientSysDept()
        {
            this.BaseService.Url = WebPath.ServerPath;
        }

        #region SysUserDept

        /// <summary>
        /// 新建修改员工部门关系数据
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>

        public DataSet UpdateSysUserDept(DataSet ds)
        {
            if (CommonData.islocal)
            {
                return new DALSysDept().UpdateSysUserDept(ds);
            }
            else
            {
                // Merging the service result into a fresh typed DataSetSysUserDept means remote
                // callers receive that typed dataset rather than the proxy's result object itself.
                MODEL.DataSetSysUserDept SysUserDeptDS = new MODEL.DataSetSysUserDept();
                SysUserDeptDS.Merge(this.BaseService.UpdateSysUserDept(ds));
                return SysUserDeptDS;
            }
        }

        #endregion
    }
}
