/*
 * Starts the application through the non-public static UI.Program.Main with one comma-separated
 * argument. It then opens the four maintenance screens from FrmMain, checks that each shows rows,
 * and checks that nothing raised a message.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using UI.ClientPublic;
using Xunit;

namespace UI.Tests
{
    public class StartTests
    {
        /// <summary>Program.Main takes the user argument and runs FrmMain, which opens each screen with its data.</summary>
        [Fact]
        public void MainFillsTheUserAndOpensEveryScreen()
        {
            MethodInfo main = typeof(FrmMain).Assembly.GetType("UI.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            UiThread.TakeMessages();
            // BeginInvoke queues Main on the UI host and returns at once, so this thread is free
            // to poll while Main runs.
            UiThread.Run(() => UiThread.Host.BeginInvoke((MethodInvoker)delegate { main.Invoke(null, new object[] { new[] { "tester,测试公司,TST" } }); }));
            FrmMain frmMain = null;
            // Polls every 100 ms, at most 100 times, for FrmMain to appear.
            for (int i = 0; i < 100 && frmMain == null; i++)
            {
                Thread.Sleep(100);
                frmMain = UiThread.Run(() => Application.OpenForms.OfType<FrmMain>().FirstOrDefault());
            }
            Assert.NotNull(frmMain);
            // The argument's comma-separated parts end up as user name, company name and company
            // code.
            Assert.Equal("tester", CommonData.UserName);
            Assert.Equal("测试公司", CommonData.CompanyName);
            Assert.Equal("TST", CommonData.CompanyCode);

            var screens = new[] { Tuple.Create(typeof(FrmCountry), "dataSetCIQCountry1"), Tuple.Create(typeof(FrmSysUse_Company), "dataSetSysUse_Company1"),
                Tuple.Create(typeof(FrmSysUserManage), "dstUsers"), Tuple.Create(typeof(FrmSystemPower), "dataSetSystemPower") };
            foreach (var screen in screens)
            {
                Form frm = UiThread.Run(() => frmMain.OpenForm(screen.Item1));
                Assert.True(UiThread.Run(() => frm.Visible));
                // The second item names each screen's data set field; an empty first table fails
                // with the screen's name.
                Assert.True(UiThread.Field<System.Data.DataSet>(frm, screen.Item2).Tables[0].Rows.Count > 0, screen.Item1.Name + " shows no rows");
                UiThread.Run(() => frm.Close());
            }
            Assert.Empty(UiThread.TakeMessages());
            UiThread.Run(() => frmMain.Close());
        }
    }
}
