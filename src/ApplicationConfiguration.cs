/*
 * Sets process-wide visual styles and the GDI+ text rendering default, which must run before any
 * form exists. System-aware DPI comes from app.manifest, since net48 has no SetHighDpiMode.
 */
internal static class ApplicationConfiguration
{
    public static void Initialize()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
    }
}
