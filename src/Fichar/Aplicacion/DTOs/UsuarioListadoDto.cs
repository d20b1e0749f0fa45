/*
 * Flat row for the user list, with the full name already joined and the admin and system flags
 * ready for display.
 */
namespace Fichar.Aplicacion.DTOs
{
    public class UsuarioListadoDto
    {
        public int Id { get; set; }

        public string Login { get; set; } = string.Empty;

        public string NombreCompleto { get; set; } = string.Empty;

        public bool Activo { get; set; }

        public bool EsAdministrador { get; set; }

        public bool EsSistema { get; set; }
    }
}
