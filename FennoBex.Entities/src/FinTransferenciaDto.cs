/*
 * Holds the item and detalle strings read from JSON, plus a finOk flag.
 */
using Newtonsoft.Json;

namespace FennoBex.Entities
{
    public class FinTransferenciaDto
    {
        [JsonProperty("item")]
        public string item { get; set; }
        [JsonProperty("detalle")]
        public string detalle { get; set; }
        public bool finOk { get; set; }
    }
}
