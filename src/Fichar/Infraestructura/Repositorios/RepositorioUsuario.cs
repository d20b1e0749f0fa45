/*
 * Stores users through the EF Core context; lookups by login or id return null when none matches.
 */
using Fichar.Aplicacion.Interfaces;
using Fichar.Dominio.Entidades;
using Fichar.Infraestructura.Datos;
using System.Collections.Generic;
using System.Linq;

namespace Fichar.Infraestructura.Repositorios
{
    /// <summary>
    /// Each write method saves at once through SaveChanges, as the other repositories do.
    /// </summary>
    public class RepositorioUsuario : IRepositorioUsuario
    {
        private readonly ContextoAplicacion _contexto;

        public RepositorioUsuario(ContextoAplicacion contexto)
        {
            _contexto = contexto;
        }

        public Usuario? ObtenerPorLogin(string login)
        {
            // The database does the comparison, so whether case matters depends on the column's
            // collation in the chosen provider.
            return _contexto.Usuarios.FirstOrDefault(x => x.Login == login);
        }

        public Usuario? ObtenerPorId(int id)
        {
            return _contexto.Usuarios.Find(id);
        }

        public List<Usuario> ObtenerTodos()
        {
            return _contexto.Usuarios.ToList();
        }

        public int Crear(Usuario usuario)
        {
            _contexto.Usuarios.Add(usuario);
            _contexto.SaveChanges();

            // The id comes from the database and is only known after SaveChanges.
            return usuario.Id;
        }

        public void Actualizar(Usuario usuario)
        {
            _contexto.Usuarios.Update(usuario);
            // Update writes every column, PasswordHash included, so the passed user must already
            // carry the hash that should be stored.
            _contexto.SaveChanges();
        }

        public void Eliminar(int id)
        {
            var usuario = _contexto.Usuarios.Find(id);

            // An unknown id is ignored without an error.
            if (usuario is null)
                return;

            _contexto.Usuarios.Remove(usuario);
            _contexto.SaveChanges();
        }
    }
}
