using System;
using System.Data;
using System.Runtime.Serialization;

namespace UI.MODEL
{
    /// <summary>
    /// 系统用户 (T_sysUserManage, columns of V_sysUserManage). CheckBox is the grid's selection mark
    /// of FrmSystemPower; it is not in the database.
    /// </summary>
    [Serializable]
    public class DataSetUsers : DataSet
    {
        public DataSetUsers()
        {
            DataSetName = "DataSetUsers";
            DataTable table = TableBuilder.Create("T_sysUserManage", TableBuilder.UserColumns + ",CheckBox:bool");
            table.Columns["CheckBox"].DefaultValue = false;
            Tables.Add(table);
        }

        protected DataSetUsers(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public DataTable T_sysUserManage { get { return Tables["T_sysUserManage"]; } }
    }
}
