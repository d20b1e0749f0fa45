/*
 * Service contract for user accounts: lookups, a display listing, create, update from a second
 * object holding the new values, delete, password change and an active-state toggle.
 */
using Fichar.Aplicacion.DTOs;
using Fichar.Dominio.Entidades;
using System.Collections.Generic;

namespace Fichar.Aplicacion.Interfaces
{
    public interface IServicioUsuario
    {
        List<Usuario> ObtenerTodos();

        Usuario? ObtenerPorId(int id);

        Usuario? ObtenerPorLogin(string login);

        List<UsuarioListadoDto> ObtenerParaListado();

        int Crear(Usuario usuario);

        void Actualizar(Usuario usuario, Usuario nuevosDatos);

        void Eliminar(int id);

        void ActualizarPassword(int usuarioId, string nuevaPassword);

        void CambiarEstado(int usuarioId);

    }
}
