/*
 * Storage contract for absences: list all or by user, fetch one by id, create one and get back its
 * new id, update and delete.
 */
using Fichar.Dominio.Entidades;
using System.Collections.Generic;

namespace Fichar.Aplicacion.Interfaces
{
    public interface IRepositorioAusencia
    {
        List<Ausencia> ObtenerTodas();

        List<Ausencia> ObtenerPorUsuario(int usuarioId);

        Ausencia ObtenerPorId(int id);

        int Crear(Ausencia ausencia);

        void Actualizar(Ausencia ausencia);

        void Eliminar(int id);
    }
}
