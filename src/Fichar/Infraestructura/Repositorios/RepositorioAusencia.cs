/*
 * Stores absences through the EF Core context; Crear returns the new absence's id.
 */
using Fichar.Aplicacion.Interfaces;
using Fichar.Dominio.Entidades;
using Fichar.Infraestructura.Datos;
using System.Collections.Generic;
using System.Linq;

namespace Fichar.Infraestructura.Repositorios
{
    /// <summary>
    /// Every write method calls SaveChanges itself, so each change reaches the database as soon as
    /// the method returns.
    /// </summary>
    public class RepositorioAusencia : IRepositorioAusencia
    {
        private readonly ContextoAplicacion _contexto;

        public RepositorioAusencia(ContextoAplicacion contexto)
        {
            _contexto = contexto;
        }

        public List<Ausencia> ObtenerTodas()
        {
            // There is no OrderBy, so absences come back in whatever order the database returns
            // them.
            return _contexto.Ausencias.ToList();
        }

        public List<Ausencia> ObtenerPorUsuario(int usuarioId)
        {
            // Returns an empty list, not null, when the user has no absences.
            return _contexto.Ausencias
                .Where(x => x.UsuarioId == usuarioId)
                .ToList();
        }

        public Ausencia? ObtenerPorId(int id)
        {
            // Find looks in the context's tracked entities before it queries, and returns null
            // when no row has that id.
            return _contexto.Ausencias.Find(id);
        }

        public int Crear(Ausencia ausencia)
        {
            _contexto.Ausencias.Add(ausencia);
            _contexto.SaveChanges();

            // The database assigns the id on insert, so it is read only after SaveChanges has
            // filled it in.
            return ausencia.Id;
        }

        public void Actualizar(Ausencia ausencia)
        {
            // Update marks every property as modified, so all columns are written, not just the
            // changed ones.
            _contexto.Ausencias.Update(ausencia);
            _contexto.SaveChanges();
        }

        public void Eliminar(int id)
        {
            var ausencia = _contexto.Ausencias.Find(id);

            // An unknown id does nothing and throws nothing.
            if (ausencia is null)
                return;

            _contexto.Ausencias.Remove(ausencia);
            _contexto.SaveChanges();
        }
    }
}
