/*
 * Shows the user list in a grid and drives two side panels that slide open and shut on timers, one
 * to create or edit a user and one to set a new password. Every action reads the selected row's Id
 * and fetches the full user again from the service, so flags such as Activo and EsSistema come
 * from the service rather than from the grid. The _usuario field is shared by both panels: null
 * means the editor creates a user, and any other value is the user that is updated or gets the new
 * password. Opening one panel hides the other at once and starts its closing slide. After a
 * successful save or state change, the grid is reloaded.
 */
using Fichar.Aplicacion.DTOs;
using Fichar.Aplicacion.Interfaces;
using Fichar.Dominio.Entidades;
using Fichar.Dominio.Excepciones;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Fichar.Presentacion.UserControls
{
    public partial class UcUsuarios : UserControl
    {
        // ─── Campos ───────────────────────────────────────────────────────────────
        private readonly IServicioUsuario _servicioUsuario;
        private readonly IServiceProvider _serviceProvider;

        // ─── Panel de edición ─────────────────────────────────────────────────────

        private Usuario? _usuario;
        /// <summary>
        /// Target width the editor's open animation grows to. It matches the designer width, so a
        /// full slide is 270 px in 20 px steps.
        /// </summary>
        private const int AnchoEditor = 270;
        /// <summary>
        /// Direction flag read by TimerAnimacion_Tick: true grows the editor panel and false
        /// shrinks it. Only MostrarEditor and OcultarEditor set it.
        /// </summary>
        private bool _mostrandoEditor = false;
        
        // ─── Panel de contraseña ──────────────────────────────────────────────────
        private const int AnchoPassword = 270;
        /// <summary>
        /// Same direction flag for the password panel. The designer gives that panel width 275, so
        /// its first closing slide runs 275, 255, … 15, -5, clamps to 0 and then hides the panel.
        /// </summary>
        private bool _mostrandoPassword = false;

        // ─── Constructor ──────────────────────────────────────────────────────────

        public UcUsuarios(
            IServicioUsuario servicioUsuario,
            IServiceProvider serviceProvider)
        {
            // The designer controls must exist before the constructor sets their timers, z-order
            // and location below.
            InitializeComponent();

            _servicioUsuario = servicioUsuario;
            _serviceProvider = serviceProvider;

            // ─── Animación edición ───────────────────────────────────────────
            _timerAnimacion.Interval = 10;
            // A Windows Forms timer raises Tick on the UI thread, so the handler can resize
            // controls directly. Each tick moves the panel 20 px.
            _timerAnimacion.Tick += TimerAnimacion_Tick;
            // Moves the editor panel to the front of the z-order, above the table that holds the
            // grid.
            pnlEditor.BringToFront();
            
            // ─── Animación cambio contraseña ─────────────────────────────────
            _timerAnimacionPassword.Interval = 10;
            _timerAnimacionPassword.Tick += TimerAnimacionPassword_Tick;    
            pnlPassword.Location = new Point(AnchoPassword, 0);
            pnlPassword.BringToFront();
        }

        // ─── Eventos del UserControl ──────────────────────────────────────────────

        private void UcUsuarios_Load(object? sender, EventArgs e)
        {
            // Starts the closing slide. The editor is already hidden by the designer, but this
            // drives its width from 270 down to 0, the width MostrarEditor grows from.
            OcultarEditor();
            ConfigurarGrid();
            CargarUsuarios();
        }

        private readonly System.Windows.Forms.Timer _timerAnimacion = new();
        private readonly System.Windows.Forms.Timer _timerAnimacionPassword = new();

        /// <summary>
        /// Steps the editor width by 20 px each tick and stops at the end: 270 reaches -10 on the
        /// 14th tick and clamps to 0. Only the closing end sets Visible false; MostrarEditor makes
        /// the panel visible before opening it.
        /// </summary>
        private void TimerAnimacion_Tick(object? sender, EventArgs e)
        {
            if (_mostrandoEditor)
            {
                pnlEditor.Width += 20;
                if (pnlEditor.Width >= AnchoEditor)
                {
                    pnlEditor.Width = AnchoEditor;
                    _timerAnimacion.Stop();
                }
            }
            else
            {
                pnlEditor.Width -= 20;
                if (pnlEditor.Width <= 0)
                {
                    pnlEditor.Width = 0;
                    pnlEditor.Visible = false;
                    _timerAnimacion.Stop();
                }
            }
        }

        /// <summary>
        /// Same stepping for the password panel. An opening slide from 0 reaches 280 on the 14th
        /// tick and clamps to AnchoPassword.
        /// </summary>
        private void TimerAnimacionPassword_Tick(object? sender, EventArgs e)
        {
            if (_mostrandoPassword)
            {
                pnlPassword.Width += 20;
                if (pnlPassword.Width >= AnchoPassword)
                {
                    pnlPassword.Width = AnchoPassword;
                    _timerAnimacionPassword.Stop();
                }
            }
            else
            {
                pnlPassword.Width -= 20;
                if (pnlPassword.Width <= 0)
                {
                    pnlPassword.Width = 0;
                    pnlPassword.Visible = false;
                    _timerAnimacionPassword.Stop();
                }
            }
        }

        // ─── Métodos de datos ─────────────────────────────────────────────────────
        private void CargarUsuarios()
        {
            // Clearing the binding first makes the grid bind the fresh result from scratch, even
            // if the service returns the same list object.
            dgvUsuarios.DataSource = null;
            dgvUsuarios.DataSource = _servicioUsuario.ObtenerParaListado();
        }

        private void ConfigurarGrid()
        {
            // With auto-generation off, only the designer columns are shown. They bind by
            // DataPropertyName to Id, Login, NombreCompleto, Activo and EsAdministrador.
            dgvUsuarios.AutoGenerateColumns = false;
            dgvUsuarios.RowHeadersVisible = false;
            dgvUsuarios.MultiSelect = false;
            dgvUsuarios.ReadOnly = true;
            dgvUsuarios.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            ConfigurarColumnasCheckBox();
        }

        // ─── Eventos de botones ───────────────────────────────────────────────────

        private void btnNuevo_Click(object? sender, EventArgs e)
        {
            LimpiarFormulario();
            // A null _usuario puts Validar and btnGuardar_Click into create mode.
            _usuario = null;
            MostrarEditor();
        }

        private void btnEditar_Click(object? sender, EventArgs e)
        {
            EditarUsuario();
        }

        private void dgvUsuarios_CellDoubleClick(object? sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header arrives with RowIndex -1 and is ignored.
            if (e.RowIndex < 0)
                return;

            EditarUsuario();
        }

        private void EditarUsuario()
        {
            // Fetches a fresh copy of the selected user. Only an editable one goes into _usuario,
            // so btnGuardar_Click updates this user and an open editor keeps its target otherwise.
            var usuario = ObtenerUsuarioSeleccionado();

            if (usuario is null)
                return;

            if (usuario.EsSistema)
            {
                MessageBox.Show(
                    "El usuario del sistema no puede modificarse.",
                    "Usuarios",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }

            _usuario = usuario;
            CargarUsuario(_usuario);
            MostrarEditor();
        }

        // ─── Métodos de panel edición ─────────────────────────────────────────────
        private void MostrarEditor()
        {
            // The password panel is hidden at once, and its timer also starts a shrinking slide so
            // its width returns to 0.
            pnlPassword.Visible = false;
            OcultarPassword();

            // A call made while the editor timer runs does nothing. A click during a closing slide
            // therefore does not reverse it.
            if (_timerAnimacion.Enabled)
                return;

            pnlEditor.Visible = true;

            _mostrandoEditor = true;
            _timerAnimacion.Start();
        }

        private void OcultarEditor()
        {
            // Ignored while any editor slide is running, including an opening one. Visible is
            // cleared by the tick handler, not here.
            if (_timerAnimacion.Enabled)
                return;

            _mostrandoEditor = false;
            _timerAnimacion.Start();
        }

        // ─── Métodos del formulario ────────────────────────────────────────────────
        private void LimpiarFormulario()
        {
            txtLogin.Clear();
            txtNombre.Clear();
            txtApellidos.Clear();
            txtPassword.Clear();
            txtConfirmarPassword.Clear();

            // New users default to active and non-administrator.
            chkActivo.Checked = true;
            chkAdministrador.Checked = false;

            // Shows the password fields again, because CargarUsuario hides them for edit mode.
            txtPassword.Visible = true;
            txtConfirmarPassword.Visible = true;
            lblPassword.Visible = true;
            lblConfirmarPassword.Visible = true;

            txtPassword.Enabled = true;
            txtConfirmarPassword.Enabled = true;

            txtLogin.Focus();
        }

        /// <summary>
        /// Fills the editor from a stored user. The password fields are cleared and hidden because
        /// in edit mode Validar does not check them; passwords change only through the password
        /// panel.
        /// </summary>
        private void CargarUsuario(Usuario usuario)
        {

            txtLogin.Text = usuario.Login;
            txtNombre.Text = usuario.Nombre;
            txtApellidos.Text = usuario.Apellidos;
            chkActivo.Checked = usuario.Activo;
            chkAdministrador.Checked = usuario.EsAdministrador;

            txtPassword.Clear();
            txtConfirmarPassword.Clear();

            txtPassword.Visible = false;
            txtConfirmarPassword.Visible = false;
            lblPassword.Visible = false;
            lblConfirmarPassword.Visible = false;

        }

        // ─── Métodos de botones del formulario ────────────────────────────────────
        private void btnGuardar_Click(object? sender, EventArgs e)
        {
            // A failed check or a rejected save leaves the editor open with its input kept. Only a
            // completed save closes the panel.
            if (!Validar())
                return;

            try
            {
                if (_usuario is null)
                {
                    CrearUsuario();
                }
                else
                {
                    ActualizarUsuario();
                }

                // Reached only when create or update did not throw, so the grid is not reloaded
                // and the editor stays open after a failure.
                CargarUsuarios();
                OcultarEditor();
            }
            catch (DominioException ex)
            {
                MessageBox.Show(
                    ex.Message,
                    "Validación",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    ex.Message,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Login and name are required, and whitespace-only text counts as empty. Surnames are
        /// optional. The passwords are checked only in create mode: one must be non-blank, and both
        /// must match exactly, with no trimming.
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

            if (_usuario is null)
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

        /// <summary>
        /// Builds a user from the form with trimmed text. Id is 0 in create mode and the loaded
        /// user's Id in edit mode. No password is set here.
        /// </summary>
        private Usuario CrearUsuarioDesdeFormulario()
        {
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
            var usuario = CrearUsuarioDesdeFormulario();
            // Unlike the other fields, the typed password is not trimmed before Crear receives it.
            usuario.PasswordHash = txtPassword.Text;

            _servicioUsuario.Crear(usuario);
        }

        private void ActualizarUsuario()
        {
            var usuario = CrearUsuarioDesdeFormulario();

            // The service receives both the stored user and the copy built from the form.
            _servicioUsuario.Actualizar(
                _usuario!,
                usuario);
        }

        private void btnCancelar_Click(object? sender, EventArgs e)
        {
            OcultarEditor();
        }

        // ─── Métodos panel para cambiar contraseña ────────────────────────────────
        private void btnCancelarPassword_Click(object? sender, EventArgs e)
        {
            OcultarPassword();
            LimpiarPanelPassword();
        }

        /// <summary>
        /// Mirrors MostrarEditor: it hides the editor at once, starts its shrinking slide, and
        /// ignores the call while the password timer runs.
        /// </summary>
        private void MostrarPassword()
        {
            pnlEditor.Visible = false;
            OcultarEditor();

            if (_timerAnimacionPassword.Enabled)
                return;

            pnlPassword.Visible = true;

            _mostrandoPassword = true;
            _timerAnimacionPassword.Start();
        }

        private void OcultarPassword()
        {
            if (_timerAnimacionPassword.Enabled)
                return;

            _mostrandoPassword = false;
            _timerAnimacionPassword.Start();
        }

        private void btnPassword_Click(object? sender, EventArgs e)
        {
            // Makes the selected user the password target. This overwrites _usuario, which the
            // editor also uses.
            _usuario = ObtenerUsuarioSeleccionado();
            if (_usuario is null) return;

            // Header text in the form "Nombre Apellidos - Login", so the operator can see whose
            // password changes.
            lblUsuarioPassword.Text = $"{_usuario.Nombre} {_usuario.Apellidos} - {_usuario.Login}";

            MostrarPassword();
        }

        private void btnActualizarPassword_Click(object? sender, EventArgs e)
        {
            if (_usuario is null) return;

            // Input errors return here, leaving the panel open and the typed text kept.
            if (string.IsNullOrWhiteSpace(txtNuevaPassword.Text))
            {
                MessageBox.Show("Debe introducir una contraseña.");
                return;
            }

            if (txtNuevaPassword.Text != txtConfirmaNuevaPassword.Text)
            {
                MessageBox.Show("Las contraseñas no coinciden.");
                return;
            }

            try
            {
                // Only the Id and the raw typed text are sent. No other user field changes.
                _servicioUsuario.ActualizarPassword(
                    _usuario.Id,
                    txtNuevaPassword.Text);

                MessageBox.Show("Contraseña actualizada correctamente.");
            }
            catch (DominioException ex)
            {
                MessageBox.Show(
                    ex.Message,
                    "Validación",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    ex.Message,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            finally
            {
                // Both outcomes clear the fields and close the panel. After a failure, the
                // password must be entered again.
                LimpiarPanelPassword();
                OcultarPassword();
            }
        }

        private void LimpiarPanelPassword()
        {
            txtNuevaPassword.Clear();
            txtConfirmaNuevaPassword.Clear();
        }

        private void txtConfirmaNuevaPassword_KeyDown(object? sender, KeyEventArgs e)
        {
            // Enter in the confirmation box works like Guardar. Suppressing the key press stops
            // the Enter key from also being handled as normal input.
            if (e.KeyCode == Keys.Enter)
            {
                btnActualizarPassword.PerformClick();
                e.SuppressKeyPress = true;
            }
        }

        // ─── Métodos para cambiar botonera de usuario ─────────────────────────────

        private Usuario? ObtenerUsuarioSeleccionado()
        {
            // Returns null when no row is selected or the bound row is not a UsuarioListadoDto.
            // Otherwise it asks the service for the full user by Id, so every call goes to the
            // service.
            if (dgvUsuarios.SelectedRows.Count == 0)
                return null;

            if (dgvUsuarios.SelectedRows[0].DataBoundItem is not UsuarioListadoDto usuarioListado)
                return null;

            return _servicioUsuario.ObtenerPorId(usuarioListado.Id);
        }

        /// <summary>
        /// Labels the button with the action to take, the opposite of the current state: an active
        /// user shows "Desactivar" with the user-slash icon.
        /// </summary>
        private void ActualizarBotonEstado()
        {
            var usuario = ObtenerUsuarioSeleccionado();
            if (usuario is null) return;

            btnEstado.Text = usuario.Activo
                ? "Desactivar"
                : "Activar";

            btnEstado.IconChar = usuario.Activo
                ? FontAwesome.Sharp.IconChar.UserSlash
                : FontAwesome.Sharp.IconChar.UserCheck;
        }

        /// <summary>
        /// Runs on every selection change, including the one caused by rebinding in CargarUsuarios.
        /// </summary>
        private void dgvUsuarios_SelectionChanged(object? sender, EventArgs e)
        {
            ActualizarBotonera();

        }

        private void btnEstado_Click(object? sender, EventArgs e)
        {
            var usuario = ObtenerUsuarioSeleccionado();

            if (usuario is null)
                return;

            // The prompt's verb comes from Activo, so the question asks for the opposite of the
            // current state. CambiarEstado receives only the Id.
            var accion = usuario.Activo ? "desactivar" : "activar";

            var resultado = MessageBox.Show(
                $"¿Desea {accion} el usuario '{usuario.Login}'?",
                "Usuarios",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);

            if (resultado != DialogResult.Yes)
                return;

            _servicioUsuario.CambiarEstado(usuario.Id);
            // Reloads the grid so the Activo column shows the new state.
            CargarUsuarios();
        }

        /// <summary>
        /// With no selection, the buttons keep their previous state. The selected user is fetched
        /// here and fetched again in ActualizarBotonEstado.
        /// </summary>
        private void ActualizarBotonera()
        {
            var usuario = ObtenerUsuarioSeleccionado();

            if (usuario is null)
                return;

            // Si el usuario es el del sistema → botones desactivados
            bool esUsuarioSistema = usuario.EsSistema;

            // For the system account, edit, state and password are disabled. btnNuevo is never
            // disabled.
            btnEditar.Enabled = !esUsuarioSistema;
            btnEstado.Enabled = !esUsuarioSistema;
            btnPassword.Enabled = !esUsuarioSistema;

            ActualizarBotonEstado();
        }

        private void ConfigurarColumnasCheckBox()
        {
            colActivo.HeaderCell.Style.Alignment =
                DataGridViewContentAlignment.MiddleCenter;

            colActivo.DefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleCenter;

            colAdministrador.HeaderCell.Style.Alignment =
                DataGridViewContentAlignment.MiddleCenter;

            colAdministrador.DefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleCenter;

            // A null cell shows as unchecked instead of a blank box.
            colActivo.DefaultCellStyle.NullValue = false;

            // Replaces the designer's header-based sizing, so the columns keep their set widths of
            // 66 and 68.
            colActivo.AutoSizeMode =
                DataGridViewAutoSizeColumnMode.None;

            colAdministrador.AutoSizeMode =
                DataGridViewAutoSizeColumnMode.None;

            colAdministrador.DefaultCellStyle.NullValue = false;
        }
    }
}
