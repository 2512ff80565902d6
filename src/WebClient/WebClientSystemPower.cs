using System.Data;
using UI.MODEL;
using DAL;

namespace UI.WebClient
{
    /// <summary>
    /// 用户权限设置
    /// </summary>
    public class WebClientSystemPower
    {
        public UI.BaseService.BaseService BaseService = new UI.BaseService.BaseService();

        public WebClientSystemPower()
        {
            this.BaseService.Url = WebPath.ServerPath;
        }

        /// <summary>
        /// 查询用户、窗体及按钮权限
        /// </summary>
        public DataSet GetSystemBaseInfo()
        {
            if (UI.ClientPublic.CommonData.islocal)
                return new DALSystemPower().GetSystemBaseInfo();
            else
                return this.BaseService.GetSystemBaseInfo();
        }

        /// <summary>
        /// 先删除用户已有的权限再增加勾选的权限，返回保存失败的行
        /// </summary>
        public DataSetSystemPower UpdateUserPowerInfo(DataSet ds)
        {
            DataSetSystemPower result = new DataSetSystemPower();
            if (UI.ClientPublic.CommonData.islocal)
                result.Merge(new DALSystemPower().UpdateUserPowerInfo(ds));
            else
                result.Merge(this.BaseService.UpdateUserPowerInfo(ds));
            return result;
        }

        /// <summary>
        /// 查询用户的权限
        /// </summary>
        public DataSetSystemPower UserFormPowerInfo(string userName)
        {
            DataSetSystemPower result = new DataSetSystemPower();
            if (UI.ClientPublic.CommonData.islocal)
                result.Merge(new DALSystemPower().UserFormPowerInfo(userName));
            else
                result.Merge(this.BaseService.UserFormPowerInfo(userName));
            return result;
        }
    }
}
