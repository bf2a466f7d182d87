/*
 * Carries a date read from the JSON key fecha_ws as a DateTime.
 */
using Newtonsoft.Json;
using System;
namespace FennoBex.Entities
{
    public class FechaDto
    {
        [JsonProperty("fecha_ws")]
        public DateTime Fecha { get; set; }
    }
}
