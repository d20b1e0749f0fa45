/*
 * Downloads the public address as text from the address set in configuration (UrlIpPublica). It
 * returns the text trimmed, or null on any failure. It never resumes on the caller's context, so a
 * caller on the UI thread may wait for it.
 */
using Fichar.Aplicacion.Interfaces;
using Microsoft.Extensions.Configuration;
using System.Net.Http;
using System.Threading.Tasks;

namespace Fichar.Infraestructura.Servicios
{
    public class ProveedorIpPublica : IProveedorIpPublica
    {
        private readonly IConfiguration _configuracion;

        public ProveedorIpPublica(IConfiguration configuracion)
        {
            _configuracion = configuracion;
        }

        public async Task<string?> ObtenerAsync()
        {
            try
            {
                using var httpClient = new HttpClient();

                var ip = await httpClient
                    .GetStringAsync(_configuracion["UrlIpPublica"])
                    .ConfigureAwait(false);

                return ip.Trim();
            }
            catch
            {
                // Network errors, non-success HTTP status and a missing address all end here.
                return null;
            }
        }
    }
}
