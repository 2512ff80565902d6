using System;
using System.Data;
using System.Runtime.Serialization;

namespace UI.MODEL
{
    /// <summary>
    /// Result of the user query (DALSysUserManage.SelectUserInfo): the rows of V_sysUserManage in the
    /// table the query names (T_sysUserManage) or, when it names none, in V_sysUserManage.
    /// </summary>
    [Serializable]
    public class DataSetUserCustPower : DataSet
    {
        public DataSetUserCustPower()
        {
            DataSetName = "DataSetUserCustPower";
            Tables.Add(TableBuilder.Create("V_sysUserManage", TableBuilder.UserColumns));
            Tables.Add(TableBuilder.Create("T_sysUserManage", TableBuilder.UserColumns));
        }

        protected DataSetUserCustPower(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public DataTable V_sysUserManage { get { return Tables["V_sysUserManage"]; } }

        public DataTable T_sysUserManage { get { return Tables["T_sysUserManage"]; } }
    }
}
