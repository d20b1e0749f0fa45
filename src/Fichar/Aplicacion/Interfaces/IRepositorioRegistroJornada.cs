/*
 * Storage contract for clock-in records: add a record, list by user, list all or list within a
 * date range, and get a user's latest record, which may be null.
 */
using Fichar.Dominio.Entidades;
using System;
using System.Collections.Generic;

namespace Fichar.Aplicacion.Interfaces
{
    public interface IRepositorioRegistroJornada
    {
        void Crear(RegistroJornada registro);

        List<RegistroJornada> ObtenerPorUsuario(int usuarioId);

        List<RegistroJornada> ObtenerTodos();

        List<RegistroJornada> ObtenerEntreFechas(DateTime fechaInicio, DateTime fechaFin);

        RegistroJornada? ObtenerUltimoRegistro(int usuarioId);
    }
}
