/*
 * Holds the token string read from the JSON key token as codigo.
 */
using Newtonsoft.Json;

namespace FennoBex.Entities
{
    public class TokenDto {

        [JsonProperty("token")]
        public string codigo { get; set; }
        
    }
}
