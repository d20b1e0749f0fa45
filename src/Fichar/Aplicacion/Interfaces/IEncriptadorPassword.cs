/*
 * Hashes passwords and checks a plain password against a stored hash.
 */
namespace Fichar.Aplicacion.Interfaces
{
    public interface IEncriptadorPassword
    {
        string GenerarHash(string password);

        bool Verificar(string password, string hash);
    }
}
