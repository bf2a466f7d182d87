/*
 * Holds a version number read as a string from the JSON key version.
 */
using Newtonsoft.Json;
namespace FennoBex.Entities
{
    public class VersionDto
    {
        [JsonProperty("version")]
        public string numero { get; set; }
    }
}
