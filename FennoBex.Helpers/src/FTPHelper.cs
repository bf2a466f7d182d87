using FennoBex.Entities;
using System.IO;
using System.Net;

namespace FennoBex.Helpers
{
    /// <summary>
    /// Subida de archivos al servidor FTP que indica el WebServices
    /// </summary>
    public class FTPHelper
    {
        /// <summary>
        /// Sube el archivo y retorna la línea de estado final del servidor
        /// </summary>
        public string UploadFile(FtpParameterDto parameters, string path)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(string.Format("ftp://{0}/{1}", parameters.remoteHost, Path.GetFileName(path)));
            request.Method = WebRequestMethods.Ftp.UploadFile;
            request.Credentials = new NetworkCredential(parameters.user, parameters.password);
            request.UseBinary = true;
            byte[] contenido = File.ReadAllBytes(path);
            request.ContentLength = contenido.Length;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(contenido, 0, contenido.Length);
            }
            using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
            {
                return response.StatusDescription;
            }
        }
    }
}
