/*
 * Result of a login attempt: a success flag, the matched user if any, and a message.
 */
using Fichar.Dominio.Entidades;

namespace Fichar.Aplicacion.Modelos
{
    public class ResultadoLogin
    {
        public bool Correcto { get; set; }

        public Usuario? Usuario { get; set; }

        public string Mensaje { get; set; } = string.Empty;
    }
}
