/*
 * Helpers for WinForms input handling. Some find a form's control by the name of its non-public
 * instance field through reflection, then validate it or disable it. Others clean text: ToDBC maps
 * full-width characters to half-width, and InputText trims, truncates and strips markup
 * characters. TrimText runs both over every TextEdit and TextBox nested under a control. Encrypt
 * returns an MD5 hash of a string.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Text;
using System.Web.Security;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Reflection;
namespace UI.ClientPublic
{
    public class PublicMethod
    {

        #region 测试输入框字符的类型

        /// <summary>
        /// HasDangerCode scans input for these two characters: the single quote and the backslash.
        /// </summary>
        private static char[] DangerCode = new char[] { '\'', '\\' };

        /// <summary>
        /// 测试输入框字符的类型
        /// </summary>
        /// <param name="controlname">控件名称</param>
        public static bool CheckTextValidated<FT>(FT frm, string controlname, ErrorProvider ep)
        {
            try
            {
                Type t = frm.GetType();
                // Matches only non-public instance fields; a public field or an unknown name gives
                // null, and the method returns false without setting an error.
                FieldInfo fi = t.GetField(controlname, BindingFlags.Instance | BindingFlags.NonPublic);
                if (fi != null)
                {
                    // If the field is not a Control, or holds null, an exception is thrown and the
                    // catch below returns false.
                    Control c = (Control)fi.GetValue(frm);
                    // The text is trimmed first, so input made only of spaces counts as empty.
                    string txt = c.Text.Trim();

                    if (txt == "")
                    {
                        if (ep != null)
                        {
                            ep.SetError(c, "不允许为空!");
                        }
                        c.Focus();
                        return false;
                    }
                    // For example, "O'Brien" fails here, and so does any text containing a
                    // backslash.
                    if (HasDangerCode(txt))
                    {

                        if (ep != null)
                        {
                            ep.SetError(c, "不能含有非法字符(\"'\")!");
                        }
                        c.Focus();
                        return false;
                    }

                    if (ep != null)
                    {
                        // An empty string clears any error shown earlier on this control.
                        ep.SetError(c, "");
                    }
                    return true;
                }
                return false;
            }
            catch
            {
                // Any exception, including a failed cast, is reported as invalid input.
                return false;
            }
        }
        #endregion
        /// <summary>
        /// Returns true at the first character found; a null input throws instead of returning
        /// false.
        /// </summary>
        public static bool HasDangerCode(string input)
        {
            for (int i = 0; i < DangerCode.Length; i++)
            {
                if (input.IndexOf(DangerCode[i]) >= 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 将控件不可用
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="controlname">控件名称</param>
        public static void SetText<FT>(FT frm, string controlname)
        {
            Type t = frm.GetType();
            // An unknown name does nothing; there is no return value to signal it.
            FieldInfo fi = t.GetField(controlname, BindingFlags.Instance | BindingFlags.NonPublic);
            if (fi != null)
            {
                Control c = (Control)fi.GetValue(frm);
                c.Enabled = false;

            }
        }
        /// <summary>
        /// 密码：md5 部分加密
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string Encrypt(string input)
        {
            // Gives the MD5 digest as an uppercase hexadecimal string of 32 characters.
            return FormsAuthentication.HashPasswordForStoringInConfigFile(input, System.Web.Configuration.FormsAuthPasswordFormat.MD5.ToString());
        }

        /// <summary>
        /// 文本框数据规则
        /// </summary>
        /// <param name="input_text">内容</param>
        /// <param name="max_length">最大长度</param>
        public static string InputText(string input_text, int max_length)
        {
            StringBuilder sb_input_text = new StringBuilder();

            // Null or empty input returns an empty string.
            if (input_text != null && input_text != string.Empty)
            {
                input_text = input_text.Trim();
                // Truncation happens before characters are removed, so the result can be shorter
                // than max_length. For "  a<b>  " with max 3: trim gives "a<b>", truncate gives
                // "a<b", removing '<' gives "ab". A negative max_length makes Substring throw.
                if (input_text.Length > max_length) input_text = input_text.Substring(0, max_length);

                for (int i = 0; i < input_text.Length; i++)
                {
                    switch (input_text[i])
                    {
                        case '"':
                            sb_input_text.Append(""); break;
                        case '<':
                            sb_input_text.Append(""); break;
                        case '>':
                            sb_input_text.Append(""); break;
                        case '{':
                            sb_input_text.Append(""); break;
                        case '}':
                            sb_input_text.Append(""); break;
                        default:
                            sb_input_text.Append(input_text[i]); break;
                    }
                }
                // Quotes are turned into spaces after trimming, so the result can start or end
                // with a space.
                sb_input_text.Replace("'", " ");
            }
            return sb_input_text.ToString();

        }


        /// <summary>
        /// 去掉窗体内TextEdit内字符前后的空白字符
        /// </summary>
        public static void TrimText<FT>(FT frm, Control control)
        {
            foreach (Control c in control.Controls)
            {
                // The type must match exactly, so subclasses of TextEdit or TextBox are skipped.
                if (c.GetType() == typeof(TextEdit) || c.GetType() == typeof(TextBox))
                {
                    c.Text = ToDBC(c.Text);
                    // Passing the text's own length means nothing is truncated; only character
                    // removal applies.
                    c.Text = PublicMethod.InputText(c.Text, c.Text.Length);
                }
                // Recurses into every child, so controls nested in panels and group boxes are also
                // processed.
                TrimText<FT>(frm, c);
            }
        }

        /// <summary>
        /// 转为半角
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string ToDBC(string input)
        {
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                // 12288 is the ideographic space U+3000; it becomes an ordinary space.
                if (c[i] == 12288)
                {
                    c[i] = (char)32;
                    continue;
                }
                // Full-width forms U+FF01 to U+FF5E shift down by 65248 onto ASCII 33 to 126; for
                // example, 'Ａ' (65313) becomes 'A' (65).
                if (c[i] > 65280 && c[i] < 65375)
                    c[i] = (char)(c[i] - 65248);
            }
            return new string(c);
        }
    }
}
