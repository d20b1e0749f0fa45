/*
 * Hashes passwords with BCrypt, which salts each hash, and checks a plain password against one.
 */
using Fichar.Aplicacion.Interfaces;

namespace Fichar.Infraestructura.Seguridad
{
    public class EncriptadorPassword : IEncriptadorPassword
    {
        public string GenerarHash(string password)
        {
            return BCrypt.Net.BCrypt.HashPassword(password);
        }

        public bool Verificar(string password, string hash)
        {
            return BCrypt.Net.BCrypt.Verify(password, hash);
        }
    }
}
