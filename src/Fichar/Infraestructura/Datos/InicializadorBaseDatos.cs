/*
 * Prepares the database before the first form opens: creates the schema where it is missing and,
 * when no system user exists, adds the system administrator, whose password is stored hashed.
 */
using Fichar.Aplicacion.Interfaces;
using Fichar.Dominio.Entidades;
using System.Linq;

namespace Fichar.Infraestructura.Datos
{
    public class InicializadorBaseDatos
    {
        private const string LoginSistema = "admin";
        private const string PasswordInicialSistema = "admin";

        private readonly ContextoAplicacion _contexto;
        private readonly IEncriptadorPassword _encriptadorPassword;

        public InicializadorBaseDatos(ContextoAplicacion contexto, IEncriptadorPassword encriptadorPassword)
        {
            _contexto = contexto;
            _encriptadorPassword = encriptadorPassword;
        }

        public void Inicializar()
        {
            _contexto.Database.EnsureCreated();

            if (_contexto.Usuarios.Any(x => x.EsSistema))
            {
                return;
            }

            _contexto.Usuarios.Add(new Usuario
            {
                Login = LoginSistema,
                Nombre = "Administrador",
                Apellidos = "del sistema",
                PasswordHash = _encriptadorPassword.GenerarHash(PasswordInicialSistema),
                Activo = true,
                EsAdministrador = true,
                EsSistema = true
            });

            _contexto.SaveChanges();
        }
    }
}
