/*
 * Runs the validation and delivery steps for a loaded file. isValidoFormato walks the data lines
 * and hands each correctly sized one to FormatoBL.ValidarFila, filling a caller-supplied error
 * list and optionally reporting progress through a BackgroundWorker. The other methods call the
 * remote service from FactoryServiceValidador.GetInstance to check the client version, check a
 * period, and wrap an FTP upload between start and finish calls. ValidarReenvio rechecks values
 * read back from a generated INI before a file is sent again, throwing ApplicationException on the
 * first mismatch.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.ComponentModel;
using FennoBex.Entities;
using FennoBex.Helpers;
using System.IO;
using System.Text;
namespace FennoBex.BusinessLogic
{
    public static class ValidadorBL
    {
        public static bool isValidoFormato(FormatoValidar formatoValidar, StringCollection listaErrores, FormatoDto formato, BackgroundWorker bw = null)
        {
            bool validaDatos = true;
            listaErrores.Clear();
            if (formatoValidar.fileString.Count > 0)
            {
                if (formatoValidar.fileString.Count > 1)
                {
                    for (int i = 1; i < formatoValidar.fileString.Count; i++)
                    {
                        string[] arrayLine = formatoValidar.fileString[i].Replace("\"", "").Split(';');

                        if (arrayLine.Length != 0)
                        {
                            // A line whose cell count differs from the format gets one
                            // missing-column message and no cell checks.
                            if (arrayLine.Length == formato.formato.Count)
                            {
                                // Once a row fails, validaDatos stays false; later rows still go
                                // to ValidarFila so their errors are collected.
                                if (validaDatos)
                                    validaDatos = FormatoBL.ValidarFila(arrayLine, formato.formato, listaErrores, i, formatoValidar.semestre, formatoValidar.usuario.codigo);
                                else
                                    FormatoBL.ValidarFila(arrayLine, formato.formato, listaErrores, i, formatoValidar.semestre, formatoValidar.usuario.codigo);
                            }
                            else
                            {
                                listaErrores.Add(string.Format(Leyendas.ErrorFaltaColumna, i));
                                validaDatos = false;
                            }
                            // Progress is the share of data lines processed: five lines (header
                            // plus four) report 25, 50, 75 and 100.
                            if (bw != null)
                                bw.ReportProgress((i * 100) / (formatoValidar.fileString.Count - 1));
                        }
                        else
                        {
                            listaErrores.Add(string.Format(Leyendas.ErrorFilaEmpty, i));
                            validaDatos = false;
                        }
                    }

                }
                else
                {
                    // A header-only file adds the ArchivoUnaLinea message to the list yet returns
                    // true, so a non-empty list does not by itself mean failure.
                    string[] arrayHeader = formatoValidar.fileString[0].Replace("\"", "").Split(';');
                    int cantCol = formatoValidar.fileString[0].Split(';').Length;
                    if (arrayHeader.Length != 0 && cantCol > 0 && arrayHeader.Length == cantCol)
                    {
                        listaErrores.Add(Leyendas.ArchivoUnaLinea);
                        validaDatos = true;
                    }
                    else
                    {
                        listaErrores.Add(Leyendas.ErrorCantidadColumnasEncabezado);
                        validaDatos = false;
                    }
                }
            }
            else
            {
                listaErrores.Add(Leyendas.ArchivoSinLineas);
                validaDatos = false;
            }

            return validaDatos;
        }

        /// <summary>
        /// Compares the remote latest version number with the local config value as trimmed
        /// strings, so "1.2" and "1.2.0" count as different.
        /// </summary>
        public static bool esVersionValida()
        {
            ConfigAdmin config = new ConfigAdmin();
            var versionRemote = FactoryServiceValidador.GetInstance.LastVersion();
            return versionRemote.numero.Trim() == config.version.Trim();
        }

        /// <summary>
        /// When año is null or empty, the semester value is sent in the year slot, so a file with
        /// semestre "2" and no año is checked with "2".
        /// </summary>
        public static SalidaValidacionDto esValidoPeriodo(FormatoValidar formato, UsuarioDto unUsuario)
        {
            string Anio_Semestre = string.Empty;
            if (string.IsNullOrEmpty(formato.año))
                Anio_Semestre = formato.semestre;
            else
                Anio_Semestre = formato.año;
            IServiceValidador service = FactoryServiceValidador.GetInstance;
            return service.CheckPeriodo(formato.tipoArchivo.codigo, formato.periodo, Anio_Semestre, unUsuario.codigo, unUsuario);
        }

        /// <summary>
        /// Never returns normally: every path ends in an ApplicationException whose message is the
        /// log of the start, the FTP reply and, when reached, the finish. The overload below
        /// returns the outcome instead.
        /// </summary>
        public static void UploadFile(FormatoValidar formatoValidar)
        {
            StringBuilder sb = new StringBuilder();
            string respuesta = string.Empty;
            FTPHelper ftpHelper = new FTPHelper();
            InicioTransferenciaDto inicioValidacion = FactoryServiceValidador.GetInstance.IniciaTransferenciaZIP(Path.GetFileName(formatoValidar.pathSalida), formatoValidar.usuario);
            sb.AppendFormat("Inicia: {0} {1} {2}", inicioValidacion.inicioOk, inicioValidacion.detalle, Environment.NewLine);
            if (inicioValidacion.inicioOk)
            {
                respuesta = ftpHelper.UploadFile(FactoryServiceValidador.GetInstance.GetParameterFTP(formatoValidar.usuario), formatoValidar.pathSalida);
            }
            sb.AppendFormat("Transferencia FTP: {0}{1}", respuesta, Environment.NewLine);
            // The finish call depends on "226" appearing in the FTP reply text. When the start is
            // refused, respuesta stays empty and the finish is skipped.
            if (respuesta.Contains("226"))
            {
                FinTransferenciaDto finTransferenciaDto = FactoryServiceValidador.GetInstance.FinalizaTransferenciaZIP(Path.GetFileName(formatoValidar.pathSalida), formatoValidar.usuario);
                sb.AppendFormat("Finaliza: {0}{1}", finTransferenciaDto.detalle, Environment.NewLine);
            }
            
            throw new ApplicationException(sb.ToString());
        }

        /// <summary>
        /// Appends the log to sb and returns the finish result, or null when the FTP reply lacks
        /// "226", including when the start was refused and no upload ran.
        /// </summary>
        public static FinTransferenciaDto UploadFile(FormatoValidar formatoValidar, StringBuilder sb)
        {
            string respuesta = string.Empty;
            FTPHelper ftpHelper = new FTPHelper();
            InicioTransferenciaDto inicioValidacion = FactoryServiceValidador.GetInstance.IniciaTransferenciaZIP(Path.GetFileName(formatoValidar.pathSalida), formatoValidar.usuario);
            sb.AppendFormat("Inicia: {0} {1} {2}", inicioValidacion.inicioOk, inicioValidacion.detalle, Environment.NewLine);
            if (inicioValidacion.inicioOk)
            {
                respuesta = ftpHelper.UploadFile(FactoryServiceValidador.GetInstance.GetParameterFTP(formatoValidar.usuario), formatoValidar.pathSalida);
            }
            sb.AppendFormat("Transferencia FTP: {0}{1}", respuesta, Environment.NewLine);
            if (respuesta.Contains("226"))
            {
                FinTransferenciaDto finTransferenciaDto = FactoryServiceValidador.GetInstance.FinalizaTransferenciaZIP(Path.GetFileName(formatoValidar.pathSalida), formatoValidar.usuario);
                sb.AppendFormat("Finaliza: {0}{1}", finTransferenciaDto.detalle, Environment.NewLine);
                return finTransferenciaDto;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The ini values arrive as whole "key = value" lines. The user and company values must
        /// equal the current ones; the file name check uses Contains on the whole line.
        /// </summary>
        public static bool ValidarReenvio(FormatoValidar formatoValidar, UsuarioDto usuarioDto,
                                string usuario, string tipoArchivo, string codigoSeguridad, string nombreArchivo, string fechaValidacion,
                                string empresa, string semestre, string periodo, string año, string version)
        { 
                // Each parameter is a whole "key = value" line. Split('=')[1] keeps the text
                // between the first and second '=', and a line with no '=' throws
                // IndexOutOfRangeException. Checks run in the order user, file name, company,
                // version, period, and the first failure stops the rest.
                if (usuario.Split('=')[1].Trim() != formatoValidar.usuario.userName.Trim())
                {
                    throw new ApplicationException(string.Format("El archivo que esta queriendo enviar no pertenece al usuario: {0}", formatoValidar.usuario.userName));
                }
                // Passes when the whole line, key included, contains the output name without its
                // extension; an output "x.zip" needs "x" somewhere in the line.
                if (!nombreArchivo.Contains(Path.GetFileNameWithoutExtension(formatoValidar.pathSalida)))
                {
                    throw new ApplicationException("El archivo que esta queriendo enviar no es válido");
                }
                if (empresa.Split('=')[1].Trim() != formatoValidar.usuario.codigo.Trim())
                {
                    throw new ApplicationException(string.Format("El archivo que esta queriendo enviar no pertenece a la empresa: {0}", formatoValidar.usuario.codigo));
                }

                // The version check calls the remote service, so it runs only after the local
                // checks above pass.
                if (!esVersionValida())
                {
                    throw new ApplicationException("El Archivo no se genero con la versión actual del validador.");
                }

                TipoArchivoDto ta = new TipoArchivoDto() { codigo = tipoArchivo.Split('=')[1].Trim() };

                // A temporary FormatoValidar carries the INI values so esValidoPeriodo can be
                // reused; when the period is refused, the service's detalle becomes the exception
                // message.
                FormatoValidar formatoTmp = new FormatoValidar()
                {
                    año = año.Split('=')[1].Trim(),
                    empresa = empresa.Split('=')[1].Trim(),
                    periodo = periodo.Split('=')[1].Trim(),
                    semestre = semestre.Split('=')[1].Trim(),
                    tipoArchivo = ta
                };

                SalidaValidacionDto respuesta = esValidoPeriodo(formatoTmp, usuarioDto);
                if (!respuesta.resultado)
                    throw new ApplicationException(respuesta.detalle);
                return true;

        }
    }
}
