/*
 * Exposes the validator settings from the program's appSettings. Each property reads
 * ConfigurationManager on every access, so the value is null whenever its key is missing from the
 * .config file.
 */
using System.Configuration;

namespace FennoBex.Helpers
{
    /// <summary>
    /// Lee la configuración del validador desde el appSettings del archivo .config del programa
    /// </summary>
    public class ConfigAdmin
    {
        public string server { get { return ConfigurationManager.AppSettings["server"]; } }
        public string useproxy { get { return ConfigurationManager.AppSettings["useproxy"]; } }
        public string proxy { get { return ConfigurationManager.AppSettings["proxy"]; } }
        public string port { get { return ConfigurationManager.AppSettings["port"]; } }
        public string user { get { return ConfigurationManager.AppSettings["user"]; } }
        public string password { get { return ConfigurationManager.AppSettings["password"]; } }
        /// <summary>
        /// frmPrincipal copies this value into FormatoValidar.version each time it builds a
        /// validation.
        /// </summary>
        public string version { get { return ConfigurationManager.AppSettings["version"]; } }
    }
}
