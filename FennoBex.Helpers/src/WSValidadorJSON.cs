/*
 * Calls a remote validation service with HTTP GET requests of the form
 * server?wm=method&params=a|b&token=t and turns the JSON replies into entity objects. Each public
 * method builds its address from the configured server and escapes each value. It then hands the
 * address to getValue, which applies proxy settings, downloads, detects error replies and wraps
 * failures in ConecctionValidadorException. GetUsuario comes first: it obtains the token and
 * attaches it to the returned user, and most other methods read usuario.token.codigo. The transfer
 * and period methods then turn the service's reply codes into readable messages.
 */
using Newtonsoft.Json;
using FennoBex.Entities;
using System;
using System.Collections.Generic;
using System.Net;

namespace FennoBex.Helpers
{
    public class WSValidadorJSON : IServiceValidador
    {
        /// <summary>
        /// The internal constructor keeps code outside this assembly from creating the class
        /// directly, so it is reached through IServiceValidador.
        /// </summary>
        internal WSValidadorJSON() { }


        // Leer el server desde el archivo de config de validador
        private string GetServer
        {
            // A new ConfigAdmin is built on every read, so each request address uses whatever
            // server value that instance reports at that moment.
            get
            {
                ConfigAdmin configAdmin = new ConfigAdmin();
                return configAdmin.server;
            }
        }

        /// <summary>
        /// Finaliza la transferencia de un archivo
        /// </summary>
        /// <param name="fileName">nombre del archivo</param>
        /// <returns>Objeto de salida</returns>
        public FinTransferenciaDto FinalizaTransferenciaZIP(string fileName, UsuarioDto usuario)
        {
            // Params are pipe-separated, and each value is escaped first, so a '|' inside a file
            // name becomes %7C and is not read as a separator.
            string address = string.Format("{0}?wm=finTransferenciaZip&params={1}|{2}&token={3}", GetServer, EscapeParam(fileName), EscapeParam(usuario.userName), EscapeParam(usuario.token.codigo));
            // getValue runs with validoError true, so an error reply throws
            // ConecctionValidadorException instead of reaching the switch.
            FinTransferenciaDto item = getValue<FinTransferenciaDto>(address);

            // The reply's item field carries the outcome. UNZ00 marks success, 1 to 11 get fixed
            // texts, and any other code keeps the server's detalle prefixed by the code. For
            // example, item 12 with detalle 'x' becomes '12 - x'.
            switch (item.item)
            {
                case "UNZ00":
                    item.finOk = true;
                    break;
                case "1":
                    item.detalle = "1 - El nombre del archivo descripto de configuracion es diferente del nombre físico.";
                    break;
                case "2":
                    item.detalle = "2 - Codigo de seguridad Incorrecto.";
                    break;
                case "3":
                    item.detalle = "3 - Tipo de Archivo Incorrecto.";
                    break;
                case "4":
                    item.detalle = "4 - Usuario Incorrecto.";
                    break;
                case "5":
                    item.detalle = "5 - La carpeta en el Servidor no existe y no se pudo crear.";
                    break;
                case "6":
                    item.detalle = "6 - No se pudo abrir el archivo en el servidor.";
                    break;
                case "7":
                    item.detalle = "7 - El archivo NO tiene un formato válido para importar.";
                    break;

                case "8":
                    item.detalle = "8 - Tipo de archivo dado de baja";
                    break;

                case "9":
                    item.detalle = "9 - Usuario o contraseña no enviados";
                    break;

                case "10":
                    item.detalle = "10 - El usuario que genero el archivo no Existe en la base de datos.";
                    break;

                case "11":
                    item.detalle = "11 - No existe ningun archivo iniciado con el nombre enviado para el archivo enviado.";
                    break;

                default:
                    item.detalle = item.item + " - " + item.detalle;
                    break;
            }

            return item;
        }

