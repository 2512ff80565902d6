using System;
using System.Windows.Forms;

namespace UI.ClientPublic
{
    /// <summary>
    /// 异常处理：向用户显示错误信息
    /// </summary>
    public class FrmErrHandle
    {
        public static void ErrorLogShow(Exception ex)
        {
            MessageBox.Show(ex.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
