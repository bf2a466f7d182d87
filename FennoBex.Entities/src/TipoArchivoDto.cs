/*
 * Describes a file type read from JSON, where the keys desc and cod map to descripcion and codigo.
 */
using Newtonsoft.Json;
namespace FennoBex.Entities
{
    public class TipoArchivoDto
    {
        [JsonProperty("id")]
        public string id { get; set; }
        /// <summary>
        /// Used as the first part of FormatoValidar.baseFileName.
        /// </summary>
        [JsonProperty("Prefijo")]
        public string prefijo { get; set; }
        [JsonProperty("Periodo")]
        public string periodo { get; set; }
        [JsonProperty("desc")]
        public string descripcion { get; set; }
        [JsonProperty("cod")]
        public string codigo { get; set; }
    }
}