        /// <summary>
        /// Inicia la transferencia del archivo de nombre fileName
        /// </summary>
        /// <param name="fileName">Nombre del archivo a subir</param>
        /// <returns>Objeto de Salida</returns>
        public InicioTransferenciaDto IniciaTransferenciaZIP(string fileName, UsuarioDto usuario)
        {
            // The reply body is a bare JSON string holding the code rather than an object, so it
            // is deserialized as string and stored in codigo.
            string address = string.Format("{0}?wm=inicioTransferenciaZip&params={1}|{2}&token={3}", GetServer, EscapeParam(fileName), EscapeParam(usuario.userName), EscapeParam(usuario.token.codigo));
            InicioTransferenciaDto inicioTransferenciaDto = new InicioTransferenciaDto();
            inicioTransferenciaDto.codigo = getValue<string>(address);
            // Only '0' sets inicioOk. An unknown code is copied into detalle unchanged, so the
            // caller still has text to show.
            switch (inicioTransferenciaDto.codigo)
            {
                case "0":
                    inicioTransferenciaDto.inicioOk = true;
                    break;
                case "1":
                    inicioTransferenciaDto.detalle = "1 - El nombre del archivo descripto de configuracion es diferente del nombre fisico.";
                    break;
                case "2":
                    inicioTransferenciaDto.detalle = "2 - Codigo de seguridad Incorrecto.";
                    break;
                case "3":
                    inicioTransferenciaDto.detalle = "3 - Tipo de Archivo Incorrecto.";
                    break;
                case "4":
                    inicioTransferenciaDto.detalle = "4 - Usuario Incorrecto.";
                    break;
                case "5":
                    inicioTransferenciaDto.detalle = "5 - La carpeta en el Servidor no existe y no se pudo crear.";
                    break;
                case "6":
                    inicioTransferenciaDto.detalle = "6 - No se pudo abrir el archivo en el servidor.";
                    break;
                case "7":
                    inicioTransferenciaDto.detalle = "7 - El archivo NO tiene un formato válido para importar.";
                    break;

                case "8":
                    inicioTransferenciaDto.detalle = "8 - Tipo de archivo dado de baja";
                    break;

                case "9":
                    inicioTransferenciaDto.detalle = "9 - Usuario o contraseña no enviados";
                    break;

                case "10":
                    inicioTransferenciaDto.detalle = "10 - El usuario que genero el archivo no Existe en la base de datos.";
                    break;

                case "11":
                    inicioTransferenciaDto.detalle = "11 - No existe ningun archivo iniciado con el nombre enviado para el archivo enviado.";
                    break;

                default:
                    inicioTransferenciaDto.detalle = inicioTransferenciaDto.codigo;
                    break;
            }
            return inicioTransferenciaDto;
        }

        /// <summary>
        /// Obtiene la fecha actual del sistema
        /// </summary>
        /// <returns></returns>
        public FechaDto GetFecha(UsuarioDto usuario)
        {
            // Calls that need only the token send no params value, only the escaped token.
            string address = string.Format("{0}?wm=getFechaWS&token={1}", GetServer, EscapeParam(usuario.token.codigo));
            FechaDto fecha = getValue<FechaDto>(address);

            return fecha;
        }

        /// <summary>
        /// Retorna los tipo de archivos a importar desde el WebServices
        /// </summary>
        /// <returns></returns>
        public List<TipoArchivoDto> GetTiposArchivos(UsuarioDto usuario)
        {
            string address = string.Format("{0}?wm=tipos_archivo_en_array&token={1}", GetServer, EscapeParam(usuario.token.codigo));
            // An error reply throws. A literal JSON null reply deserializes to null rather than to
            // an empty list.
            List<TipoArchivoDto> tipos = getValue<List<TipoArchivoDto>>(address);

            return tipos;
        }
        /// <summary>
        /// Retorna los prefijos de los tipos de archivos desde el WebServices
        /// </summary>
        /// <returns></returns>
        public List<TipoArchivoPrefijoDto> GetTiposArchivosPrefijos(UsuarioDto usuario)
        {
            string address = string.Format("{0}?wm=prefijos_tipo_archivos&token={1}", GetServer, EscapeParam(usuario.token.codigo));
            List<TipoArchivoPrefijoDto> prefijos = getValue<List<TipoArchivoPrefijoDto>>(address);

            return prefijos;
        }

