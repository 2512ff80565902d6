using System.Data;

namespace DAL
{
    /// <summary>
    /// 结算科目 (T_baseInvoiceBalanceSubject_Info)
    /// </summary>
    public class DALInvoiceBalanceSubject_Info
    {
        /// <summary>
        /// Every row of T_baseInvoiceBalanceSubject_Info.
        /// </summary>
        public DataSet SelectSubjectInfo()
        {
            return Db.Select("T_baseInvoiceBalanceSubject_Info", null, "Subject_Code");
        }

        /// <summary>
        /// Saves the changed rows of T_baseInvoiceBalanceSubject_Info; returns them, a failed row with its RowError.
        /// </summary>
        public DataSet UpdateSubjectInfo(DataSet ds)
        {
            return Db.Save(ds, "T_baseInvoiceBalanceSubject_Info");
        }
    }
}
