using System;
using System.Data;
using System.Runtime.Serialization;

namespace UI.MODEL
{
    /// <summary>
    /// 用户权限: T_sysUserFormPower (first table), the form tree T_sysFormPower and its buttons
    /// T_sysButtonPower.
    /// </summary>
    [Serializable]
    public class DataSetSystemPower : DataSet
    {
        public DataSetSystemPower()
        {
            DataSetName = "DataSetSystemPower";
            Tables.Add(TableBuilder.Create("T_sysUserFormPower",
                "RowID:int,User_Name,Form_Code,Form_Name,Button_EngName,Operation_Company_Code,Sys_Company_Code,Recorder,RecordDate:date"));
            Tables.Add(TableBuilder.Create("T_sysFormPower",
                "RowID:int,Form_Code,Form_Name,Parent_Form_Code,Recorder,RecordDate:date,Modifier,ModifyDate:date"));
            Tables.Add(TableBuilder.Create("T_sysButtonPower",
                "RowID:int,Button_Code,Button_Name,Button_EngName,Form_Code,Recorder,RecordDate:date,Modifier,ModifyDate:date"));
        }

        protected DataSetSystemPower(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public DataTable T_sysUserFormPower { get { return Tables["T_sysUserFormPower"]; } }

        public DataTable T_sysFormPower { get { return Tables["T_sysFormPower"]; } }

        public DataTable T_sysButtonPower { get { return Tables["T_sysButtonPower"]; } }
    }
}
