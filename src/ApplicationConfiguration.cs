/*
 * Sets process-wide visual styles and the GDI+ text rendering default, which must run before any
 * form exists. System-aware DPI comes from app.manifest, since net48 has no SetHighDpiMode.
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
    }
}
