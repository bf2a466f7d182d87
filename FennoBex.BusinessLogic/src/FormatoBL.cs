/*
 * Checks and previews ';'-separated text lines against the column list in FormatoDto.formato.
 * Lines arrive as a StringCollection whose first entry is the header, and double quotes are
 * stripped before each split. The public methods build preview or summary text for display.
 * ValidarFila applies per-cell rules (fixed semester, fixed company, required value, date or
 * numeric type) and stores one combined message per failing row. ValidadorBL.isValidoFormato calls
 * ValidarFila for each data line whose cell count matches the format.
 */
using FennoBex.Entities;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Text;

namespace FennoBex.BusinessLogic
{
    public static class FormatoBL
    {
        /// <summary>
        /// Lists each format item's description beside the header cell and the first data row cell
        /// at the same position. Format items drive the loop, so extra file columns are not shown
        /// and missing ones print as empty.
        /// </summary>
        public static string GetLineEncabezado(FormatoDto formatoDto, StringCollection filas)
        {
            if (filas.Count > 1)
            {
                string[] arrayFilaArchivo = filas[0].Replace("\"", "").Split(';');
                string[] arrayFilaPrueba = filas[1].Replace("\"", "").Split(';');

                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("{0} == {1} == {2}", "FORMATO ZALRETRA", "FORMATO ARCHIVO", "VALOR PRIMER FILA");
                sb.Append(System.Environment.NewLine + System.Environment.NewLine);

                int indice = 0;
                foreach (var itemFormatoDto in formatoDto.formato)
                {
                    string valorcolumnaArchivo = string.Empty;
                    string valorcolumnaPrueba = string.Empty;
                    // The first-row value is read only when the header has this index. With three
                    // format items, header "a;b" and first row "1;2;3", the third line shows empty
                    // for both values, not "3".
                    if (indice < arrayFilaArchivo.Length)
                    {
                        valorcolumnaArchivo = arrayFilaArchivo[indice];
                        if (indice < arrayFilaPrueba.Length)
                            valorcolumnaPrueba = arrayFilaPrueba[indice];
                    }

                    sb.AppendFormat("{0} == {1} == {2}", itemFormatoDto.descripcion, valorcolumnaArchivo, valorcolumnaPrueba);
                    sb.Append(System.Environment.NewLine);
                    indice++;
                }

                return sb.ToString();
            }
            else if (filas.Count == 1)
            {
                 // A header with no data rows yields empty text; an empty collection falls through
                 // to the message below.
                 return string.Empty;
            }
            else
            {
                return string.Format("El archivo que selecciono contiene {0} filas, para ser procesado debe tener el encabezado y al menos un registro.", filas.Count);
            }


        }

        internal static bool ValidarFila(string[] arrayFila, List<ItemFormatoDto> Listaitem, StringCollection listaErrores, int indiceFila, string semestre, string empresa)
        {
            bool isValido = true;
            StringBuilder sb = new StringBuilder();
            // Row messages build up here and are stored only if a cell fails, so a valid row
            // leaves listaErrores untouched.
            sb.AppendFormat(Leyendas.FormatoFila, indiceFila);
            // Every cell goes through the column rules. Listaitem must hold at least
            // arrayFila.Length items.
            for (int i = 0; i < arrayFila.Length; i++)
            {
                bool formatoOK = true;
                string valor = arrayFila[i].Trim();
                if (!ValidarSemestre(valor, Listaitem[i], semestre.Trim()))
                {
                    formatoOK = false;
                    sb.AppendFormat(Leyendas.ErrorSemestre, Listaitem[i].columna);
                }
                if (!ValidarEmpresa(valor, Listaitem[i], empresa.Trim()))
                {
                    formatoOK = false;
                    sb.AppendFormat(Leyendas.ErrorEmpresa, Listaitem[i].columna);
                }
                // The type check runs only when the required-value check passes, so an empty
                // required cell gives one message, not two. Other failures on the same cell all
                // add to the row text.
                if (!ValidarVacio(valor, Listaitem[i]))
                {
                    formatoOK = false;
                    sb.AppendFormat(Leyendas.ErrorVacio, Listaitem[i].columna, Listaitem[i].descripcion);
                }
                else
                {
                    if (!ValidarTipoDato(valor, Listaitem[i]))
                    {
                        formatoOK = false;
                        sb.AppendFormat(Leyendas.ErrorTipoDato, Listaitem[i].columna, Listaitem[i].tipoDato);
                    }
                }
                

                if (!formatoOK) isValido = false;
            }
            if (!isValido)
                listaErrores.Add(sb.ToString());
            return isValido;
        }

