/*
 * Totals over a report period: days worked, hours worked and number of incidents.
 */
using System;

namespace Fichar.Aplicacion.DTOs
{
    public class ResumenInformeDto
    {
        public int DiasTrabajados { get; set; }

        public TimeSpan HorasTrabajadas { get; set; }

        public int Incidencias { get; set; }
    }
}
