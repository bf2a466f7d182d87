using System;

namespace FennoBex.Helpers
{
    /// <summary>
    /// Error de conexión o respuesta de error del WebServices del validador
    /// </summary>
    public class ConecctionValidadorException : Exception
    {
        public ConecctionValidadorException(string message) : base(message) { }
    }
}
