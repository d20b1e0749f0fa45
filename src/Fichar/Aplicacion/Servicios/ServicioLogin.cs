/*
 * Checks a login attempt in a fixed order: blank user or password, unknown login, deactivated
 * account, then the password against the stored hash. It returns a result with a message on the
 * first failure, or the found user on success. Unknown users and wrong passwords share the same
 * message, so the reply does not say which one was wrong.
 */
using Fichar.Aplicacion.Interfaces;
using Fichar.Aplicacion.Modelos;

namespace Fichar.Aplicacion.Servicios
{
    public class ServicioLogin : IServicioLogin
    {
        private readonly IRepositorioUsuario _repositorioUsuario;
        private readonly IEncriptadorPassword _encriptadorPassword;

        public ServicioLogin(IRepositorioUsuario repositorioUsuario,
                             IEncriptadorPassword encriptadorPassword)
        {
            _repositorioUsuario = repositorioUsuario;
            _encriptadorPassword = encriptadorPassword;
        }

        public ResultadoLogin IniciarSesion(
                            string usuario,
                            string contraseña)
        {
            // The user name is trimmed before the blank check, so a name of only spaces is
            // rejected. The password is never trimmed, so surrounding spaces count as part of it.
            usuario = usuario.Trim();

           

            if (string.IsNullOrWhiteSpace(usuario))
            {
                return new ResultadoLogin
                {
                    Correcto = false,
                    Mensaje = "Debe introducir un usuario."
                };
            }
            else if (string.IsNullOrWhiteSpace(contraseña))
            {
                return new ResultadoLogin
                {
                    Correcto = false,
                    Mensaje = "Debe introducir una contraseña."
                };
            }

            var usuarioEncontrado =
                _repositorioUsuario.ObtenerPorLogin(
                    usuario);

            if (usuarioEncontrado == null)
            {
                return new ResultadoLogin
                {
                    Correcto = false,
                    Mensaje = "Usuario y/o contraseña incorrectos."
                };
            }

            // Activity is checked before the password, so a deactivated account gets this message
            // even when the password given is wrong.
            if (!usuarioEncontrado.Activo)
            {
                return new ResultadoLogin
                {
                    Correcto = false,
                    Mensaje = "El usuario está desactivado."
                };
            }

            // The plain password and the stored hash are handed to the encryptor, which alone
            // decides whether they match.
            var passwordValida =
                _encriptadorPassword.Verificar(
                    contraseña,
                    usuarioEncontrado.PasswordHash);

            if (!passwordValida)
            {
                return new ResultadoLogin
                {
                    Correcto = false,
                    Mensaje = "Usuario y/o contraseña incorrectos."
                };
            }

            return new ResultadoLogin
            {
                Correcto = true,
                Usuario = usuarioEncontrado
            };
        }
    }
}