        /// <summary>
        /// Retorn el usuario que se le pasa por parámetro
        /// </summary>
        /// <param name="userName"></param>
        /// <returns></returns>
        public UsuarioDto GetUsuario(string userName, string password)
        {
            // validoError true makes a rejected login throw here, before token.codigo is read on
            // the next line. With the default false, the token would come back null instead.
            TokenDto token = getToken(userName, password, true);
            string address = string.Format("{0}?wm=getUsuario&params={1}&token={2}", GetServer, EscapeParam(userName), EscapeParam(token.codigo));
            UsuarioDto usuarioDto = getValue<UsuarioDto>(address);
            // userName and token are set on the deserialized object, so the returned user can be
            // passed straight to the token-based calls.
            usuarioDto.userName = userName;
            usuarioDto.token = token;
            return usuarioDto;
        }
        /// <summary>
        /// Retorna si un Usuario está correctamente registrado
        /// </summary>
        /// <param name="usuario"></param>
        /// <returns></returns>
        public string RegUsuario(UsuarioDto usuario)
        {
            string address = string.Format("{0}?wm=regUsuario&params={1}&token={2}", GetServer, EscapeParam(usuario.userName), EscapeParam(usuario.token.codigo));
            // The service's reply text is returned as is, with no code translation.
            string usuarioReg = getValue<string>(address);

            return usuarioReg;
        }
        /// <summary>
        /// Comprueba si el período es válido
        /// </summary>
        /// <param name="tipoArchivo"></param>
        /// <param name="periodo"></param>
        /// <param name="añoSem"></param>
        /// <param name="codigoEmpresa"></param>
        /// <returns></returns>
        public SalidaValidacionDto CheckPeriodo(string tipoArchivo, string periodo, string añoSem, string codigoEmpresa, UsuarioDto usuario)
        {
            SalidaValidacionDto salida = new SalidaValidacionDto();

            // Four pipe-separated params in fixed order: file type, period, year-semester and
            // company code, followed by the token.
            string address = string.Format("{0}?wm=checkPeriodo&params={1}|{2}|{3}|{4}&token={5}"
                , GetServer, EscapeParam(tipoArchivo), EscapeParam(periodo), EscapeParam(añoSem), EscapeParam(codigoEmpresa), EscapeParam(usuario.token.codigo));

            try
            {
                // validoError true turns an error reply into an exception whose message is the
                // service's mensaje.
                salida.codigo = getValue<string>(address, null, true);
            }
            catch (ConecctionValidadorException ex)
            {
                // The trimmed exception message is used as the reply code. An error reply whose
                // mensaje is '-1' or '0' still lands on its case below. A connection failure lands
                // in default with its message, including the server address, as codigo.
                salida.codigo = ex.Message.Trim();
            }


            // Only '1' sets resultado true. In default, detalle is left unset and codigo holds the
            // raw text.
            switch (salida.codigo)
            {
                case "-1":
                    salida.detalle = "-1 - El período o semestre cargado no esta disponible en la base de datos. Contáctese con los responsables de ZALRETRA ";
                    break;
                case "0":
                    salida.detalle = "0 - El Archivo ya está cargado en ZALRETRA";
                    break;
                case "1":
                    salida.detalle = "1 -Archivo válido";
                    salida.resultado = true;
                    break;

                default:
                    break;
            }

            return salida;
        }

        /// <summary>
        /// Obtiene el semestre actual en el webservices
        /// </summary>
        /// <returns></returns>
        public SemestreDto GetSemestre(UsuarioDto usuario)
        {
            // Unlike the other calls, this sends the user's codigo, not userName, as the param.
            string address = string.Format("{0}?wm=emp_sem&params={1}&token={2}", GetServer, EscapeParam(usuario.codigo), EscapeParam(usuario.token.codigo));
            SemestreDto semestre = getValue<SemestreDto>(address);

            return semestre;
        }

        public List<FormatoDto> GetFormatos(TipoArchivoDto tipoArchivo, UsuarioDto usuario)
        {
            // The file type's codigo selects which formats the service returns.
            string address = string.Format("{0}?wm=formato&params={1}&token={2}",
                GetServer, EscapeParam(tipoArchivo.codigo), EscapeParam(usuario.token.codigo));
            List<FormatoDto> formatos = getValue<List<FormatoDto>>(address);

            return formatos;
        }

        /// <summary>
        /// Retorna los parametros del archivo indicados por el WebServices
        /// </summary>
        /// <returns></returns>
        public FtpParameterDto GetParameterFTP(UsuarioDto usuario)
        {
            // The user's userName is the param. The result is whatever FtpParameterDto fields the
            // reply carries.
            string address = string.Format("{0}?wm=user_info&params={1}&token={2}", GetServer, EscapeParam(usuario.userName), EscapeParam(usuario.token.codigo));
            FtpParameterDto parameters = getValue<FtpParameterDto>(address);

            return parameters;
        }

        /// <summary>
        /// Ultima Version Dto del Vailidador
        /// </summary>
        /// <returns></returns>
        public VersionDto LastVersion()
        {
            // No token is sent, so this and the ping calls can run before any user is fetched.
            string address = string.Format("{0}?wm=getVersion", GetServer);
            VersionDto version = getValue<VersionDto>(address);

            return version;
        }

