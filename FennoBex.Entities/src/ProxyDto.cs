/*
 * Holds the proxy host, port, credentials and a useProxy switch; the port is kept as a string.
 */
namespace FennoBex.Entities
{
    public class ProxyDto
    {
        public string serverProxy { get; set; }
        public string port { get; set; }
        public string userName { get; set; }
        public string password { get; set; }
        public bool useProxy { get; set; }
    }
}
