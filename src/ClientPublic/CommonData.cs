/*
 * Holds process-wide session values as mutable public static fields: the signed-in user, company
 * codes, machine IP and MAC, and a local-access flag. Any code can read or overwrite them, and
 * every later reader sees the change. It also defines fixed strings that name kinds of record
 * operation. WebClientBalanceExchangeRate reads islocal on each call to choose between direct
 * data-access calls and the web service.
 */
namespace UI.ClientPublic
{
    public class CommonData
    {
        public CommonData()
        { }
        //用户名
        public static string UserName = "";
        //中文名
        public static string EmployeeName = "";
        //密码
        public static string PassWord = "";
        //公司名称
        public static string CompanyName = "";
        //公司编码
        public static string CompanyCode = "";
        //数据操作公司编码
        public static string OptCompanyCode = "";
        //业务员方式
        public static string SysIsSalesMan = "";
        //帐户
        public static string SysCompanyCode = "";
        //计算机IP
        public static string ComputerIP = "";
        //计算机MAC
        public static string ComputerMAC = "";
        //本地访问
        public static bool islocal = false;

        /// <summary>
        /// These are const, so callers compile in the literal values rather than reading them from
        /// this class at run time.
        /// </summary>
        public const string InsertOperation = "Insert";
        public const string UpdateOperation = "Update";
        public const string DeleteOperation = "Delete";
        public const string CopyOperation = "Copy";
        public const string ViewOperation = "View";
        public const string CheckOperation = "Check";
        public const string UnCheckOperation = "UnCheck";


    }
}
