using System.Data;

namespace DAL
{
    /// <summary>
    /// 国家档案 (T_baseCIQ_Country)
    /// </summary>
    public class DALCIQCountry
    {
        /// <summary>
        /// Saves the changed rows of T_baseCIQ_Country. A database error (e.g. a code that exists:
        /// key PK_T_BASECIQ_COUNTRY) is thrown. Returns null.
        /// </summary>
        public DataSet UpdateCIQCountry(DataSet ds)
        {
            Db.Update(Db.TableOf(ds, "T_baseCIQ_Country"), "T_baseCIQ_Country", false);
            return null;
        }
    }
}
