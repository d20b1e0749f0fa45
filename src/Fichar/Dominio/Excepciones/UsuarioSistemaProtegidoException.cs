/*
 * A change refused because the user is the system account.
 */
namespace Fichar.Dominio.Excepciones
{
    public class UsuarioSistemaProtegidoException : DominioException
    {
        public UsuarioSistemaProtegidoException(string mensaje)
            : base(mensaje)
        {
        }
    }
}
