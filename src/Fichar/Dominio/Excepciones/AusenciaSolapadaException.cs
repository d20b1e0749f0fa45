/*
 * An absence that touches another absence of the same user.
 */
namespace Fichar.Dominio.Excepciones
{
    public class AusenciaSolapadaException : DominioException
    {
        public AusenciaSolapadaException(string mensaje)
            : base(mensaje)
        {
        }
    }
}
