using System;
using System.Collections.Specialized;



namespace FennoBex.Entities
{
    /// <summary>
    /// Inputs for one validation run, from file type and user through the input and output paths.
    /// </summary>
    public class FormatoValidar
    {
        private string _baseFileName;
        public string baseFileName {
            // Built on the first read from the prefix, user code and a 12-digit minute stamp, then
            // kept; needs tipoArchivo and usuario set.
            get { return _baseFileName ?? (_baseFileName = $"{tipoArchivo.prefijo}{usuario.codigo}{DateTime.Now:yyyyMMddHHmm}"); }
        }
        public string año { get; set; }
        public string version { get; set; }
        public string empresa { get; set; }
        public string pathSalida { get; set; }
        public TipoArchivoDto tipoArchivo { get; set; }
        public string pathEntrada { get; set; }
        public string periodo { get; set; }
        public string semestre { get; set; }
        public UsuarioDto usuario { get; set; }
        public FechaDto fechaServer { get; set; }
        public StringCollection fileString { get; set; }
    }

}
