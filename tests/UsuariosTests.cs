/*
 * Users: ServicioUsuario over RepositorioUsuario and EncriptadorPassword, and UcUsuarios.
 */
using Fichar.Aplicacion.DTOs;
using Fichar.Aplicacion.Interfaces;
using Fichar.Dominio.Entidades;
using Fichar.Dominio.Excepciones;
using Fichar.Presentacion;
using Fichar.Presentacion.UserControls;
using Xunit;

namespace Fichar.Tests;

/// <summary>
/// Tests user management through IServicioUsuario, and the UcUsuarios and FrmUsuario views.
/// Covered: creating with a hashed password, updating without touching the password or the system
/// flag, and changing passwords and the active state. The seeded "admin" system user must be
/// rejected by each of these changes, and the list must be ordered by full name. The UI tests check
/// that a rejected save keeps the editor open with its data.
/// </summary>
public class UsuariosTests
{
    [Fact]
    public void Crear_GuardaElHashYRechazaLoginONombreVacioYLoginRepetido()
    {
        using var entorno = new Entorno();
        var servicio = entorno.Obtener<IServicioUsuario>();

        var ana = entorno.CrearUsuario("ana", "Ana", "Ruiz", "secreta");

        // The stored hash must differ from the plain password yet still verify against it.
        Assert.NotEqual("secreta", ana.PasswordHash);
        Assert.True(entorno.Obtener<IEncriptadorPassword>().Verificar("secreta", ana.PasswordHash));
        Assert.Throws<ArgumentException>(() => servicio.Crear(new Usuario { Login = " ", Nombre = "Luis", PasswordHash = "x" }));
        Assert.Throws<ArgumentException>(() => servicio.Crear(new Usuario { Login = "luis", Nombre = "", PasswordHash = "x" }));
        var repetido = Assert.Throws<LoginDuplicadoException>(() => servicio.Crear(new Usuario { Login = "ana", Nombre = "Otra", PasswordHash = "x" }));
        Assert.Contains("ana", repetido.Message);
        // Two users means the seeded admin and Ana, so none of the three rejected creations was
        // stored.
        Assert.Equal(2, servicio.ObtenerTodos().Count);
    }

    [Fact]
    public void Actualizar_CopiaLosCamposSinLaContrasenaYProtegeAlSistema()
    {
        using var entorno = new Entorno();
        var servicio = entorno.Obtener<IServicioUsuario>();
        var ana = entorno.CrearUsuario("ana", "Ana", "Ruiz", "secreta");
        var hash = ana.PasswordHash;
        entorno.CrearUsuario("luis", "Luis");

        // The new values pass EsSistema = true and a different PasswordHash. The expected result
        // keeps EsSistema false and the original hash, while every other field is copied.
        servicio.Actualizar(ana, new Usuario
        {
            Login = "ana.ruiz", Nombre = "Ana María", Apellidos = "Ruiz Gil",
            Activo = false, EsAdministrador = true, PasswordHash = "cambiada", EsSistema = true
        });

        var guardada = entorno.Obtener<IRepositorioUsuario>().ObtenerPorLogin("ana.ruiz")!;
        Assert.Equal(("Ana María", "Ruiz Gil", false, true, false, hash),
            (guardada.Nombre, guardada.Apellidos, guardada.Activo, guardada.EsAdministrador, guardada.EsSistema, guardada.PasswordHash));
        // Renaming to another user's existing login is rejected.
        Assert.Throws<LoginDuplicadoException>(() => servicio.Actualizar(guardada, new Usuario { Login = "luis", Nombre = "Ana" }));
        var sistema = servicio.ObtenerPorLogin("admin")!;
        Assert.Throws<UsuarioSistemaProtegidoException>(() => servicio.Actualizar(sistema, new Usuario { Login = "root", Nombre = "Root" }));
    }

    [Fact]
    public void ActualizarPassword_GuardaElHashYRechazaUsuarioInexistenteSistemaYVacia()
    {
        using var entorno = new Entorno();
        var servicio = entorno.Obtener<IServicioUsuario>();
        var ana = entorno.CrearUsuario("ana", "Ana");

        servicio.ActualizarPassword(ana.Id, "nueva");

        Assert.True(entorno.Obtener<IServicioLogin>().IniciarSesion("ana", "nueva").Correcto);
        Assert.Throws<UsuarioNoEncontradoException>(() => servicio.ActualizarPassword(9999, "nueva"));
        // An empty password on the system user is expected to raise the system exception rather
        // than PasswordInvalidaException.
        Assert.Throws<UsuarioSistemaProtegidoException>(() => servicio.ActualizarPassword(servicio.ObtenerPorLogin("admin")!.Id, ""));
        // A whitespace-only password counts as invalid.
        Assert.Throws<PasswordInvalidaException>(() => servicio.ActualizarPassword(ana.Id, "  "));
    }

    [Fact]
    public void CambiarEstado_InvierteActivoYProtegeAlSistema()
    {
        using var entorno = new Entorno();
        var servicio = entorno.Obtener<IServicioUsuario>();
        var ana = entorno.CrearUsuario("ana", "Ana");

        servicio.CambiarEstado(ana.Id);
        Assert.False(entorno.Obtener<IRepositorioUsuario>().ObtenerPorId(ana.Id)!.Activo);
        servicio.CambiarEstado(ana.Id);
        Assert.True(entorno.Obtener<IRepositorioUsuario>().ObtenerPorId(ana.Id)!.Activo);

        var sistema = servicio.ObtenerPorLogin("admin")!;
        Assert.Throws<UsuarioSistemaProtegidoException>(() => servicio.CambiarEstado(sistema.Id));
        // This checks the instance read before the rejected call.
        Assert.True(sistema.Activo);
    }

