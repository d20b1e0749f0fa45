/*
 * A staff account: the login and name, the password hash, whether it may sign in, whether it is
 * an administrator, and whether it is the protected system account.
 */
namespace Fichar.Dominio.Entidades
{
    public class Usuario
    {
        public int Id { get; set; }

        public string Login { get; set; } = string.Empty;

        public string Nombre { get; set; } = string.Empty;

        public string Apellidos { get; set; } = string.Empty;

        public string PasswordHash { get; set; } = string.Empty;

        public bool Activo { get; set; }

        public bool EsAdministrador { get; set; }

        public bool EsSistema { get; set; }
    }
}
