using System;
using System.Reflection;

namespace Fichar.Aplicacion.Utilidades
{
    public static class VersionAplicacion
    {
        public static Version Obtener()
        {
            var version =
           Assembly.GetEntryAssembly()
               ?.GetCustomAttribute<AssemblyInformationalVersionAttribute>()
                   ?.InformationalVersion;

            return Version.TryParse(
                    version,
                    out Version? resultado
                )
                ? resultado
                : new Version(0, 0, 0, 0);
        }
    }
}
