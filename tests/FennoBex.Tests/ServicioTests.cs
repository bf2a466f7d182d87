/*
 * Runs the business layer against the local web-service and FTP stubs. It covers login, catalog
 * lookups, version and ping checks, period control, FTP upload, and the resend checks that compare
 * an ini's fields with the logged-in user. Each test that needs a session logs in through
 * Ingresar. A file that is generated and uploaded makes its period report as already loaded, and
 * that turns a passing resend check into an exception.
 */
using FennoBex.BusinessLogic;
using FennoBex.Entities;
using FennoBex.Helpers;
using System;
using System.Linq;
using System.Text;
using Xunit;

namespace FennoBex.Tests
{
    /// <summary>
    /// Contra los reemplazos locales del WebServices y del FTP (stubs/servicios.sh start)
    /// </summary>
    public class ServicioTests
    {
        static IServiceValidador Servicio { get { return FactoryServiceValidador.GetInstance; } }

        static UsuarioDto Ingresar()
        {
            UsuarioDto usuario = Servicio.GetUsuario("distribuidor1", "clave123");
            Assert.True(usuario.isCorrectPassword("clave123"));
            return usuario;
        }

        static bool Reenvio(FormatoValidar formato, UsuarioDto usuario, string[] ini)
        {
            return ValidadorBL.ValidarReenvio(formato, usuario, ini[1], ini[2], ini[3], ini[4], ini[5], ini[6], ini[7], ini[8], ini[9], ini[10]);
        }

        [Fact]
        public void IngresoDeUsuario()
        {
            UsuarioDto usuario = Ingresar();
            Assert.Equal("1001", usuario.codigo);
            Assert.Equal("Distribuidora Norte", usuario.nombre);
            Assert.False(string.IsNullOrEmpty(usuario.token.codigo));
            // The password check is case-sensitive: Clave123 differs from clave123 only in its
            // first letter and is still rejected.
            Assert.False(usuario.isCorrectPassword("Clave123"));

            // A wrong password surfaces as an exception carrying the service's message, not as a
            // null user.
            var error = Assert.Throws<ConecctionValidadorException>(() => Servicio.GetUsuario("distribuidor1", "otra"));
            Assert.Equal("Usuario o contraseña incorrectos", error.Message);
        }

