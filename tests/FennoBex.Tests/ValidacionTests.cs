/*
 * Checks row-by-row validation of a semicolon-separated sales file against the local five-column
 * format, plus the text helpers that describe format mismatches and the period list. Validar fills
 * a FormatoValidar with company 1001 and semester 2026-2, so the first two columns of each row
 * must equal those values. The tests reuse one StringCollection across calls and expect exactly
 * one message each time, so each validation replaces the earlier messages.
 */
using FennoBex.BusinessLogic;
using FennoBex.Entities;
using System.Collections.Specialized;
using Xunit;

namespace FennoBex.Tests
{
    public class ValidacionTests
    {
        static readonly UsuarioDto Usuario = new UsuarioDto() { userName = "distribuidor1", codigo = "1001" };

        static bool Validar(StringCollection errores, params string[] filas)
        {
            FormatoValidar formato = new FormatoValidar() { usuario = Usuario, semestre = "2026-2", fileString = Datos.Filas(filas) };
            return ValidadorBL.isValidoFormato(formato, errores, Datos.FormatoVentas());
        }

        /// <summary>
        /// Fails unless exactly one message was produced, then returns that message.
        /// </summary>
        static string Unico(StringCollection errores)
        {
            Assert.Equal(1, errores.Count);
            return errores[0];
        }

        [Fact]
        public void ArchivoCorrectoNoTieneErrores()
        {
            StringCollection errores = new StringCollection();
            // Quoted values such as "1001" pass, so quotes around a field are not part of the
            // compared value.
            Assert.True(Validar(errores, Datos.Encabezado, "1001;2026-2;2026-11-30;Harina;120", "\"1001\";\"2026-2\";2026-11-30;Aceite;45"));
            Assert.Empty(errores);
        }

        [Fact]
        public void FilaConErroresNombraFilaYColumnas()
        {
            StringCollection errores = new StringCollection();
            Assert.False(Validar(errores, Datos.Encabezado, "1001;2026-2;2026-11-30;Harina;120", "1002;2026-1;no es fecha;;12"));
            string error = Unico(errores);
            // The header is not counted, so the second data row is Fila # 2. All of its column
            // errors go into a single message, with the columns lettered A to E.
            Assert.StartsWith("Fila # 2 <br/>", error);
            Assert.Contains("Error: Columna A debe ser el mismo de la Empresa.", error);
            Assert.Contains("Error: Columna B debe ser el mismo del Semestre.", error);
            Assert.Contains("Error: Columna C debe ser del tipo de daato date.", error);
            Assert.Contains("Error: Columna D no permite vacio.", error);
        }

        [Fact]
        public void LaUltimaColumnaTambienSeValida()
        {
            StringCollection errores = new StringCollection();
            Assert.False(Validar(errores, Datos.Encabezado, "1001;2026-2;2026-11-30;Harina;muchos"));
            Assert.Contains("Error: Columna E debe ser del tipo de daato numeric.", Unico(errores));
            Assert.False(Validar(errores, Datos.Encabezado, "1001;2026-2;2026-11-30;Harina;"));
            Assert.Contains("Error: Columna E no permite vacio.", Unico(errores));
        }

        [Fact]
        public void CantidadDeFilasYColumnas()
        {
            StringCollection errores = new StringCollection();
            Assert.False(Validar(errores, Datos.Encabezado, "1001;2026-2;2026-11-30;Harina", "1001;2026-2;2026-11-30;Aceite;45"));
            // A row that is short of columns stops validation with that single message, even
            // though the next row is correct.
            Assert.Equal("Error, la fila 1 no tiene la cantidad de columnas adecuadas", Unico(errores));
            Assert.False(Validar(errores));
            Assert.Equal("El archivo seleccionado NO tiene líneas.", Unico(errores));
            // A header alone still counts as valid but leaves a warning message.
            Assert.True(Validar(errores, Datos.Encabezado));
            Assert.StartsWith("El archivo seleccionado tiene una sola línea", Unico(errores));
        }

        [Fact]
        public void TextosDeFormatoBL()
        {
            FormatoDto formato = Datos.FormatoVentas();
            StringCollection filas = Datos.Filas("EMP;SEM;FEC;PRO;CAN", "1001;2026-2;2026-11-30;Harina;120", "1001;2026-2;2026-11-30;Aceite;45");

            string encabezado = FormatoBL.GetLineEncabezado(formato, filas);
            // Each line lists the format's column name, the file header's name and the first data
            // row's value; with only a header row, the result is empty.
            Assert.StartsWith("FORMATO ZALRETRA == FORMATO ARCHIVO == VALOR PRIMER FILA", encabezado);
            Assert.Contains("EMPRESA == EMP == 1001", encabezado);
            Assert.Contains("CANTIDAD == CAN == 120", encabezado);
            Assert.Equal(string.Empty, FormatoBL.GetLineEncabezado(formato, Datos.Filas("EMP")));

            Assert.Equal(string.Empty, FormatoBL.GetStringValidacionSimple(formato, filas));
            Assert.Contains("no tiene la misma cantidad de columnas", FormatoBL.GetStringValidacionSimple(formato, Datos.Filas("A;B")));
            // Ten fields in one row are reported as missing line breaks rather than as a wrong
            // column count.
            Assert.Contains("faltan salto de lineas", FormatoBL.GetStringValidacionSimple(formato, Datos.Filas("1;2;3;4;5;6;7;8;9;10")));

            // Format descriptions are joined in order, each one followed by a semicolon, including
            // the last.
            Assert.Equal("EMPRESA;SEMESTRE;FECHA;PRODUCTO;CANTIDAD;", FormatoBL.GetLineFormato(formato));
            // GetLineArchivo returns the first n lines, each ending in a newline; asking for 10
            // lines of a 3-line file returns all 3.
            Assert.Equal("EMP;SEM;FEC;PRO;CAN" + System.Environment.NewLine + "1001;2026-2;2026-11-30;Harina;120" + System.Environment.NewLine, FormatoBL.GetLineArchivo(filas, 2));
            Assert.Equal(3, FormatoBL.GetLineArchivo(filas, 10).Split(new[] { System.Environment.NewLine }, System.StringSplitOptions.RemoveEmptyEntries).Length);
        }

        [Fact]
        public void ListaDePeriodos()
        {
            var periodos = PeriodosBL.GetListPeriodos(2);
            // Periods are numbered from 1 and labelled "Período n", and a count of 0 gives an
            // empty list.
            Assert.Equal(new[] { 1, 2 }, periodos.ConvertAll(p => p.indice));
            Assert.Equal("Período 2", periodos[1].valor);
            Assert.Empty(PeriodosBL.GetListPeriodos(0));
        }
    }
}
