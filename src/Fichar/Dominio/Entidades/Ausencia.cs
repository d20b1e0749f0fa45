/*
 * A user's absence from a start date to an end date, both days included.
 */
using System;

namespace Fichar.Dominio.Entidades
{
    public class Ausencia
    {
        public int Id { get; set; }

        public int UsuarioId { get; set; }

        public DateTime FechaInicio { get; set; }

        public DateTime FechaFin { get; set; }
    }
}
