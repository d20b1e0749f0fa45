/*
 * Sets process-wide visual styles, the GDI+ text rendering default and system-aware DPI mode,
 * which must run before any form exists.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Fichar.Aplicacion.Configuracion;
using Fichar.Presentacion;

internal static class ApplicationConfiguration
{
    public static void Initialize()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        Application.SetHighDpiMode(HighDpiMode.SystemAware);
    }
}
