/*
 * Attempts a login from a user name and password, returning a ResultadoLogin.
 */
using Fichar.Aplicacion.Modelos;

namespace Fichar.Aplicacion.Interfaces
{
    public interface IServicioLogin
    {
        ResultadoLogin IniciarSesion(string usuario, string contraseña);
    }
}
