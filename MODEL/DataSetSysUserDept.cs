/*
 * Typed DataSet holding T_sysUserDept; DALSysDept returns saved rows merged into it, and
 * DALSysUserManage.SelectSysUserDept fills it.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace UI.MODEL
{
    /// <summary>
    /// 用户部门 (T_sysUserDept)
    /// </summary>
    [Serializable]
    public class DataSetSysUserDept : DataSet
    {
        public DataSetSysUserDept()
        {
            DataSetName = "DataSetSysUserDept";
            Tables.Add(TableBuilder.Create("T_sysUserDept",
                "RowID:int,DeptCode,DeptName,Operation_Company_Code,Remark,Recorder,RecordDate:date,Modifier,ModifyDate:date"));
        }

        protected DataSetSysUserDept(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Null when the set has no table of this name, as after deserializing a set without it.
        /// </summary>
        public DataTable T_sysUserDept { get { return Tables["T_sysUserDept"]; } }
    }
}
