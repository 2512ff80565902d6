using System;
using System.Data;

namespace UI.MODEL
{
    /// <summary>
    /// Builds the plain tables of the typed data sets. A column list is "Name:type,..." where type is
    /// int, date, decimal or bool and a name alone is a string column; the types are those
    /// MySqlConnector returns for the columns of db/dbo.sql, so server results merge without a
    /// type clash.
    /// </summary>
    internal static class TableBuilder
    {
        internal const string UserColumns =
            "RowID:int,User_Name,User_Pwd,Change_Pwd_Date:date,Change_Date:int,User_State,Employee_Code," +
            "Employee_Name,Employee_Phone,Employee_Headshiop,Employee_ByDept,Operation_Company_Code," +
            "Sys_Company_Code,LoginDate:date,IsSalesMan,IsSuperUser,IsPartnerMan,MacAddress,MacBing," +
            "UserDelState,OperationArea,StkCodeList,StkCodeName,Recorder,RecordDate:date,Modifier," +
            "ModifyDate:date,Operation_Company_Name";

        internal static DataTable Create(string tableName, string columns)
        {
            DataTable table = new DataTable(tableName);
            foreach (string column in columns.Split(','))
            {
                string[] parts = column.Split(':');
                table.Columns.Add(parts[0], parts.Length > 1 ? TypeOf(parts[1]) : typeof(string));
            }
            return table;
        }

        private static Type TypeOf(string name)
        {
            switch (name)
            {
                case "int": return typeof(int);
                case "date": return typeof(DateTime);
                case "decimal": return typeof(decimal);
                case "bool": return typeof(bool);
                default: throw new ArgumentException("unknown column type " + name);
            }
        }
    }
}
