/*
 * Dialog that collects a staff account's fields and either creates a new account or updates an
 * existing one through the user service. The mode depends only on whether a user was passed to the
 * constructor. The two-argument constructor fills the controls from that user and locks the
 * password boxes. Saving runs Validar first, then builds a fresh Usuario from the controls and
 * hands it to the service. Domain errors show as warnings and any other error as an error.
 */
using Fichar.Aplicacion.Interfaces;
using Fichar.Dominio.Entidades;
using Fichar.Dominio.Excepciones;

namespace Fichar.Presentacion
{
    public partial class FrmUsuario : Form
    {
        private readonly IServicioUsuario _servicioUsuario;
        public Usuario? _usuario;
        /// <summary>
        /// True exactly when the two-argument constructor supplied a user; Validar uses it to skip
        /// the password checks when editing.
        /// </summary>
        private bool EsEdicion => _usuario != null;
        public FrmUsuario(IServicioUsuario servicioUsuario)
        {
            InitializeComponent();
            _servicioUsuario = servicioUsuario;
        }

        /// <summary>
        /// Chains to the basic constructor first so the controls exist before CargarUsuario writes
        /// to them.
        /// </summary>
        public FrmUsuario(IServicioUsuario servicioUsuario, Usuario usuario)
            : this(servicioUsuario)
        {
            _usuario = usuario;
            CargarUsuario();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (!Validar()) return;
            try
            {
                if (_usuario == null)
                {
                    CrearUsuario();
                }
                else
                {
                    ActualizarUsuario();
                }
                // Reached only when the service call returned without throwing, so OK marks a
                // completed save and only then does the dialog close.
                DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (DominioException ex)
            {
                MessageBox.Show(ex.Message, "Validación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, focusing that field: with
        /// both login and name blank only the login message appears. Surnames are never required.
        /// </summary>
        private bool Validar()
        {
            if (string.IsNullOrWhiteSpace(txtLogin.Text))
            {
                MessageBox.Show("Debe indicar un login.");
                txtLogin.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(txtNombre.Text))
            {
                MessageBox.Show("Debe indicar un nombre.");
                txtNombre.Focus();
                return false;
            }

            if (!EsEdicion)
            {
                if (string.IsNullOrWhiteSpace(txtPassword.Text))
                {
                    MessageBox.Show("Debe indicar una contraseña.");
                    txtPassword.Focus();
                    return false;
                }

                if (txtPassword.Text != txtConfirmarPassword.Text)
                {
                    MessageBox.Show("Las contraseñas no coinciden.");
                    txtConfirmarPassword.Focus();
                    return false;
                }
            }

            return true;
        }

        private void CargarUsuario()
        {
            if (_usuario == null)
                return;

            txtLogin.Text = _usuario.Login;
            txtNombre.Text = _usuario.Nombre;
            txtApellidos.Text = _usuario.Apellidos;
            chkActivo.Checked = _usuario.Activo;
            chkAdministrador.Checked = _usuario.EsAdministrador;

            // Editing never changes the password, since ActualizarUsuario sends none and Validar
            // skips these boxes.
            txtPassword.Enabled = false;
            txtConfirmarPassword.Enabled = false;
        }

        private Usuario CrearUsuarioDesdeFormulario()
        {
            // Id keeps the edited user's value, or 0 for a new one; text fields are trimmed, so "
            // ana " is sent as "ana".
            return new Usuario
            {
                Id = _usuario?.Id ?? 0,
                Login = txtLogin.Text.Trim(),
                Nombre = txtNombre.Text.Trim(),
                Apellidos = txtApellidos.Text.Trim(),
                Activo = chkActivo.Checked,
                EsAdministrador = chkAdministrador.Checked
            };
        }
        private void CrearUsuario()
        {
            Usuario usuario = CrearUsuarioDesdeFormulario();
            usuario.PasswordHash = txtPassword.Text;
            _servicioUsuario.Crear(usuario);
        }
        private void ActualizarUsuario()
        {
            Usuario usuario = CrearUsuarioDesdeFormulario();
            // Passes the originally loaded user alongside the edited copy, on which the form never
            // sets PasswordHash.
            _servicioUsuario.Actualizar(_usuario!, usuario);
        }
    }
}
