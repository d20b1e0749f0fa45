/*
 * Service contract for absences: the repository's operations plus EstaAusente, which answers
 * whether a user is absent on a given date.
 */
using Fichar.Dominio.Entidades;
using System;
using System.Collections.Generic;

namespace Fichar.Aplicacion.Interfaces
{
    public interface IServicioAusencia
    {
        List<Ausencia> ObtenerTodas();

        List<Ausencia> ObtenerPorUsuario(int usuarioId);

        Ausencia ObtenerPorId(int id);

        int Crear(Ausencia ausencia);

        void Actualizar(Ausencia ausencia);

        void Eliminar(int id);

        bool EstaAusente(int usuarioId, DateTime fecha);
    }
}
