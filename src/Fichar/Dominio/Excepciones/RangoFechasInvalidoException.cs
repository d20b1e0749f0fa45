/*
 * An absence whose end date comes before its start date.
 */
namespace Fichar.Dominio.Excepciones
{
    public class RangoFechasInvalidoException : DominioException
    {
        public RangoFechasInvalidoException(string mensaje)
            : base(mensaje)
        {
        }
    }
}
