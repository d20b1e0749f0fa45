/*
 * Manages absence records through a repository, passing reads and deletes straight through and
 * validating creates and updates first. Validation rejects an end date before the start date, and
 * any other absence of the same user whose day range touches the new one. Both checks compare
 * dates only and ignore the time of day. EstaAusente answers whether a given day falls inside any
 * of a user's absences.
 */
using Fichar.Aplicacion.Interfaces;
using Fichar.Dominio.Entidades;
using Fichar.Dominio.Excepciones;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fichar.Aplicacion.Servicios
{
    public class ServicioAusencia : IServicioAusencia
    {
        private readonly IRepositorioAusencia _repositorioAusencia;

        public ServicioAusencia(
            IRepositorioAusencia repositorioAusencia)
        {
            _repositorioAusencia = repositorioAusencia;
        }

        public List<Ausencia> ObtenerTodas()
        {
            return _repositorioAusencia.ObtenerTodas();
        }

        public List<Ausencia> ObtenerPorUsuario(
            int usuarioId)
        {
            return _repositorioAusencia.ObtenerPorUsuario(
                usuarioId);
        }

        public Ausencia? ObtenerPorId(int id)
        {
            return _repositorioAusencia.ObtenerPorId(id);
        }

        public int Crear(Ausencia ausencia)
        {
            Validar(ausencia);

            return _repositorioAusencia.Crear(
                ausencia);
        }

        public void Actualizar(
            Ausencia ausencia)
        {
            Validar(ausencia);

            _repositorioAusencia.Actualizar(
                ausencia);
        }

        public void Eliminar(int id)
        {
            _repositorioAusencia.Eliminar(id);
        }

        public bool EstaAusente(
            int usuarioId,
            DateTime fecha)
        {
            var ausencias =
                _repositorioAusencia.ObtenerPorUsuario(
                    usuarioId);

            // Both ends are inclusive: an absence from day 3 to day 5 makes days 3, 4 and 5 count
            // as absent.
            return ausencias.Any(x =>
                fecha.Date >= x.FechaInicio.Date &&
                fecha.Date <= x.FechaFin.Date);
        }

        private void Validar(
            Ausencia ausencia)
        {
            // Equal start and end dates pass, which gives a one-day absence.
            if (ausencia.FechaFin.Date <
                ausencia.FechaInicio.Date)
            {
                throw new RangoFechasInvalidoException(
                    "La fecha fin no puede ser anterior a la fecha inicio.");
            }

            var ausenciasUsuario =
                _repositorioAusencia
                    .ObtenerPorUsuario(
                        ausencia.UsuarioId);

            // Skipping the record with the same Id lets an update keep or shift its own dates.
            // Because ranges are inclusive, one absence ending on day 5 and another starting on
            // day 5 overlap, while a start on day 6 does not.
            var solapada = ausenciasUsuario.Any(x =>
                x.Id != ausencia.Id &&
                ausencia.FechaInicio.Date <=
                   x.FechaFin.Date &&
                ausencia.FechaFin.Date >=
                   x.FechaInicio.Date);

            if (solapada)
            {
                throw new AusenciaSolapadaException(
                    "Ya existe una ausencia para ese periodo.");
            }
        }
    }
}
