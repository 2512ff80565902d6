/*
 * Runs user-list queries, user-relation queries and relation updates either against a local
 * data-access object or against a remote web service. Each call chooses the target from the
 * CommonData.islocal flag. The constructor points the service proxy at WebPath.ServerPath, and
 * remote calls depend on that address. Every method passes the caller's SQL text through unchanged
 * and returns the backend's result as is.
 */
using System.Data;
using UI.BaseService;

namespace UI.WebClient
{
   public class WebClientSystemUserRelation
    {
        /// <summary>
        /// The service proxy is used only when islocal is false, and its Url is set once, in the
        /// constructor.
        /// </summary>
        public BaseService.BaseService BaseService = new UI.BaseService.BaseService();

        public WebClientSystemUserRelation()
        {
            this.BaseService.Url = WebPath.ServerPath;
        }

        /// <summary>
        /// 查询可设置的人员列表
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public DataSet SelectSystemUser(string sql)
        {
            // The flag is read on every call, so changing it between calls switches the backend
            // without recreating this object.
            if (UI.ClientPublic.CommonData.islocal)
            {
                // A new DAL object is created for each call and none is kept.
                return new DAL.DALSystemUserRelation().SelectSystemUser(sql);
            }
            else
            {
                return this.BaseService.SelectSystemUser(sql);
            }
        }

        /// <summary>
        /// 查询用户关系列表
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public DataSet SelectUserRelation_New(string sql)
        {
            if (UI.ClientPublic.CommonData.islocal)
            {
                return new DAL.DALSystemUserRelation().SelectUserRelation_New(sql);
            }
            else
            {
                return this.BaseService.SelectUserRelation_New(sql);
            }
        }

        /// <summary>
        /// 更新用户关系表
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public bool UpdateUserRelation(string sql)
        {
            if (UI.ClientPublic.CommonData.islocal)
            {
                // The bool comes straight from whichever backend handles the update, so the
                // meaning of false depends on that backend.
                return new DAL.DALSystemUserRelation().UpdateUserRelation(sql);
            }
            else
            {
                return this.BaseService.UpdateUserRelation(sql);
            }
        }

    }
}
