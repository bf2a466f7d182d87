/*
 * Splits one JSON info string into host, user and password.
 */
using Newtonsoft.Json;

namespace FennoBex.Entities {
    public class FtpParameterDto {

        private string _remoteHost;

        [JsonProperty("info")]
        public string remoteHost {
            get { return _remoteHost; }
            set {
                var credenciales = value.Split('%');

                // A value is applied only if it holds exactly two '%' signs. For example, "h%u%p"
                // sets all three fields. Any other count leaves all three fields unchanged.
                if (credenciales.Length == 3) {
                    _remoteHost = credenciales[0];
                    user = credenciales[1];
                    password = credenciales[2];
                }
            }
        }
        public string user { get; set; }
        public string password { get; set; }
    }
}
