/*
 * One clock-in or clock-out movement of a user, with the machine, Windows account and public
 * address it was made from.
 */
using Fichar.Dominio.Enumerados;
using System;

namespace Fichar.Dominio.Entidades
{
    public class RegistroJornada
    {
        public int Id { get; set; }

        public int UsuarioId { get; set; }

        public Usuario Usuario { get; set; } = null!;

        public DateTime FechaHora { get; set; }

        public TipoMovimiento TipoMovimiento { get; set; }

        public string Dispositivo { get; set; } = string.Empty;

        public string UsuarioWindows { get; set; } = string.Empty;

        public string? IpPublica { get; set; }
    }
}
