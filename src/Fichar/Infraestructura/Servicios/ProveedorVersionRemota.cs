/*
 * Downloads the published version text from the configured base address plus the version file
 * name. It returns the text trimmed, or null on any failure.
 */
using Fichar.Aplicacion.Configuracion;
using Microsoft.Extensions.Options;
using System;
using System.Net.Http;

namespace Fichar.Infraestructura.Servicios
{
    public class ProveedorVersionRemota : IProveedorVersionRemota
    {
        #region Dependencias

        private readonly ConfiguracionActualizaciones _configuracion;

        #endregion

        #region Constructor

        public ProveedorVersionRemota(
            IOptions<ConfiguracionActualizaciones> configuracion
            )
        {
            _configuracion = configuracion.Value;
        }

        #endregion

        #region Métodos públicos

        public string? ObtenerVersion()
        {
            try
            {
                using var httpClient = new HttpClient();

                // The address is plain string concatenation, so a separator between base and file
                // name must come from the configured values. The call blocks until the download
                // completes.
                var version =
                    httpClient.GetStringAsync(
                        _configuracion.UrlBase + _configuracion.FicheroVersion
                        )
                        .GetAwaiter()
                        .GetResult();

                return version.Trim();
            }
            catch
            {
                // Network errors, non-success HTTP status and bad addresses all end here as null.
                return null;
            }
        }
        #endregion
    }
}