        /// <summary>
        /// Ping del Web Services
        /// </summary>
        /// <returns></returns>
        public bool PingServiceOk()
        {
            try
            {
                // LastVersion uses the configured proxy and throws on an error reply, so any
                // failure, an error reply included, returns false.
                LastVersion();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool PingServiceOk(ProxyDto proxy)
        {
            try
            {
                // PingService passes validoError false. An error reply returns null without
                // throwing, so this still reports true, and only transport or parse failures give
                // false.
                PingService(proxy);
                return true;
            }
            catch (Exception)
            {

                return false;
            }
        }

        private VersionDto PingService(ProxyDto proxy)
        {
            // Same request as LastVersion, but routed through the caller's proxy instead of the
            // configured one.
            string address = string.Format("{0}?wm=getversion", GetServer);
            VersionDto version = getValue<VersionDto>(address, proxy, false);

            return version;
        }

        /// <summary>
        /// Obtiene el token del sistema
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="validoError"></param>
        /// <returns></returns>
        public TokenDto getToken(string userName, string password, bool validoError = false)
        {
            string address = string.Format("{0}?wm=getToken&params={1}|{2}", GetServer, EscapeParam(userName), EscapeParam(password));
            // With the default validoError false, an error reply yields a null token instead of an
            // exception. GetUsuario passes true to get the exception.
            TokenDto token = getValue<TokenDto>(address, null, validoError);

            return token;
        }

        /// <summary>
        /// Codifica un valor para incluirlo en la query string
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeParam(object value)
        {
            // Convert.ToString gives an empty string for null, and empty text is returned
            // unchanged. A missing middle value therefore leaves an empty slot such as 'a||c'
            // instead of failing.
            string text = Convert.ToString(value);
            // EscapeDataString percent-encodes reserved characters. For example, 'a b|c&d' becomes
            // 'a%20b%7Cc%26d', so spaces, pipes and ampersands cannot break the query.
            return string.IsNullOrEmpty(text) ? string.Empty : Uri.EscapeDataString(text);
        }

        /// <summary>
        /// Obtiene el valor del formato del la reestructura del validador
        /// </summary>
        /// <param name="address"></param>
        /// <returns></returns>
        static FormatoDto getValueFormato(string address)
        {
            string json = string.Empty;
            FormatoDto valor = default(FormatoDto);

            try
            {
                using (WebClient client = new WebClient())
                {
                    ConfigProxy(client);
                    json = client.DownloadString(address);

                    // Here an error is any reply containing 'Error:' in exactly that case, and the
                    // whole reply becomes the exception message.
                    if (!(json.Contains("Error:")))
                    {
                        // The reply is an array holding one object, and dropping the first and
                        // last characters removes the surrounding brackets.
                        FormatoDto format = JsonConvert.DeserializeObject<FormatoDto>(json.Substring(1, json.Length - 2));

                        // The header part is everything before the ,"formato": key, with '['
                        // removed and a closing brace added. For example,
                        // [{"id":1,"formato":[...]}] gives {"id":1}. If the key is absent, IndexOf
                        // gives -1, Substring throws, and the general catch rewraps the error.
                        string stformatforma = string.Format("{0}", json.Substring(0, json.IndexOf(",\"formato\":"))).Replace("[", "") + "}";
                        FormatoDto formatoForma = JsonConvert.DeserializeObject<FormatoDto>(stformatforma);

                        // 11 is the length of ,"formato":, so this starts at the array value.
                        // Dropping the last two characters removes the trailing }] and leaves
                        // [...] for the item list.
                        string stformatoBody = string.Format("{0}", json.Substring(json.IndexOf(",\"formato\":") + 11));
                        stformatoBody = stformatoBody.Substring(0, stformatoBody.Length - 2);
                        List<ItemFormatoDto> formatBody = JsonConvert.DeserializeObject<List<ItemFormatoDto>>(stformatoBody);
                    }
                    else
                        throw new JsonReaderException(json);
                }
            }
            catch (WebException ex)
            {
                // Transport failures keep the server address in the message, while other failures
                // keep only their own message.
                throw new ConecctionValidadorException(ex.Message + " -  SERVER: " + address);
            }
            catch (Exception ex)
            {
                throw new ConecctionValidadorException(ex.Message);
            }
            return valor;

        }
        /// <summary>
        /// Shared request helper: downloads the reply, strips backslashes and deserializes into T.
        /// validoError decides whether an error reply throws or yields default(T), which is null
        /// for reference types.
        /// </summary>
        static T getValue<T>(string address, ProxyDto externProxy = null, bool validoError = true)
        {
            string json = string.Empty;
            T valor = default(T);

            try
            {
                using (WebClient client = new WebClient())
                {
                    ConfigProxy(client, externProxy);
                    // All backslashes are removed before parsing, so escape sequences in the reply
                    // lose them. For example, the reply text C:\\dir becomes C:dir.
                    json = client.DownloadString(address).Replace("\\", "");

                    // The check ignores case and matches anywhere in the text, so a normal reply
                    // with the word error in any field is also handled as an error reply.
                    if (!(json.ToUpper().Contains("ERROR")))
                    {
                        valor = JsonConvert.DeserializeObject<T>(json);
                    }
                    else
                    {
                        // An error reply is parsed as an ExceptionDto, whose mensaje becomes the
                        // exception text.
                        ExceptionDto error = JsonConvert.DeserializeObject<ExceptionDto>(json);

                        if (validoError)
                        {
                            // This throw is caught by the general catch below and rewrapped, so
                            // callers see ConecctionValidadorException with the same message. With
                            // validoError false, nothing is thrown and valor stays default.
                            throw new JsonReaderException(error.mensaje);
                        }
                    }

                }
            }
            catch (WebException ex)
            {
                // A WebException gets the address appended. Every other failure, JSON errors
                // included, reaches the next catch and keeps only its own message.
                throw new ConecctionValidadorException(ex.Message + " -  SERVER: " + address);
            }
            catch (Exception ex)
            {
                throw new ConecctionValidadorException(ex.Message);
            }
            return valor;
        }

        /// <summary>
        /// Configura el Proxy
        /// </summary>
        /// <param name="client"></param>
        private static void ConfigProxy(WebClient client, ProxyDto externProxy = null)
        {
            // There are three cases. A caller proxy with useProxy set is used. A caller proxy with
            // useProxy unset leaves the client's proxy untouched. No caller proxy falls back to
            // the configuration.
            if (externProxy != null && externProxy.useProxy)
                client.Proxy = new WebProxy(String.Format("{0}:{1}", externProxy.serverProxy, externProxy.port), true, null,
                                                               new NetworkCredential(externProxy.userName, externProxy.password));
            else if (externProxy == null)
            {
                ConfigAdmin config = new ConfigAdmin();

                // useproxy is compared as text in upper case, so 'true', 'True' and 'TRUE' all
                // enable the configured proxy.
                if (config.useproxy.ToUpper() == "TRUE")
                {
                    client.Proxy = new WebProxy(String.Format("{0}:{1}", config.proxy, config.port), true, null,
                                                                          new NetworkCredential(config.user, config.password));
                }
            }
        }

        /// <summary>
        /// Descarga de forma asíncrona y deserializa el valor
        /// </summary>
        /// <param name="address"></param>
        /// <returns></returns>
        static T getValueAsync<T>(string address)
        {
            string json = string.Empty;
            T valor = default(T);

            try
            {
                using (WebClient client = new WebClient())
                {
                    // Result blocks the calling thread until the download finishes. A failed
                    // download then surfaces as AggregateException and reaches the general catch
                    // rather than the WebException one. No proxy is configured on this client.
                    json = GetValueAsyncTask(client, address).Result;

                    // As in getValueFormato, only a reply containing 'Error:' in exactly that case
                    // counts as an error, and the whole reply becomes the message.
                    if (!(json.Contains("Error:")))
                    {
                        valor = JsonConvert.DeserializeObject<T>(json);
                    }
                    else
                        throw new JsonReaderException(json);
                }
            }
            catch (WebException ex)
            {
                throw new ConecctionValidadorException(ex.Message + " -  SERVER: " + address);
            }
            catch (Exception ex)
            {
                throw new ConecctionValidadorException(ex.Message);
            }
            return valor;

        }

        async static System.Threading.Tasks.Task<string> GetValueAsyncTask(WebClient client, string address)
        {
            // Wraps WebClient's task-based download so getValueAsync can wait on its Result.
            return await client.DownloadStringTaskAsync(address);
        }

        public bool PingServiceOk(ServerDto server)
        {
            try
            {
                // Uses the given server's url instead of the configured one, and its proxy. A null
                // proxy falls back to the configuration.
                string address = string.Format("{0}?wm=getVersion", server.url);
                VersionDto version = getValue<VersionDto>(address, server.proxy, false);

                // validoError false lets an error reply come back as null, and that counts as a
                // failed ping here.
                if (version == null)
                    return false;

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
