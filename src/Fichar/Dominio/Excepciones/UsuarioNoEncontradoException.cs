/*
 * No user exists with the given id.
 */
namespace Fichar.Dominio.Excepciones
{
    public class UsuarioNoEncontradoException : DominioException
    {
        public UsuarioNoEncontradoException(int id)
            : base($"No se ha encontrado el usuario con id {id}.")
        {
        }
    }
}
