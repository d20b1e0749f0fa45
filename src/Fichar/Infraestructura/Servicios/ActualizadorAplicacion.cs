/*
 * Decides whether a newer published version exists and starts the external updater with what it
 * needs. HayActualizacion reads the local version and asks the remote provider for the published
 * text. When that text parses, it fills the transfer object from configuration and the running
 * folder. Actualizar then turns that object into five quoted command-line arguments.
 */
using Aplicacion.DTOs;
using Fichar.Aplicacion.Configuracion;
using Fichar.Aplicacion.Utilidades;
using Microsoft.Extensions.Options;
using System;
using System.Diagnostics;
using System.IO;

namespace Fichar.Infraestructura.Servicios
{
    public class ActualizadorAplicacion : IActualizadorAplicacion
    {
        #region Dependencias

        private readonly IProveedorVersionRemota _proveedorVersionRemota;

        private readonly ConfiguracionActualizaciones _configuracion;

        #endregion

        #region Constructor

        public ActualizadorAplicacion(
            IProveedorVersionRemota proveedorVersionRemota,
            IOptions<ConfiguracionActualizaciones> configuracion
            )
        {
            _proveedorVersionRemota = proveedorVersionRemota;
            _configuracion = configuracion.Value;
        }

        #endregion

        #region Métodos públicos

        public bool HayActualizacion(
            out Version versionActual,
            out DatosActualizacionDto datos
            )
        {
            versionActual = VersionAplicacion.Obtener();

            // Assigned before any early return so the out parameter is never null; on the false
            // paths it keeps its defaults, such as an empty UrlBase and version 0.0.0.0.
            datos = new DatosActualizacionDto();

            var versionRemota =
                _proveedorVersionRemota.ObtenerVersion();

            // The provider returns null on any download failure, so an unreachable server counts
            // as no update rather than an error.
            if (string.IsNullOrWhiteSpace(versionRemota))
            {
                return false;
            }

            if (!Version.TryParse(
                versionRemota,
                out Version? versionDisponible
                ))
            {
                return false;
            }

            // The trailing backslash is trimmed, so C:\App\ becomes C:\App. Quoted later as
            // "C:\App\", the backslash would escape the closing quote on the command line.
            datos = new DatosActualizacionDto
            {
                VersionActual = versionActual,
                VersionDisponible = versionDisponible,
                UrlBase = _configuracion.UrlBase,
                RutaAplicacion = AppDomain
                    .CurrentDomain
                    .BaseDirectory
                    .TrimEnd('\\'),
                ArchivosExcluidos =
                    _configuracion.ArchivosExcluidos,
                CarpetasExcluidas =
                    _configuracion.CarpetasExcluidas
            };

            return versionDisponible > versionActual;
        }

        public bool Actualizar(
            DatosActualizacionDto datos)
        {
            try
            {
                var ejecutable = Path.Combine(
                    AppDomain.CurrentDomain.BaseDirectory,
                    "Fichar.Updater.exe"
                    );

                // Each list becomes one argument joined with |. An empty list still yields an
                // empty quoted argument, so the five argument positions stay fixed.
                var exclusiones =
               string.Join("|", datos.ArchivosExcluidos);

                var carpetas =
                    string.Join("|", datos.CarpetasExcluidas);

                var argumentos =
                    $"\"{datos.UrlBase}\" " +
                    $"\"{datos.RutaAplicacion}\" " +
                    $"\"{datos.VersionDisponible}\" " +
                    $"\"{exclusiones}\" " +
                    $"\"{carpetas}\"";

                // This returns once the process is launched, without waiting for the updater to
                // finish; the process handle is released at once.
                Process.Start(
                    new ProcessStartInfo
                    {
                        FileName = ejecutable,
                        Arguments = argumentos,
                        UseShellExecute = true
                    }
                )?.Dispose();

                return true;
            }
            catch
            {
                // Any launch failure, such as a missing updater executable, is reported as false
                // instead of thrown.
                return false;
            }
        }

        #endregion
    }
}
