/*
 * Keeps the logged-in user in memory. Iniciar sets it and rejects null, Cerrar clears it, and
 * every other property is derived from it.
 */
using Fichar.Dominio.Entidades;
using System;

namespace Fichar.Aplicacion.Modelos
{
    public class SesionActual
    {
        public Usuario? Usuario { get; private set; }

        public bool HaySesion => Usuario is not null;

        /// <summary>
        /// Reads 0 when there is no session; HaySesion tells that case apart.
        /// </summary>
        public int UsuarioId => Usuario?.Id ?? 0;

        public string NombreCompleto =>
            Usuario is null
            ? string.Empty
            : $"{Usuario.Nombre} {Usuario.Apellidos}";

        public bool EsAdministrador => Usuario?.EsAdministrador ?? false;

        public void Iniciar(Usuario usuario)
        {
            Usuario = usuario ?? throw new ArgumentNullException(nameof(usuario));
        }

        public void Cerrar()
        {
            Usuario = null;
        }
    }
}