    [Fact]
    public void ObtenerParaListado_OrdenaPorNombreCompleto()
    {
        using var entorno = new Entorno();
        entorno.CrearUsuario("zoe", "Zoe", "Alba");
        entorno.CrearUsuario("ana", "Ana", "Ruiz");
        // Login "bea" with full name "Ana Gil" lands before "Ana Ruiz", so sorting uses the full
        // name and not the login. "Administrador del sistema" sorts first.
        entorno.CrearUsuario("bea", "Ana", "Gil");

        var listado = entorno.Obtener<IServicioUsuario>().ObtenerParaListado();

        Assert.Equal(new[] { "Administrador del sistema", "Ana Gil", "Ana Ruiz", "Zoe Alba" },
            listado.Select(x => x.NombreCompleto).ToArray());
        Assert.True(listado[0].EsSistema && listado[0].EsAdministrador);
    }

    [Fact]
    public void UcUsuarios_ListaLosUsuariosDelServicioEnLasColumnasDelDisenador()
    {
        using var entorno = new Entorno();
        entorno.CrearUsuario("ana", "Ana", "Ruiz");

        using var form = Formularios.Mostrar(entorno.Obtener<UcUsuarios>());

        var grid = Formularios.Campo<DataGridView>(form.Controls[0], "dgvUsuarios");
        Assert.Equal(new[] { "admin", "ana" },
            grid.Rows.Cast<DataGridViewRow>().Select(x => ((UsuarioListadoDto)x.DataBoundItem).Login).ToArray());
        // Column names are expected to be exactly the designer's names, in this order.
        Assert.Equal(new[] { "Id", "Login", "NombreCompleto", "colActivo", "colAdministrador" },
            grid.Columns.Cast<DataGridViewColumn>().Select(x => x.Name).ToArray());
    }

    [Fact]
    public void FrmUsuario_ConLoginRepetido_AvisaYSigueAbiertoConLosDatos()
    {
        using var entorno = new Entorno();
        entorno.CrearUsuario("ana", "Ana");
        // FrmUsuario is itself a Form, so Mostrar shows it directly.
        using var form = Formularios.Mostrar(entorno.Obtener<FrmUsuario>());
        Formularios.Campo<TextBox>(form, "txtLogin").Text = "ana";
        Formularios.Campo<TextBox>(form, "txtNombre").Text = "Otra";
        Formularios.Campo<TextBox>(form, "txtPassword").Text = "x";
        Formularios.Campo<TextBox>(form, "txtConfirmarPassword").Text = "x";

        var dialogos = Formularios.CerrandoDialogos(() => Formularios.Campo<Button>(form, "btnGuardar").PerformClick());

        Assert.Equal(new[] { "Validación" }, dialogos);
        // After the "Validación" dialog the form must still be visible, with the typed name kept.
        Assert.True(form.Visible);
        Assert.Equal("Otra", Formularios.Campo<TextBox>(form, "txtNombre").Text);
    }

    [Fact]
    public void UcUsuarios_Editor_SigueAbiertoTrasUnRechazoYNoCambiaDeUsuarioAlPulsarElSistema()
    {
        using var entorno = new Entorno();
        var ana = entorno.CrearUsuario("ana", "Ana", "Ruiz");
        using var form = Formularios.Mostrar(entorno.Obtener<UcUsuarios>());
        var uc = form.Controls[0];
        var grid = Formularios.Campo<DataGridView>(uc, "dgvUsuarios");
        var editor = Formularios.Campo<Panel>(uc, "pnlEditor");
        var guardar = Formularios.Campo<Button>(uc, "btnGuardar");
        // Lets the slide animation finish before the grid is used.
        Animar();
        // Row 1 is Ana, since the grid lists admin first.
        grid.CurrentCell = grid.Rows[1].Cells[1];
        Formularios.Campo<Button>(uc, "btnEditar").PerformClick();
        Animar();
        // Saving with the admin login must be rejected, and the editor must stay visible
        // afterwards.
        Formularios.Campo<TextBox>(uc, "txtLogin").Text = "admin";

        Assert.Equal(new[] { "Validación" }, Formularios.CerrandoDialogos(guardar.PerformClick));
        Animar();
        Assert.True(editor.Visible);

        Formularios.Campo<TextBox>(uc, "txtLogin").Text = "ana";
        Formularios.Campo<TextBox>(uc, "txtNombre").Text = "Ana María";
        // While Ana is being edited, double-clicking admin's row goes through the protected
        // OnCellDoubleClick by reflection. A "Usuarios" dialog is expected, and the next save has
        // to change Ana, not admin.
        grid.CurrentCell = grid.Rows[0].Cells[1];
        Assert.Equal(new[] { "Usuarios" }, Formularios.CerrandoDialogos(() =>
            typeof(DataGridView).GetMethod("OnCellDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)!
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(1, 0) })));
        Assert.Empty(Formularios.CerrandoDialogos(guardar.PerformClick));

        Assert.Equal("Ana María", entorno.Obtener<IServicioUsuario>().ObtenerPorId(ana.Id)!.Nombre);
        Animar();
        // After a successful save the editor slides away.
        Assert.False(editor.Visible);
    }

    /// <summary>
    /// Lets the editor's slide timer run to its end.
    /// </summary>
    private static void Animar()
    {
        // Forty rounds of 15 ms give about 600 ms of message pumping, so the timer can tick.
        for (var i = 0; i < 40; i++)
        {
            Application.DoEvents();
            Thread.Sleep(15);
        }
    }
}
