/*
 * Maps the JSON keys tipo_archivo and Prefijo to a file type and its prefix.
 */
using Newtonsoft.Json;

namespace FennoBex.Entities
{
    public class TipoArchivoPrefijoDto
    {
        [JsonProperty("tipo_archivo")]
        public string tipo { get; set; }
        [JsonProperty("Prefijo")]
        public string prefijo { get; set; }
    }
}
