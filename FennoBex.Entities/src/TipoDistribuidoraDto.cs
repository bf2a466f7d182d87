/*
 * Holds a distributor type's id, description and code, each read from the JSON key of the same
 * name.
 */
using Newtonsoft.Json;
namespace FennoBex.Entities
{
    public class TipoDistribuidoraDto
    {
        [JsonProperty("id")]
        public string id { get; set; }
        [JsonProperty("descripcion")]
        public string descripcion { get; set; }
        [JsonProperty("codigo")]
        public string codigo { get; set; }
    }
}
