/*
 * Writes an INI file with one [datos_archivo] section describing a validated output. It records
 * the user, file type, a lowercased checksum of the input file, the output name with a .txt
 * extension, the server timestamp in 24-hour form, company, semester, period, year and version.
 * Optional values pass through GetValueDefaultEmpty. The file is written to
 * pathSalida\baseFileName.ini.
 */
using FennoBex.Entities;
using System.Text;
using System;
using FennoBex.Helpers;
using System.IO;

namespace FennoBex.BusinessLogic
{
    public static class GeneradorArchivoIniBL
    {
        public static void Generar(FormatoValidar formato)
        {
            StringBuilder salida = new StringBuilder();
            salida.AppendLine("[datos_archivo]");
            salida.AppendLine("usuario = " + GetValueDefaultEmpty(formato.usuario.userName));
            salida.AppendLine("tipo_archivo = " + GetValueDefaultEmpty(formato.tipoArchivo.codigo));
            salida.AppendLine("codigo_seguridad = "+FileHelper.CalculateChecksum(formato.pathEntrada).ToLower());
            salida.AppendLine("nombre_archivo = " + Path.GetFileNameWithoutExtension(formato.baseFileName) + ".txt");
            salida.AppendLine("fecha_validacion = " + formato.fechaServer.Fecha.ToString("yyyy-MM-dd HH:mm:ss"));
            salida.AppendLine("empresa = " + GetValueDefaultEmpty(formato.usuario.codigo));
            salida.AppendLine("semestre = " + GetValueDefaultEmpty(formato.semestre));
            salida.AppendLine("periodo = " + GetValueDefaultEmpty(formato.periodo));
            salida.AppendLine("anio = " + GetValueDefaultEmpty(formato.año));
            salida.AppendLine("version = " + GetValueDefaultEmpty(formato.version));

            FileHelper.CreatFile(salida.ToString(), string.Format("{0}\\{1}.ini", formato.pathSalida, formato.baseFileName), true);
        }

        private static string GetValueDefaultEmpty(string numero)
        {
            // Null, empty and "0" (after trimming) all become empty; other values are trimmed, so
            // " 12 " becomes "12".
            return (string.IsNullOrEmpty(numero) || numero.Trim() == "0") ? string.Empty : numero.Trim();
        }
    }
}
