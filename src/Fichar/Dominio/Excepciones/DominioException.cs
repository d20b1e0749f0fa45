/*
 * Base of the business-rule errors, whose message is shown to the user as it is.
 */
using System;

namespace Fichar.Dominio.Excepciones
{
    public class DominioException : Exception
    {
        public DominioException(string mensaje)
            : base(mensaje)
        {
        }
    }
}
