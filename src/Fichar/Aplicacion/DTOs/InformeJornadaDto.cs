/*
 * One row of the daily work report for a user: the date, first entry, last exit, hours worked,
 * incident and movement lists, plus text forms for display.
 */
using System;
using System.Collections.Generic;

namespace Fichar.Aplicacion.DTOs
{
    public class InformeJornadaDto
    {
        public string Login { get; set; } = string.Empty;

        public string NombreCompleto { get; set; } = string.Empty;

        public DateTime Fecha { get; set; }

        public TimeSpan? PrimeraEntrada { get; set; }

        public TimeSpan? UltimaSalida { get; set; }

        public TimeSpan HorasTrabajadas { get; set; }

        public List<string> Incidencias { get; set; } = new();

        public List<string> Movimientos { get; set; } = new();

        /// <summary>
        /// Shows a warning sign with the incident count, for example "⚠ 2", and is empty when the
        /// list is empty, which is what TieneIncidencia tests.
        /// </summary>
        public string Incidencia => Incidencias.Count == 0 ? string.Empty : $"⚠ {Incidencias.Count}";

        public bool TieneIncidencia => !string.IsNullOrWhiteSpace(Incidencia);

        /// <summary>
        /// Formatted as hh:mm, and blank when no entry was recorded; UltimaSalidaTexto does the
        /// same for the exit.
        /// </summary>
        public string PrimeraEntradaTexto => PrimeraEntrada.HasValue ? PrimeraEntrada.Value.ToString(@"hh\:mm") : string.Empty;

        public string UltimaSalidaTexto => UltimaSalida.HasValue ? UltimaSalida.Value.ToString(@"hh\:mm") : string.Empty;

        /// <summary>
        /// Blank on any day with incidents. Otherwise whole hours come from TotalHours, so they can
        /// pass 24: 26 h 5 min shows as "26:05" and 7 h 30 min as "07:30".
        /// </summary>
        public string HorasTrabajadasTexto => TieneIncidencia ? string.Empty : $"{(int)HorasTrabajadas.TotalHours:D2}:{HorasTrabajadas.Minutes:00}";
    }
}
