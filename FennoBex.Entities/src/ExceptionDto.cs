/*
 * Holds an error message read from the JSON key Error.
 */
using Newtonsoft.Json;

namespace FennoBex.Entities
{
    public class ExceptionDto
    {
        [JsonProperty("Error")]
        public string mensaje { get; set; }
    }
}
