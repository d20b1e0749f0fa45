/*
 * Checks for a newer version, returning the current and the available one, and applies an update
 * from the returned data.
 */
using Aplicacion.DTOs;
using System;

public interface IActualizadorAplicacion
{
    bool HayActualizacion(out System.Version versionActual, out DatosActualizacionDto datos);
    bool Actualizar(DatosActualizacionDto datos);
}
