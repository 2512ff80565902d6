/*
 * Starts the Windows Forms application, first copying user name, company name and company code
 * from an optional comma-separated first argument into shared client data, then running the main
 * form.
 */
using System;
using System.Windows.Forms;

namespace UI
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length > 0)
            {
                string arg = args[0];
                // Expects at least three comma-separated parts, such as "user,company,code".
                string[] LocalArg = arg.Split(',');
                ClientPublic.CommonData.UserName = LocalArg[0];
                ClientPublic.CommonData.CompanyName = LocalArg[1];
                ClientPublic.CommonData.CompanyCode = LocalArg[2];
            }
           
            Application.Run(new FrmMain());
        }
      
    }
}