        /// <summary>
        /// Only columns flagged "1" are constrained, and the trimmed cell must match exactly;
        /// ValidarSemestre below follows the same rule.
        /// </summary>
        private static bool ValidarEmpresa(string valor, ItemFormatoDto itemFormatoDto, string empresa)
        {
            if (itemFormatoDto.empresa == "1")
                return valor == empresa;
            else
                return true;
        }

        private static bool ValidarSemestre(string valor, ItemFormatoDto itemFormatoDto, string semestre)
        {
            if (itemFormatoDto.semestre == "1")
                return valor == semestre;
            else
                return true;
        }

        /// <summary>
        /// Empty values pass both typed checks. Parsing uses the current culture, so a value like
        /// "1,5" may pass on one machine and fail on another. Types other than date or numeric
        /// always pass.
        /// </summary>
        private static bool ValidarTipoDato(string valor, ItemFormatoDto itemFormatoDto)
        {
            switch (itemFormatoDto.tipoDato.ToLower().Trim())
            {
                case "date":
                    DateTime d;
                    return DateTime.TryParse(valor, out d) || string.IsNullOrEmpty(valor);
                case "numeric":
                    decimal i;
                    return decimal.TryParse(valor, out i) || string.IsNullOrEmpty(valor);
            }
            return true;
        }

        private static bool ValidarVacio(string valor, ItemFormatoDto itemFormatoDto)
        {
            // Only vacio "0" marks a required column; any other flag accepts empty cells.
            return itemFormatoDto.vacio == "0" ? !string.IsNullOrEmpty(valor) : true;
        }

        /// <summary>
        /// An empty result means no problem was found. A five-item format and a single nine-cell
        /// line add both messages; the second fires only for a one-line file wider than the format.
        /// </summary>
        public static string GetStringValidacionSimple(FormatoDto formatoDto, StringCollection filas)
        {
            StringBuilder sb = new StringBuilder();
            if (filas.Count > 0)
            {
                string[] arrayFilaArchivo = filas[0].Replace("\"", "").Split(';');
                if (formatoDto.formato.Count != arrayFilaArchivo.Count())
                    sb.AppendLine("El formato de ZALRETRA no tiene la misma cantidad de columnas que del archivo seleccionado");
                if (filas.Count == 1 && formatoDto.formato.Count < arrayFilaArchivo.Count())
                    sb.AppendLine("Archivo MAL formado, faltan salto de lineas para las filas");
                
            }
            else
                sb.AppendLine("En archivo no tiene filas.");
            return sb.ToString();
        }

        public static string GetLineFormato(FormatoDto formatoDto)
        {
            StringBuilder salida = new StringBuilder();
            // Each description gets a trailing ';', so "A" and "B" give "A;B;".
            formatoDto.formato.ForEach(f => salida.AppendFormat("{0};", f.descripcion));

            return salida.ToString();
        }

        public static string GetLineArchivo(StringCollection fileString, int cantidadLineas)
        {
            StringBuilder salida = new StringBuilder();
            int cantLine = cantidadLineas;
            // Caps the count at the lines available: 10 requested from 3 lines returns those 3,
            // each ending in a newline.
            if (fileString.Count < cantidadLineas)
                cantLine = fileString.Count;
            for (int i = 0; i < cantLine; i++)
            {
                salida.Append(fileString[i]);
                salida.Append(System.Environment.NewLine);
            } 

            return salida.ToString();
        }
    }
}