        [Fact]
        public void Catalogos()
        {
            UsuarioDto usuario = Ingresar();
            var tipos = Servicio.GetTiposArchivos(usuario);
            TipoArchivoDto ventas = tipos.Single(t => t.codigo == "VEN");
            Assert.Equal("Ventas mensuales", ventas.descripcion);
            Assert.Equal("12", ventas.periodo);
            // The prefixes must come back in the same order as the file types, not merely as the
            // same set.
            Assert.Equal(tipos.Select(t => t.prefijo), Servicio.GetTiposArchivosPrefijos(usuario).Select(p => p.prefijo));

            FormatoDto formato = Servicio.GetFormatos(ventas, usuario)[0];
            // Only description, data type and the vacio, empresa and semestre flags are compared,
            // so the service's format must match the local one column by column and in order.
            Assert.Equal(Datos.FormatoVentas().formato.Select(c => c.descripcion + c.tipoDato + c.vacio + c.empresa + c.semestre),
                         formato.formato.Select(c => c.descripcion + c.tipoDato + c.vacio + c.empresa + c.semestre));

            Assert.Equal("2026-2", Servicio.GetSemestre(usuario).tipo);
            // The service date must fall within one minute either side of the local clock.
            Assert.InRange(Servicio.GetFecha(usuario).Fecha, DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
            Assert.Equal("1", Servicio.RegUsuario(usuario));
            // An unknown company with a valid token is rejected with an exception rather than
            // given an empty semester.
            Assert.Equal("Empresa inexistente", Assert.Throws<ConecctionValidadorException>(() => Servicio.GetSemestre(new UsuarioDto() { codigo = "9999", token = usuario.token })).Message);

            FtpParameterDto ftp = Servicio.GetParameterFTP(usuario);
            Assert.Equal("127.0.0.1:2121", ftp.remoteHost);
            Assert.Equal("fennobex", ftp.user);
            Assert.Equal("ftp2026", ftp.password);
        }

        [Fact]
        public void VersionYPing()
        {
            Assert.True(ValidadorBL.esVersionValida());
            Assert.True(Servicio.PingServiceOk());
            Assert.True(Servicio.PingServiceOk(new ProxyDto() { useProxy = false }));
            Assert.True(Servicio.PingServiceOk(new ServerDto() { url = new ConfigAdmin().server }));
            // An address where no service answers yields false instead of an exception.
            Assert.False(Servicio.PingServiceOk(new ServerDto() { url = "http://127.0.0.1:9/validador" }));
        }

        [Fact]
        public void ControlDePeriodo()
        {
            UsuarioDto usuario = Ingresar();
            FormatoValidar formato = Datos.Formato(usuario, "3", "2026", Datos.Encabezado);
            Assert.True(ValidadorBL.esValidoPeriodo(formato, usuario).resultado);

            // An empty year is accepted as well, just like the open period 3 of 2026 above.
            formato.año = string.Empty;
            Assert.True(ValidadorBL.esValidoPeriodo(formato, usuario).resultado);

            formato.año = "2019";
            // A closed year gives result false and code "-1", and the detail starts with that code
            // before the message.
            SalidaValidacionDto cerrado = ValidadorBL.esValidoPeriodo(formato, usuario);
            Assert.False(cerrado.resultado);
            Assert.Equal("-1", cerrado.codigo);
            Assert.StartsWith("-1 - El período o semestre cargado no esta disponible", cerrado.detalle);
        }

        [Fact]
        public void TransferenciaYReenvio()
        {
            UsuarioDto usuario = Ingresar();
            FormatoValidar formato = Datos.Formato(usuario, "7", "2026", Datos.Encabezado, "1001;2026-2;2026-11-30;Harina;120");
            string zip = Datos.Generar(formato);
            string[] ini = Datos.LineasIni(zip);

            FormatoValidar envio = new FormatoValidar() { usuario = usuario, pathSalida = zip };
            // Before the upload, the resend check passes for the freshly generated file.
            Assert.True(Reenvio(envio, usuario, ini));

            StringBuilder log = new StringBuilder();
            FinTransferenciaDto fin = ValidadorBL.UploadFile(envio, log);
            Assert.True(fin.finOk, log.ToString());
            // 226 is the FTP reply for a completed transfer, so its presence in the log shows that
            // the server accepted the file.
            Assert.Contains("226", log.ToString());
            Assert.Contains("Archivo: " + formato.baseFileName + ".zip", fin.detalle);

            // After the upload, the same period reports code "0", and the resend check now throws
            // with exactly that detail text.
            SalidaValidacionDto cargado = ValidadorBL.esValidoPeriodo(formato, usuario);
            Assert.Equal("0", cargado.codigo);
            var error = Assert.Throws<ApplicationException>(() => Reenvio(envio, usuario, ini));
            Assert.Equal(cargado.detalle, error.Message);
        }

        [Fact]
        public void ReenvioDeOtroUsuarioOEmpresa()
        {
            UsuarioDto usuario = new UsuarioDto() { userName = "distribuidor1", codigo = "1001" };
            FormatoValidar envio = new FormatoValidar() { usuario = usuario, pathSalida = "VEN1001202612011405.zip" };
            string[] ini = { "[datos_archivo]", "usuario = distribuidor2", "tipo_archivo = VEN", "codigo_seguridad = x", "nombre_archivo = VEN1001202612011405.txt",
                             "fecha_validacion = 2026-12-01 14:05:09", "empresa = 1002", "semestre = 2026-2", "periodo = 1", "anio = 2026", "version = 2.1.0" };

            // User and company both differ here, and the user mismatch is the one reported.
            Assert.Contains("no pertenece al usuario: distribuidor1", Assert.Throws<ApplicationException>(() => Reenvio(envio, usuario, ini)).Message);
            ini[1] = "usuario = distribuidor1";
            Assert.Equal("El archivo que esta queriendo enviar no pertenece a la empresa: 1001", Assert.Throws<ApplicationException>(() => Reenvio(envio, usuario, ini)).Message);
            // 10011 starts with 1001 yet is still rejected, so the company must match exactly and
            // not by prefix; distribuidor10 below checks the same rule for the user.
            ini[6] = "empresa = 10011";
            Assert.Contains("no pertenece a la empresa: 1001", Assert.Throws<ApplicationException>(() => Reenvio(envio, usuario, ini)).Message);
            ini[1] = "usuario = distribuidor10";
            Assert.Contains("no pertenece al usuario: distribuidor1", Assert.Throws<ApplicationException>(() => Reenvio(envio, usuario, ini)).Message);
        }

        [Fact]
        public void SubidaSinInicioLanzaElLog()
        {
            UsuarioDto usuario = Ingresar();
            usuario.userName = "desconocido";
            FormatoValidar envio = new FormatoValidar() { usuario = usuario, pathSalida = "VEN1001202612011405.zip" };
            // Without a log argument, a failed start throws with the whole log as the message: the
            // start line with code 4 followed by the FTP transfer line.
            var error = Assert.Throws<ApplicationException>(() => ValidadorBL.UploadFile(envio));
            Assert.StartsWith("Inicia: False 4 - Usuario Incorrecto.", error.Message);
            Assert.Contains("Transferencia FTP: ", error.Message);
            // When the caller supplies a log, the same failure returns null instead of throwing.
            Assert.Null(ValidadorBL.UploadFile(envio, new StringBuilder()));
        }
    }
}
