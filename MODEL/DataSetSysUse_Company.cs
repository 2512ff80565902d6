/*
 * Typed DataSet holding T_sysUseCompany_Child, the table
 * DALSysUse_Company.UpdateSysUse_Company_Child looks up by name.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace UI.MODEL
{
    /// <summary>
    /// 操作公司档案 (T_sysUseCompany_Child)
    /// </summary>
    [Serializable]
    public class DataSetSysUse_Company : DataSet
    {
        public DataSetSysUse_Company()
        {
            DataSetName = "DataSetSysUse_Company";
            // Db.Update saves only the columns this table shares with the database table. It
            // stamps RecordDate on added rows that lack it and ModifyDate on modified rows, since
            // both columns are here.
            Tables.Add(TableBuilder.Create("T_sysUseCompany_Child",
                "Child_Company_Code,Parent_Company_Code,Register_Code,Company_Name_CH,Company_Name_Eng," +
                "Comany_Address_CH,Comany_Address_Eng,Company_Phone,Company_Fax,Company_Internet,Bank_Account," +
                "Bank_Of_Deposit_CH,Bank_Of_Deposit_Eng,Bank_Address_CH,Bank_Address_Eng,CIQ_Code,Legal_Person," +
                "Recorder,RecordDate:date,Modifier,ModifyDate:date,FavourFreeNo"));
        }

        protected DataSetSysUse_Company(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public DataTable T_sysUseCompany_Child { get { return Tables["T_sysUseCompany_Child"]; } }
    }
}
