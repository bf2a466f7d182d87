/*
 * Builds test fixtures for the VEN sales format and reproduces the program's generation steps.
 * Formato writes the input rows to a fresh temporary folder. It then builds a FormatoValidar with
 * fixed server time, semester and version, and sends output to a second fresh folder. Generar
 * writes the .ini, copies the input under baseFileName, zips the output folder and deletes the
 * .txt and .ini, so the zip remains. LineasIni extracts that zip into another fresh folder and
 * reads the .ini back.
 */
using FennoBex.BusinessLogic;
using FennoBex.Entities;
using FennoBex.Helpers;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;

namespace FennoBex.Tests
{
    /// <summary>
    /// Datos de prueba: el formato VEN de stubs/datos.json y archivos generados como lo hace ucGeneracionTransferencia
    /// </summary>
    static class Datos
    {
        /// <summary>
        /// The header lists the descripcion of columns A to E in order, matching FormatoVentas.
        /// </summary>
        public const string Encabezado = "EMPRESA;SEMESTRE;FECHA;PRODUCTO;CANTIDAD";

        public static FormatoDto FormatoVentas()
        {
            return new FormatoDto()
            {
                tipoArchivo = "VEN",
                formato = new List<ItemFormatoDto>()
                {
                    Columna("A", "numeric", "0", "1", "0", "EMPRESA"),
                    Columna("B", "text", "0", "0", "1", "SEMESTRE"),
                    Columna("C", "date", "0", "0", "0", "FECHA"),
                    Columna("D", "text", "0", "0", "0", "PRODUCTO"),
                    Columna("E", "numeric", "0", "0", "0", "CANTIDAD")
                }
            };
        }

        static ItemFormatoDto Columna(string columna, string tipo, string vacio, string empresa, string semestre, string descripcion)
        {
            return new ItemFormatoDto() { columna = columna, tipoDato = tipo, vacio = vacio, empresa = empresa, semestre = semestre, descripcion = descripcion };
        }

        public static StringCollection Filas(params string[] filas)
        {
            StringCollection salida = new StringCollection();
            salida.AddRange(filas);
            return salida;
        }

        public static string CarpetaNueva()
        {
            // The GUID in "N" form (32 hex digits, no dashes) gives each call its own folder.
            // Nothing here deletes these folders.
            string carpeta = Path.Combine(Path.GetTempPath(), "fennobex_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            return carpeta;
        }

        /// <summary>
        /// Escribe el archivo de entrada y arma el FormatoValidar como lo hace frmPrincipal
        /// </summary>
        public static FormatoValidar Formato(UsuarioDto usuario, string periodo, string año, params string[] filas)
        {
            string entrada = Path.Combine(CarpetaNueva(), "ventas.txt");
            // The same rows go to the input file and to fileString, so both sources hold identical
            // lines.
            File.WriteAllLines(entrada, filas);
            return new FormatoValidar()
            {
                usuario = usuario,
                tipoArchivo = new TipoArchivoDto() { codigo = "VEN", prefijo = "VEN", periodo = "12" },
                periodo = periodo,
                año = año,
                semestre = "2026-2",
                fechaServer = new FechaDto() { Fecha = new DateTime(2026, 12, 1, 14, 5, 9) },
                version = "2.1.0",
                empresa = usuario.codigo,
                pathEntrada = entrada,
                fileString = Filas(filas),
                pathSalida = CarpetaNueva()
            };
        }

        /// <summary>
        /// Los pasos de bwGenerarFile_DoWork: .ini, copia del .txt, zip y borrado de los archivos base.
        /// Retorna la ruta del zip.
        /// </summary>
        public static string Generar(FormatoValidar formato)
        {
            GeneradorArchivoIniBL.Generar(formato);
            // The copy must come before CompressFile so that the zip holds both the .txt and the
            // .ini.
            FileHelper.CopyOrRemplace(formato.pathEntrada, string.Format("{0}\\{1}.txt", formato.pathSalida, formato.baseFileName));
            FileHelper.CompressFile(formato.pathSalida, formato.baseFileName);
            // Deletion runs only after zipping. Removing the .txt and .ini leaves the zip in the
            // output folder.
            FileHelper.DeleteAllFile4Extensions(formato.pathSalida, new string[] { ".txt", ".ini" });
            return string.Format("{0}\\{1}.zip", formato.pathSalida, formato.baseFileName);
        }

        /// <summary>
        /// Extrae el zip como btnComprobar_Click y retorna las líneas del .ini
        /// </summary>
        public static string[] LineasIni(string zip)
        {
            string carpeta = CarpetaNueva();
            FileHelper.DecompressFile(zip, carpeta);
            // The .ini is found by the zip's name without its extension, which matches the
            // baseFileName that Generar used for both files.
            return File.ReadAllLines(Path.Combine(carpeta, Path.GetFileNameWithoutExtension(zip) + ".ini"));
        }
    }
}
