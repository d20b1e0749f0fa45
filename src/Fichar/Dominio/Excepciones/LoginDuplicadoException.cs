/*
 * A login already held by another user.
 */
namespace Fichar.Dominio.Excepciones
{
    public class LoginDuplicadoException : DominioException
    {
        public LoginDuplicadoException(string login)
            : base($"Ya existe un usuario con el login '{login}'.")
        {
        }
    }
}
