/*
 * Holds the web-service address, read once from application settings.
 */
using System.Configuration;

namespace UI.WebClient
{
    public class WebPath
    {
        public WebPath()
        {
        }

        /// <summary>
        /// The SoftBaseWebService key must exist, or ToString throws.
        /// </summary>
        public static string ServerPath = ConfigurationManager.AppSettings["SoftBaseWebService"].ToString();
    }
}
