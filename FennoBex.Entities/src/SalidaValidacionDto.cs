/*
 * Maps the JSON key ERROR to codigo; detalle and resultado have no key attribute.
 */
using Newtonsoft.Json;
namespace FennoBex.Entities
{
    public class SalidaValidacionDto
    {
        [JsonProperty("ERROR")]
        public string codigo { get; set; }
        public string detalle { get; set; }
        public bool resultado { get; set; }
    }
}
