/*
 * Checks the user name and password fields, then asks the login service to start a session. On
 * success it stores the user in the shared session object, saves the name to user settings, and
 * replaces this window with the main window taken from the service provider. Errors appear in a
 * hidden red label. The constructor preloads the last saved user name, so the Shown handler can
 * move focus straight to the password box.
 */
namespace Fichar.Presentacion
{
    using Fichar.Aplicacion.Interfaces;
    using Fichar.Aplicacion.Modelos;
    using Microsoft.Extensions.DependencyInjection;

    public partial class FrmLogin : Form
    {
        private readonly IServicioLogin _servicioLogin;
        private readonly SesionActual _sesionActual;
        private readonly IServiceProvider _serviceProvider;

        public FrmLogin(IServicioLogin servicioLogin, SesionActual sesionActual, IServiceProvider serviceProvider)
        {
            InitializeComponent();
            _servicioLogin = servicioLogin;
            _sesionActual = sesionActual;
            _serviceProvider = serviceProvider;
            txtUsuario.Text = Properties.Settings.Default.UltimoUsuario;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void btnEntrar_Click(object sender, EventArgs e)
        {
            
            // The user name is checked before the password, so only one message shows at a time.
            if (string.IsNullOrWhiteSpace(txtUsuario.Text))
            {
                msgError("Por favor, introduce el usuario.");
            }
            else if (string.IsNullOrWhiteSpace(txtPassword.Text))
            {
                msgError("Por favor, introduce la contraseña.");
            }
            else
            {
                var resultado = _servicioLogin.IniciarSesion(txtUsuario.Text, txtPassword.Text);
                if (!resultado.Correcto)
                {
                    msgError($"{resultado.Mensaje}\n    Por favor, inténtelo de nuevo.");
                    txtUsuario.Focus();
                   
                }
                else
                {
                    // The null-forgiving operator relies on a successful result always carrying a
                    // user.
                    _sesionActual.Iniciar(resultado.Usuario!);

                    // The name is trimmed before saving, so stray spaces never reach the next
                    // startup's prefill.
                    Properties.Settings.Default.UltimoUsuario = txtUsuario.Text.Trim();
                    Properties.Settings.Default.Save();

                    Hide();
                    var principal = _serviceProvider.GetRequiredService<FrmPrincipal>();
                    // ShowDialog blocks until the main window closes, and Close then ends this
                    // hidden login form.
                    principal.ShowDialog();
                    Close();
                }
            }
        }
        
        private void msgError(string msg)
        {
            lblMensajeError.Text = "    " + msg;
            lblMensajeError.Visible = true;
        }

        private void FrmLogin_Shown(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(txtUsuario.Text))
            {
                txtPassword.Focus();
                txtPassword.Text = string.Empty;
            }
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
    }
}
