/*
 * Maps the JSON key return to codigo; detalle and inicioOk carry no JSON key attribute.
 */
using Newtonsoft.Json;

namespace FennoBex.Entities
{
    public class InicioTransferenciaDto
    {
        [JsonProperty("return")]
        public string codigo { get; set; }
        public string detalle { get; set; }
        public bool inicioOk { get; set; }
    }
}
