/*
 * Exercises the file helpers that build and clean up upload packages. A validated text file is
 * turned into a zip holding a matching .ini and .txt, and the ini records the MD5 of the text file
 * among its fields. The base file name must stay fixed once it has been read. The folder helpers
 * are checked for emptiness, write-once file creation and deletion by extension.
 */
using FennoBex.Entities;
using FennoBex.Helpers;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using Xunit;

namespace FennoBex.Tests
{
    public class GeneracionTests
    {
        [Fact]
        public void GeneraIniYZipConSusDosArchivos()
        {
            UsuarioDto usuario = new UsuarioDto() { userName = "distribuidor1", codigo = "1001" };
            // The data row's company 1001 and semester 2026-2 reappear below as the empresa and
            // semestre lines of the ini.
            FormatoValidar formato = Datos.Formato(usuario, "0", "2026", Datos.Encabezado, "1001;2026-2;2026-11-30;Harina;120");
            string zip = Datos.Generar(formato);

            // Only the zip may remain in the output folder, so the intermediate ini and txt must
            // not be left behind there.
            Assert.Equal(new[] { Path.GetFileName(zip) }, Directory.GetFiles(formato.pathSalida).Select(Path.GetFileName));
            using (ZipArchive archivo = ZipFile.OpenRead(zip))
                Assert.Equal(new[] { formato.baseFileName + ".ini", formato.baseFileName + ".txt" }, archivo.Entries.Select(e => e.Name).OrderBy(n => n));

            string md5;
            // The security code is the lowercase hex MD5 of the input file's bytes, two characters
            // per byte, and it must equal the codigo_seguridad line.
            using (MD5 hash = MD5.Create())
                md5 = string.Concat(hash.ComputeHash(File.ReadAllBytes(formato.pathEntrada)).Select(b => b.ToString("x2")));
            Assert.Equal(new[]
            {
                "[datos_archivo]",
                "usuario = distribuidor1",
                "tipo_archivo = VEN",
                "codigo_seguridad = " + md5,
                "nombre_archivo = " + formato.baseFileName + ".txt",
                "fecha_validacion = 2026-12-01 14:05:09",
                "empresa = 1001",
                "semestre = 2026-2",
                "periodo = ",
                "anio = 2026",
                "version = 2.1.0"
            }, Datos.LineasIni(zip));

            // Un zip que se comprueba dos veces se extrae de nuevo sobre los mismos archivos
            string carpeta = Datos.CarpetaNueva();
            FileHelper.DecompressFile(zip, carpeta);
            FileHelper.DecompressFile(zip, carpeta);
            // The txt packed in the zip must be byte-for-byte the input file.
            Assert.Equal(File.ReadAllBytes(formato.pathEntrada), File.ReadAllBytes(Path.Combine(carpeta, formato.baseFileName + ".txt")));
        }

        [Fact]
        public void ElNombreBaseSeConservaEntreLecturas()
        {
            FormatoValidar formato = new FormatoValidar()
            {
                usuario = new UsuarioDto() { codigo = "1001" },
                tipoArchivo = new TipoArchivoDto() { prefijo = "VEN" }
            };
            // The first read fixes the name as prefix, company code and twelve digits, so the
            // later change of prefix to STK must not alter it.
            string nombre = formato.baseFileName;
            Assert.Matches("^VEN1001[0-9]{12}$", nombre);
            formato.tipoArchivo.prefijo = "STK";
            Assert.Equal(nombre, formato.baseFileName);
        }

        [Fact]
        public void CarpetaVaciaYBorrados()
        {
            string carpeta = Datos.CarpetaNueva();
            Assert.True(FileHelper.isEmptyDirectory(carpeta));
            FileHelper.CreatFile("uno", Path.Combine(carpeta, "a.ini"), true);
            // With false, an existing file keeps its content, so "dos" is never written over
            // "uno".
            FileHelper.CreatFile("dos", Path.Combine(carpeta, "a.ini"), false);
            FileHelper.CreatFile("x", Path.Combine(carpeta, "a.zip"), true);
            Assert.Equal("uno", File.ReadAllText(Path.Combine(carpeta, "a.ini")));
            Assert.False(FileHelper.isEmptyDirectory(carpeta));

            // The list includes .txt although the folder has no such file; this must not fail, and
            // a.zip must be left untouched.
            FileHelper.DeleteAllFile4Extensions(carpeta, new[] { ".txt", ".ini" });
            Assert.Equal(new[] { "a.zip" }, Directory.GetFiles(carpeta).Select(Path.GetFileName));
            FileHelper.DeleteAllFile(carpeta);
            Assert.True(FileHelper.isEmptyDirectory(carpeta));
        }
    }
}
