/*
 * Pairs a file type string with its list of column rules read from JSON.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace FennoBex.Entities
{
    public class FormatoDto
    {
        [JsonProperty("tipo_archivo")]
        public string tipoArchivo { get; set; }
        [JsonProperty("formato")]
        public List<ItemFormatoDto> formato { get; set; }
    }
}
