/// <summary>
/// Fetches the latest available version as text from a remote source.
/// </summary>
public interface IProveedorVersionRemota
{
    string ObtenerVersion();
}
