/*
 * Typed DataSet holding the table T_baseCIQ_Country, the name DALCIQCountry.UpdateCIQCountry looks
 * up.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace UI.MODEL
{
    /// <summary>
    /// 国家档案 (T_baseCIQ_Country)
    /// </summary>
    [Serializable]
    public class DataSetCIQCountry : DataSet
    {
        public DataSetCIQCountry()
        {
            DataSetName = "DataSetCIQCountry";
            Tables.Add(TableBuilder.Create("T_baseCIQ_Country", "Country_Code,Country_Name"));
        }

        /// <summary>
        /// Deserialization constructor: the base restores the tables from the stream in place of
        /// the default constructor.
        /// </summary>
        protected DataSetCIQCountry(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public DataTable T_baseCIQ_Country { get { return Tables["T_baseCIQ_Country"]; } }
    }
}
