/*
 * Sign-in: ServicioLogin over RepositorioUsuario and EncriptadorPassword, and FrmLogin.
 */
using Fichar.Aplicacion.Interfaces;
using Fichar.Aplicacion.Modelos;
using Fichar.Presentacion;
using Xunit;

namespace Fichar.Tests;

/// <summary>
/// Tests sign-in through IServicioLogin and through FrmLogin. The service returns a result with
/// Correcto, Usuario and Mensaje. The form is expected to fill SesionActual and persist the last
/// login in the application settings.
/// </summary>
public class LoginTests
{
    [Fact]
    public void IniciarSesion_ConLaContrasenaCorrecta_DevuelveElUsuario()
    {
        using var entorno = new Entorno();
        var usuario = entorno.CrearUsuario("ana", "Ana", password: "secreta");

        // The padded login still matches "ana", so the login is trimmed before lookup.
        var resultado = entorno.Obtener<IServicioLogin>().IniciarSesion(" ana ", "secreta");

        Assert.True(resultado.Correcto);
        Assert.Equal(usuario.Id, resultado.Usuario!.Id);
    }

    [Fact]
    public void IniciarSesion_RechazaCamposVaciosCredencialesErroneasYUsuarioDesactivado()
    {
        using var entorno = new Entorno();
        entorno.CrearUsuario("ana", "Ana", password: "secreta");
        entorno.CrearUsuario("luis", "Luis", password: "secreta");
        // CambiarEstado toggles Activo, so this deactivates Luis, who starts out active.
        entorno.Obtener<IServicioUsuario>().CambiarEstado(entorno.Obtener<IServicioUsuario>().ObtenerPorLogin("luis")!.Id);
        var login = entorno.Obtener<IServicioLogin>();

        Assert.Equal("Debe introducir un usuario.", login.IniciarSesion("  ", "secreta").Mensaje);
        Assert.Equal("Debe introducir una contraseña.", login.IniciarSesion("ana", " ").Mensaje);
        var desconocido = login.IniciarSesion("nadie", "secreta");
        var erronea = login.IniciarSesion("ana", "otra");
        Assert.Equal("Usuario y/o contraseña incorrectos.", desconocido.Mensaje);
        // An unknown user and a wrong password give the same message, so the reply doesn't tell
        // which one failed.
        Assert.Equal(desconocido.Mensaje, erronea.Mensaje);
        // Luis's password is right, but his deactivated account gets its own message.
        Assert.Equal("El usuario está desactivado.", login.IniciarSesion("luis", "secreta").Mensaje);
        Assert.All(new[] { desconocido, erronea }, x => Assert.False(x.Correcto || x.Usuario != null));
    }

    [Fact]
    public void FrmLogin_AlEntrar_IniciaLaSesionYGuardaElUltimoUsuario()
    {
        using var entorno = new Entorno();
        var usuario = entorno.CrearUsuario("ana", "Ana", password: "secreta");
        // The setting is cleared first, so the value checked later can only come from this
        // sign-in.
        Presentacion.Properties.Settings.Default.UltimoUsuario = string.Empty;
        using var form = Formularios.Mostrar(entorno.Obtener<FrmLogin>());
        Formularios.Campo<TextBox>(form, "txtUsuario").Text = " ana ";
        Formularios.Campo<TextBox>(form, "txtPassword").Text = "secreta";

        // A successful sign-in opens FrmPrincipal. CerrandoDialogos closes it and records its
        // caption.
        var dialogos = Formularios.CerrandoDialogos(() => Formularios.Campo<Button>(form, "btnEntrar").PerformClick());

        Assert.Equal(new[] { "FrmPrincipal" }, dialogos);
        Assert.Equal(usuario.Id, entorno.Obtener<SesionActual>().UsuarioId);
        // Reload rereads the persisted setting, which shows the trimmed login was saved and not
        // only set in memory.
        Presentacion.Properties.Settings.Default.Reload();
        Assert.Equal("ana", Presentacion.Properties.Settings.Default.UltimoUsuario);
    }

    [Fact]
    public void FrmLogin_ConUnCampoVacio_MuestraSuMensaje()
    {
        using var entorno = new Entorno();
        using var form = Formularios.Mostrar(entorno.Obtener<FrmLogin>());
        var error = Formularios.Campo<Label>(form, "lblMensajeError");
        Formularios.Campo<TextBox>(form, "txtUsuario").Text = "";

        Formularios.Campo<Button>(form, "btnEntrar").PerformClick();
        Assert.True(error.Visible);
        // The form's own messages carry leading spaces and differ from the service's. HaySesion
        // staying false confirms that neither click signed in.
        Assert.Equal("    Por favor, introduce el usuario.", error.Text);

        Formularios.Campo<TextBox>(form, "txtUsuario").Text = "ana";
        Formularios.Campo<TextBox>(form, "txtPassword").Text = "";
        Formularios.Campo<Button>(form, "btnEntrar").PerformClick();
        Assert.Equal("    Por favor, introduce la contraseña.", error.Text);
        Assert.False(entorno.Obtener<SesionActual>().HaySesion);
    }

    [Fact]
    public void FrmLogin_ConElUltimoUsuarioGuardado_DejaLaContrasenaVacia()
    {
        using var entorno = new Entorno();
        // Only set in memory, not saved, which is enough for the form to fill the login field. The
        // password box must stay empty.
        Presentacion.Properties.Settings.Default.UltimoUsuario = "ana";

        using var form = Formularios.Mostrar(entorno.Obtener<FrmLogin>());

        Assert.Equal("ana", Formularios.Campo<TextBox>(form, "txtUsuario").Text);
        Assert.Equal("", Formularios.Campo<TextBox>(form, "txtPassword").Text);
    }
}
