/*
 * Carries the installed and published versions, download base address, application folder and
 * exclusion lists from the update check to the updater launch. Both versions default to 0.0.0.0.
 */
using System;

namespace Aplicacion.DTOs
{
    public class DatosActualizacionDto
    {
        public Version VersionActual { get; set; } = new(0, 0, 0, 0);

        public Version VersionDisponible { get; set; } = new(0, 0, 0, 0);

        public string UrlBase { get; set; } = string.Empty;

        public string RutaAplicacion { get; set; } = string.Empty;

        public string[] ArchivosExcluidos { get; set; } = Array.Empty<string>();

        public string[] CarpetasExcluidas { get; set; } = Array.Empty<string>();

    }
}
