/*
 * Groups a service URL and name with the proxy settings to use.
 */
namespace FennoBex.Entities
{
    public class ServerDto
    {
        public string url { get; set; }
        public string serviceName { get; set; }
        public ProxyDto proxy { get; set; }
    }
}
