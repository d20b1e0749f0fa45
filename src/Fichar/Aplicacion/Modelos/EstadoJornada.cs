/*
 * Describes a user's workday for display: the next movement, whether they are in, the last
 * movement, time worked today and any incident message, with text forms derived from these.
 */
using Fichar.Dominio.Enumerados;
using System;

namespace Fichar.Aplicacion.Modelos
{
    public class EstadoJornada
    {
        public TipoMovimiento ProximoMovimiento { get; set; }

        /// <summary>
        /// Upper-cased enum member name, so the label follows the TipoMovimiento member names.
        /// </summary>
        public string TextoProximoMovimiento => ProximoMovimiento.ToString().ToUpper();

        public bool DentroDeJornada { get; set; }

        public string TextoEstado => DentroDeJornada ? "Dentro de jornada" : "Fuera de jornada";

        public string TextoBoton { get; set; } = string.Empty;

        public string UltimoMovimiento { get; set; } = string.Empty;

        public TimeSpan TiempoTrabajadoHoy { get; set; }

        public string MensajeIncidencia { get; set; } = string.Empty;

        public bool TieneIncidencia => !string.IsNullOrWhiteSpace(MensajeIncidencia);
    }
}
