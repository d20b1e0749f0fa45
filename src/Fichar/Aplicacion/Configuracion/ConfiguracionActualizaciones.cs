/*
 * Settings for self-updating: a base URL and lists of files and folders to exclude. The version
 * and archive file names are fixed and cannot be set.
 */
using System;

namespace Fichar.Aplicacion.Configuracion
{
    public class ConfiguracionActualizaciones
    {
        public string UrlBase { get; set; } = string.Empty;

        public string FicheroVersion => "Version.txt";

        public string FicheroZip => "Fichar.zip";

        public string[] ArchivosExcluidos { get; set; } = Array.Empty<string>();

        public string[] CarpetasExcluidas { get; set; } = Array.Empty<string>();
    }
}
