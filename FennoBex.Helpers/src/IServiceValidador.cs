/*
 * Declares the operations a client runs against the validation service: getting a user and token,
 * checking a period, starting and finishing a ZIP transfer, reading catalogs and dates, and
 * pinging. Any call that takes a UsuarioDto expects it to already carry a token.
 */
using FennoBex.Entities;
using System.Collections.Generic;

namespace FennoBex.Helpers
{
  public interface IServiceValidador
  {
    VersionDto LastVersion();

    UsuarioDto GetUsuario(string userName, string password);

    SalidaValidacionDto CheckPeriodo(string tipoArchivo, string periodo, string añoSem, string codigoEmpresa, UsuarioDto usuario);

    string RegUsuario(UsuarioDto usuario);

    InicioTransferenciaDto IniciaTransferenciaZIP(string fileName, UsuarioDto usuario);

    FinTransferenciaDto FinalizaTransferenciaZIP(string fileName, UsuarioDto usuario);

    List<TipoArchivoDto> GetTiposArchivos(UsuarioDto usuario);

    List<TipoArchivoPrefijoDto> GetTiposArchivosPrefijos(UsuarioDto usuario);

    List<FormatoDto> GetFormatos(TipoArchivoDto tipoArchivo, UsuarioDto usuario);

    SemestreDto GetSemestre(UsuarioDto usuario);

    FechaDto GetFecha(UsuarioDto usuario);

    FtpParameterDto GetParameterFTP(UsuarioDto usuario);

    bool PingServiceOk();

    bool PingServiceOk(ProxyDto proxy);

    bool PingServiceOk(ServerDto server);

    /// <summary>
    /// In WSValidadorJSON, validoError decides whether an error reply from the service throws or
    /// comes back as a null token.
    /// </summary>
    TokenDto getToken(string userName, string password, bool validoError = false);
  }
}
