/*
 * A password that cannot be stored, such as a blank one.
 */
namespace Fichar.Dominio.Excepciones
{
    public class PasswordInvalidaException : DominioException
    {
        public PasswordInvalidaException(string mensaje)
            : base(mensaje)
        {
        }
    }
}
