/*
 * Stores clock records through the EF Core context. ObtenerTodos loads each record's user, which
 * the all-users report reads; ObtenerUltimoRegistro is the user's latest record by date and time.
 */
using Fichar.Aplicacion.Interfaces;
using Fichar.Dominio.Entidades;
using Fichar.Infraestructura.Datos;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fichar.Infraestructura.Repositorios
{
    /// <summary>
    /// Every query sorts by FechaHora. Only ObtenerTodos loads each record's Usuario.
    /// </summary>
    public class RepositorioRegistroJornada : IRepositorioRegistroJornada
    {
        private readonly ContextoAplicacion _contexto;

        public RepositorioRegistroJornada(ContextoAplicacion contexto)
        {
            _contexto = contexto;
        }

        public void Crear(RegistroJornada registro)
        {
            _contexto.RegistrosJornada.Add(registro);
            // Nothing is returned, but SaveChanges fills in the id on the object that was passed
            // in.
            _contexto.SaveChanges();
        }

        public List<RegistroJornada> ObtenerPorUsuario(int usuarioId)
        {
            // Sorted oldest first. The list is empty when the user has no records.
            return _contexto.RegistrosJornada
                .Where(x => x.UsuarioId == usuarioId)
                .OrderBy(x => x.FechaHora)
                .ToList();
        }

        public List<RegistroJornada> ObtenerTodos()
        {
            // Include fills Usuario. Without it, the property stays unset unless that user is
            // already tracked by the context.
            return _contexto.RegistrosJornada
                .Include(x => x.Usuario)
                .OrderBy(x => x.FechaHora)
                .ToList();
        }

        public List<RegistroJornada> ObtenerEntreFechas(DateTime fechaInicio, DateTime fechaFin)
        {
            // Both bounds are inclusive and compare the full time. If fechaFin is a day at 00:00,
            // a record at 09:00 on that same day is left out.
            return _contexto.RegistrosJornada
                .Where(x => x.FechaHora >= fechaInicio && x.FechaHora <= fechaFin)
                .OrderBy(x => x.FechaHora)
                .ToList();
        }

        public RegistroJornada? ObtenerUltimoRegistro(int usuarioId)
        {
            // Sorts newest first and takes the first one, or null when the user has no records.
            // Records with the same FechaHora tie in no set order.
            return _contexto.RegistrosJornada
                .Where(x => x.UsuarioId == usuarioId)
                .OrderByDescending(x => x.FechaHora)
                .FirstOrDefault();
        }
    }
}
