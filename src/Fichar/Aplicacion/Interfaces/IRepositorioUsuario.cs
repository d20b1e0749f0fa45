/*
 * Storage contract for users: lookups by login or id may return null, and Crear returns the new
 * user's id.
 */
using Fichar.Dominio.Entidades;
using System.Collections.Generic;

namespace Fichar.Aplicacion.Interfaces
{
    public interface IRepositorioUsuario
    {
        Usuario? ObtenerPorLogin(string login);

        Usuario? ObtenerPorId(int id);

        List<Usuario> ObtenerTodos();

        int Crear(Usuario usuario);

        void Actualizar(Usuario usuario);

        void Eliminar(int id);
    }
}
