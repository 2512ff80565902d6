using System;
using System.Data;
using System.Runtime.Serialization;

namespace UI.MODEL
{
    /// <summary>
    /// 业务区域 (T_baseAttem_Area), a tree: Parent_ID is the RowID of the parent, 0 for a root.
    /// </summary>
    [Serializable]
    public class DataSetbaseAttem_Area : DataSet
    {
        public DataSetbaseAttem_Area()
        {
            DataSetName = "DataSetbaseAttem_Area";
            Tables.Add(TableBuilder.Create("T_baseAttem_Area",
                "RowID:int,Parent_ID:int,Area_Code,Area_Name,Recorder,RecordDate:date,Modifier,ModifyDate:date"));
        }

        protected DataSetbaseAttem_Area(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public DataTable T_baseAttem_Area { get { return Tables["T_baseAttem_Area"]; } }
    }
}
