using Newtonsoft.Json;

namespace FennoBex.Entities
{
    /// <summary>
    /// User data; the service sends password, code and name as cod1, cod2 and cod3.
    /// </summary>
    public class UsuarioDto
    {
        [JsonProperty("cod1")]
        public string password { get; set; }
        [JsonProperty("cod2")]
        public string codigo { get; set; }
        [JsonProperty("cod3")]
        public string nombre { get; set; }
        /// <summary>
        /// Neither userName nor token comes from that reply; the caller sets them.
        /// </summary>
        public string userName { get; set; }
        public TokenDto token { get; set; }


        /// <summary>
        /// Verifica que la pass leida sea igual a la que retorna la WS. Debido a que el metodo que utiliza para autenticar devuelve una serie de datos.
        /// </summary>
        /// <param name="password">clave leida en el Excel a validar</param>
        public bool isCorrectPassword(string password) {
            // Exact, case-sensitive match; two null values also count as equal.
            return this.password == password;
        }
    }
}
