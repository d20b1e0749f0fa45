/*
 * Main window that, on load, offers any available update, shows the signed-in user's name, reveals
 * the admin-only menu buttons and sizes itself by role, then shows the home view. Each menu button
 * swaps one user control, resolved from the service provider, into the content panel. Logout ends
 * the shared session before closing the window.
 */
using Aplicacion.DTOs;
using Fichar.Aplicacion.Modelos;
using Fichar.Presentacion.UserControls;
using Microsoft.Extensions.DependencyInjection;

namespace Fichar.Presentacion
{
    public partial class FrmPrincipal : Form
    {
        private readonly SesionActual _sesionActual;
        private readonly IServiceProvider _serviceProvider;

        public FrmPrincipal(SesionActual sesionActual, IServiceProvider serviceProvider)
        {
            InitializeComponent();

            _sesionActual = sesionActual;
            _serviceProvider = serviceProvider;
        }

        private void FrmPrincipal_Load(object sender, EventArgs e)
        {
            // The update prompt comes first, so a modal dialog may appear before the name or home
            // view is filled in.
            BuscarActualizaciones();
            MostrarUsuario();

            // A session with no user counts as a non-administrator, which hides the Usuarios and
            // Configuración buttons.
            bool esAdministrador = _sesionActual.Usuario?.EsAdministrador ?? false;

            btnUsuarios.Visible = esAdministrador;
            btnConfiguracion.Visible = esAdministrador;

            AjustarFormulario(esAdministrador);

            MostrarControl<UcInicio>();
        }
        /// <summary>
        /// Administrators get the primary screen's working area, excluding the taskbar, placed at
        /// its top-left corner. Everyone else gets a fixed 800×500 window.
        /// </summary>
        private void AjustarFormulario(bool esAdministrador)
        {
            if (esAdministrador)
            {
                StartPosition = FormStartPosition.Manual;
                Left = Screen.PrimaryScreen.WorkingArea.Left;
                Top = Screen.PrimaryScreen.WorkingArea.Top;
                Width = Screen.PrimaryScreen.WorkingArea.Width;
                Height = Screen.PrimaryScreen.WorkingArea.Height;
            }
            else
            {
                Width = 800;
                Height = 500;
            }
        }
        private void MostrarUsuario()
        {
            var usuario = _sesionActual.Usuario;

            // With no user, the label keeps its designer text.
            if (usuario == null)
                return;

            lblUsuario.Text = $"{usuario.Nombre} {usuario.Apellidos}";
        }

        private void BuscarActualizaciones()
        {
            var actualizador = _serviceProvider.GetRequiredService<IActualizadorAplicacion>();

            // A true result is expected to come with non-null update data, which the
            // null-forgiving operator below relies on.
            if (!actualizador.HayActualizacion(out var actual, out var datos))
                return;

            MostrarActualizacionDisponible(actual, datos!);
        }
        private void MostrarActualizacionDisponible(Version actual, DatosActualizacionDto datos)
        {
            var resultado = MessageBox.Show(
                $"Hay una nueva versión disponible.{Environment.NewLine}{Environment.NewLine}" +
                $"Versión actual: {actual}{Environment.NewLine}" +
                $"Versión disponible: {datos.VersionDisponible}{Environment.NewLine}{Environment.NewLine}" +
                $"¿Desea actualizar ahora?",
                "Actualización disponible",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Information);

            if (resultado != DialogResult.Yes)
                return;

            ActualizarAplicacion(datos);
        }
        private void ActualizarAplicacion(DatosActualizacionDto datos)
        {
            var actualizador = _serviceProvider.GetRequiredService<IActualizadorAplicacion>();

            // The window closes only when the update reports success. Otherwise it stays open as
            // before.
            if (actualizador.Actualizar(datos))
            {
                Close();
            }
        }

        private void btnInicio_Click(object sender, EventArgs e)
        {
            MostrarControl<UcInicio>();
        }
        private void btnFichajes_Click(object sender, EventArgs e)
        {
            MostrarControl<UcFichaje>();
        }

        private void btnUsuarios_Click(object sender, EventArgs e)
        {
            MostrarControl<UcUsuarios>();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            // The session is ended before the window closes.
            _sesionActual.Cerrar();
            Close();
        }

        private void btnInformes_Click(object sender, EventArgs e)
        {
            MostrarControl<UcInformes>();
        }

        private void btnConfiguracion_Click(object sender, EventArgs e)
        {
            MostrarControl<UcConfiguracion>();
        }

        /// <summary>
        /// Whatever the panel held before is removed, including the designer's welcome labels on
        /// the first call. Clear does not dispose the removed controls.
        /// </summary>
        private void MostrarControl<T>() where T : UserControl
        {
            var control = _serviceProvider.GetRequiredService<T>();

            control.Dock = DockStyle.Fill;

            pnlContenido.Controls.Clear();
            pnlContenido.Controls.Add(control);
        }
    }
}
