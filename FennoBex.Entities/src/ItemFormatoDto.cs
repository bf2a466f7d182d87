/*
 * Holds one column rule of a format. Each field is a string read from the JSON key named beside
 * it.
 */
using Newtonsoft.Json;
namespace FennoBex.Entities
{
    public class ItemFormatoDto
    {
        [JsonProperty("columna")]
        public string columna { get; set; }
        [JsonProperty("tipo_dato")]
        public string tipoDato { get; set; }
        /// <summary>
        /// Kept as a string rather than a bool, so the JSON text is stored as is.
        /// </summary>
        [JsonProperty("vacio")]
        public string vacio { get; set; }
        [JsonProperty("empresa")]
        public string empresa { get; set; }
        [JsonProperty("semestre")]
        public string semestre { get; set; }
        [JsonProperty("descripcion")]
        public string descripcion { get; set; }
    }
}
