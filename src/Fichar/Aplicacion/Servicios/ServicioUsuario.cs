/*
 * Manages staff accounts on top of a user repository and a password hasher: lookups pass straight
 * through, the listing maps users to display rows, and writes check their rules before saving.
 * Creating and editing both reject a login already held by a user with a different id. Passwords
 * are stored only as the hasher's output. Users flagged as system accounts are refused for edits,
 * password changes and activation toggles with a protected-user exception. Each write loads or
 * receives the entity, changes it in memory and then hands it to the repository.
 */
using Fichar.Aplicacion.DTOs;
using Fichar.Aplicacion.Interfaces;
using Fichar.Dominio.Entidades;
using Fichar.Dominio.Excepciones;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fichar.Aplicacion.Servicios
{
    public class ServicioUsuario : IServicioUsuario
    {
        private readonly IRepositorioUsuario _repositorioUsuario;
        private readonly IEncriptadorPassword _encriptadorPassword;

        public ServicioUsuario(IRepositorioUsuario repositorioUsuario, IEncriptadorPassword encriptadorPassword)
        {
            _repositorioUsuario = repositorioUsuario;
            _encriptadorPassword = encriptadorPassword;
        }

        public void Eliminar(int id)
        {
            _repositorioUsuario.Eliminar(id);
        }

        public Usuario ObtenerPorId(int id)
        {
            return _repositorioUsuario.ObtenerPorId(id);
        }

        public Usuario ObtenerPorLogin(string login)
        {
            return _repositorioUsuario.ObtenerPorLogin(login);
        }

        public List<Usuario> ObtenerTodos()
        {
            return _repositorioUsuario.ObtenerTodos();
        }

        /// <summary>
        /// The full name is Nombre, a space, then Apellidos ("Ana" and "Ruiz" give "Ana Ruiz"), and
        /// the rows are sorted by that text rather than by login or id.
        /// </summary>
        public List<UsuarioListadoDto> ObtenerParaListado()
        {
            var usuarios = _repositorioUsuario.ObtenerTodos();

            return usuarios
                .Select(x => new UsuarioListadoDto
                {
                    Id = x.Id,
                    Login = x.Login,
                    NombreCompleto = $"{x.Nombre} {x.Apellidos}",
                    Activo = x.Activo,
                    EsAdministrador = x.EsAdministrador,
                    EsSistema = x.EsSistema
                })
                .OrderBy(x => x.NombreCompleto)
                .ToList();
        }



        /// <summary>
        /// On entry PasswordHash holds the plain password chosen for the new user. It is replaced
        /// by its hash before the repository sees it, and the id the repository returns is passed
        /// back.
        /// </summary>
        public int Crear(Usuario usuario)
        {
            if (string.IsNullOrWhiteSpace(usuario.Login))
                throw new ArgumentException("El login es obligatorio.");

            if (string.IsNullOrWhiteSpace(usuario.Nombre))
                throw new ArgumentException("El nombre es obligatorio.");

            // This lookup runs only after both required fields pass, so a blank login never
            // reaches the repository.
            var existente = _repositorioUsuario.ObtenerPorLogin(usuario.Login);

            if (existente is not null && existente.Id != usuario.Id)
            {
                throw new LoginDuplicadoException(usuario.Login);
            }

            usuario.PasswordHash = _encriptadorPassword.GenerarHash(usuario.PasswordHash);

            return _repositorioUsuario.Crear(usuario);
        }

        /// <summary>
        /// usuario is the stored entity and nuevosDatos only supplies values. PasswordHash and
        /// EsSistema are not copied, so passwords change only through ActualizarPassword. Keeping
        /// the current login passes the duplicate check because the match has the same id.
        /// </summary>
        public void Actualizar(Usuario usuario, Usuario nuevosDatos)
        {
            if (usuario.EsSistema)
            {
                throw new UsuarioSistemaProtegidoException("El usuario de sistema no puede modificarse.");
            }

            var existente = _repositorioUsuario.ObtenerPorLogin(nuevosDatos.Login);

            if (existente is not null && existente.Id != usuario.Id)
            {
                throw new LoginDuplicadoException(nuevosDatos.Login);
            }

            usuario.Login = nuevosDatos.Login;
            usuario.Nombre = nuevosDatos.Nombre;
            usuario.Apellidos = nuevosDatos.Apellidos;
            usuario.Activo = nuevosDatos.Activo;
            usuario.EsAdministrador = nuevosDatos.EsAdministrador;

            _repositorioUsuario.Actualizar(usuario);
        }

        /// <summary>
        /// The checks run in this order: missing user, then system user, then blank password. A
        /// system user therefore gets the protection exception even when the new password is blank.
        /// </summary>
        public void ActualizarPassword(int usuarioId, string nuevaPassword)
        {
            var usuario = _repositorioUsuario.ObtenerPorId(usuarioId)
                ?? throw new UsuarioNoEncontradoException(usuarioId);

            if (usuario.EsSistema)
            {
                throw new UsuarioSistemaProtegidoException("No se puede modificar la contraseña de un usuario de sistema.");
            }

            if (string.IsNullOrWhiteSpace(nuevaPassword))
            {
                throw new PasswordInvalidaException("La contraseña es obligatoria.");
            }

            usuario.PasswordHash = _encriptadorPassword.GenerarHash(nuevaPassword);

            _repositorioUsuario.Actualizar(usuario);
        }

        /// <summary>
        /// Flips Activo on every call, so an active user becomes inactive and a second call
        /// reactivates it.
        /// </summary>
        public void CambiarEstado(int usuarioId)
        {
            var usuario = _repositorioUsuario.ObtenerPorId(usuarioId)
                ?? throw new UsuarioNoEncontradoException(usuarioId);

            if (EsUsuarioSistema(usuario))
            {
                throw new UsuarioSistemaProtegidoException("El usuario de sistema no puede desactivarse.");
            }

            usuario.Activo = !usuario.Activo;

            _repositorioUsuario.Actualizar(usuario);
        }

        private static bool EsUsuarioSistema(Usuario usuario)
        {
            return usuario.EsSistema;

        }
    }
}
