/*
 * Service contract for clocking and reports. Fichar records a movement given only the user id, so
 * the caller does not choose entry or exit. The other members list records, give the current
 * workday state, and build per-day report rows and period totals between two dates.
 */
using Fichar.Aplicacion.DTOs;
using Fichar.Aplicacion.Modelos;
using Fichar.Dominio.Entidades;
using System;
using System.Collections.Generic;

namespace Fichar.Aplicacion.Interfaces
{
    public interface IServicioRegistroJornada
    {
        void Fichar(int usuarioId);

        List<RegistroJornada> ObtenerPorUsuario(int usuarioId);

        List<RegistroJornada> ObtenerEntreFechas(DateTime fechaInicio, DateTime fechaFin);

        EstadoJornada ObtenerEstadoActual(int usuarioId);

        List<InformeJornadaDto> ObtenerInforme(int usuarioId, DateTime desde, DateTime hasta);

        ResumenInformeDto ObtenerResumenInforme(int usuarioId, DateTime desde, DateTime hasta);
    }
}
