using Newtonsoft.Json;

namespace FennoBex.Entities
{
    /// <summary>
    /// Semester name as the service sends it.
    /// </summary>
    public class SemestreDto
    {
        /// <summary>
        /// Se llama así porque en la WS todos retornan el mismo nombre, no es como diga sino de donde lo sacaron por eso no concuerda el nombre
        /// </summary>
        [JsonProperty("sem_nombre")]
        public string tipo { get; set; }
    }
}
