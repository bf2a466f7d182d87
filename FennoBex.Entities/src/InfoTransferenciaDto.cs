/*
 * Holds item and detalle strings read from JSON keys of the same names.
 */
using Newtonsoft.Json;

namespace FennoBex.Entities
{
    public class InfoTransferenciaDto
    {
        [JsonProperty("item")]
        public string item { get; set; }
        [JsonProperty("detalle")]
        public string detalle { get; set; }
    }
}
