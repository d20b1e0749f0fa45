/*
 * Clocking: ServicioRegistroJornada over the real repositories, and UcFichaje.
 */
using Fichar.Aplicacion.Interfaces;
using Fichar.Presentacion.UserControls;
using Fichar.Dominio.Enumerados;
using Xunit;

namespace Fichar.Tests;

/// <summary>
/// Tests clocking through IServicioRegistroJornada and the UcFichaje control, each test with its
/// own disposable Entorno. Data is set up either by calling Fichar or with Entorno.Registrar, which
/// places a movement at a chosen time. Results are read back through ObtenerPorUsuario or
/// ObtenerEstadoActual. Tests that need a public IP point the service at a ServidorLocal, whose /ip
/// route answers with the caller's address, so a loopback request is expected to store 127.0.0.1.
/// </summary>
public class FichajeTests
{
    [Fact]
    public void Fichar_GuardaLaIpQueResponde()
    {
        using var servidor = new ServidorLocal();
        // Appending "ip" to UrlBase targets the server's /ip route, which echoes the remote
        // address.
        using var entorno = new Entorno(urlIpPublica: servidor.UrlBase + "ip");
        var usuario = entorno.CrearUsuario("ana", "Ana");

        entorno.Obtener<IServicioRegistroJornada>().Fichar(usuario.Id);

        Assert.Equal("127.0.0.1", Assert.Single(entorno.Obtener<IServicioRegistroJornada>().ObtenerPorUsuario(usuario.Id)).IpPublica);
    }

    [Fact]
    public void Fichar_SinRespuestaDeIp_GuardaElFichajeSinIp()
    {
        // PuertoLibre binds a port and releases it, so nothing answers at this URL. The test
        // expects the movement to be stored anyway, as an Entrada with a null IpPublica.
        using var entorno = new Entorno(urlIpPublica: $"http://127.0.0.1:{ServidorLocal.PuertoLibre()}/ip");
        var usuario = entorno.CrearUsuario("ana", "Ana");

        entorno.Obtener<IServicioRegistroJornada>().Fichar(usuario.Id);

        var registro = Assert.Single(entorno.Obtener<IServicioRegistroJornada>().ObtenerPorUsuario(usuario.Id));
        Assert.Equal(TipoMovimiento.Entrada, registro.TipoMovimiento);
        Assert.Null(registro.IpPublica);
    }

    [Fact]
    public void Fichar_AlternaEntradaYSalidaConDispositivoYUsuarioDeWindows()
    {
        using var entorno = new Entorno();
        var usuario = entorno.CrearUsuario("ana", "Ana");
        var servicio = entorno.Obtener<IServicioRegistroJornada>();

        // With no prior movements, three calls are expected to give Entrada, Salida, Entrada, so
        // each call takes the opposite of the user's last movement.
        servicio.Fichar(usuario.Id);
        servicio.Fichar(usuario.Id);
        servicio.Fichar(usuario.Id);

        var registros = servicio.ObtenerPorUsuario(usuario.Id);
        Assert.Equal(new[] { TipoMovimiento.Entrada, TipoMovimiento.Salida, TipoMovimiento.Entrada },
            registros.Select(x => x.TipoMovimiento).ToArray());
        Assert.All(registros, x =>
        {
            Assert.Equal(Environment.MachineName, x.Dispositivo);
            // The verbatim "\\" inside the interpolated string is a single backslash between
            // domain and user name.
            Assert.Equal($"{Environment.UserDomainName}\\{Environment.UserName}", x.UsuarioWindows);
        });
    }

    [Fact]
    public void ObtenerEstadoActual_FueraDeJornada_SinRegistrosTrasSalirOConEntradaAbiertaDeOtroDia()
    {
        using var entorno = new Entorno();
        var sinRegistros = entorno.CrearUsuario("ana", "Ana");
        var salio = entorno.CrearUsuario("luis", "Luis");
        var olvido = entorno.CrearUsuario("eva", "Eva");
        // An entry at 00:00:01 and an exit at 00:01:01 today give exactly one minute worked and
        // "Salida - 00:01". The one-second offset keeps both movements after today's midnight.
        entorno.Registrar(salio, DateTime.Today.AddSeconds(1), TipoMovimiento.Entrada);
        entorno.Registrar(salio, DateTime.Today.AddSeconds(61), TipoMovimiento.Salida);
        // Yesterday's 09:00 entry has no exit. The test expects the user to be out of shift, with
        // Entrada next, an empty UltimoMovimiento and an incidence naming that date in dd/MM/yyyy.
        var ayer = DateTime.Today.AddDays(-1).AddHours(9);
        entorno.Registrar(olvido, ayer, TipoMovimiento.Entrada);
        var servicio = entorno.Obtener<IServicioRegistroJornada>();

        var estado = servicio.ObtenerEstadoActual(sinRegistros.Id);
        Assert.False(estado.DentroDeJornada);
        Assert.Equal(TipoMovimiento.Entrada, estado.ProximoMovimiento);
        Assert.Equal("FICHAR ENTRADA", estado.TextoBoton);
        Assert.Equal("Sin movimientos", estado.UltimoMovimiento);

        estado = servicio.ObtenerEstadoActual(salio.Id);
        Assert.False(estado.DentroDeJornada);
        Assert.Equal(TipoMovimiento.Entrada, estado.ProximoMovimiento);
        Assert.Equal("Salida - 00:01", estado.UltimoMovimiento);
        Assert.Equal(TimeSpan.FromMinutes(1), estado.TiempoTrabajadoHoy);
        Assert.False(estado.TieneIncidencia);

        estado = servicio.ObtenerEstadoActual(olvido.Id);
        Assert.False(estado.DentroDeJornada);
        Assert.Equal(TipoMovimiento.Entrada, estado.ProximoMovimiento);
        Assert.Equal(string.Empty, estado.UltimoMovimiento);
        Assert.Equal($"Falta salida del día {ayer:dd/MM/yyyy}", estado.MensajeIncidencia);
    }

    [Fact]
    public void ObtenerEstadoActual_DentroDeJornada_SumaSoloParesEntradaSalidaYLaEntradaAbierta()
    {
        using var entorno = new Entorno();
        var usuario = entorno.CrearUsuario("ana", "Ana");
        var hoy = DateTime.Today;
        // The expected 30 seconds of closed pairs matches pairing the 2 s entry with the 32 s
        // exit. The lone 1 s entry and the 40 s exit add nothing. The 50 s entry stays open, and
        // yesterday's entry must not raise an incidence here.
        entorno.Registrar(usuario, hoy.AddSeconds(1), TipoMovimiento.Entrada);
        entorno.Registrar(usuario, hoy.AddSeconds(2), TipoMovimiento.Entrada);
        entorno.Registrar(usuario, hoy.AddSeconds(32), TipoMovimiento.Salida);
        entorno.Registrar(usuario, hoy.AddSeconds(40), TipoMovimiento.Salida);
        entorno.Registrar(usuario, hoy.AddSeconds(50), TipoMovimiento.Entrada);
        entorno.Registrar(usuario, hoy.AddDays(-1).AddHours(9), TipoMovimiento.Entrada);

        // Reading the clock before and after the call brackets the open entry's running time.
        // Whenever the service reads now, the total must lie between 30 s plus (antes − 50 s) and
        // 30 s plus (despues − 50 s).
        var antes = DateTime.Now;
        var estado = entorno.Obtener<IServicioRegistroJornada>().ObtenerEstadoActual(usuario.Id);
        var despues = DateTime.Now;

        Assert.True(estado.DentroDeJornada);
        Assert.Equal(TipoMovimiento.Salida, estado.ProximoMovimiento);
        Assert.Equal("FICHAR SALIDA", estado.TextoBoton);
        Assert.Equal("Entrada - 00:00", estado.UltimoMovimiento);
        Assert.False(estado.TieneIncidencia);
        var pares = TimeSpan.FromSeconds(30);
        Assert.InRange(estado.TiempoTrabajadoHoy, pares + (antes - hoy.AddSeconds(50)), pares + (despues - hoy.AddSeconds(50)));
    }

    [Fact]
    public void UcFichaje_MuestraElEstadoYFichaDesdeSuBoton()
    {
        using var servidor = new ServidorLocal();
        using var entorno = new Entorno(urlIpPublica: servidor.UrlBase + "ip");
        var usuario = entorno.IniciarSesion(entorno.CrearUsuario("ana", "Ana"));
        // Mostrar wraps the control in a new Form, which is why the control is Controls[0]. Campo
        // reads designer fields by name through reflection.
        using var form = Formularios.Mostrar(entorno.Obtener<UcFichaje>());
        var control = form.Controls[0];
        Assert.Equal("Fuera de jornada", Formularios.Campo<Label>(control, "lblEstado").Text);
        Assert.Equal("FICHAR ENTRADA", Formularios.Campo<Button>(control, "btnFichar").Text);

        // CerrandoDialogos runs the click while a 50 ms timer closes every newly visible form and
        // records its caption. Exactly one "Fichaje" dialog is expected.
        var dialogos = Formularios.CerrandoDialogos(() => Formularios.Campo<Button>(control, "btnFichar").PerformClick());

        Assert.Equal(new[] { "Fichaje" }, dialogos);
        var registro = Assert.Single(entorno.Obtener<IServicioRegistroJornada>().ObtenerPorUsuario(usuario.Id));
        Assert.Equal("127.0.0.1", registro.IpPublica);
        Assert.Equal("Dentro de jornada", Formularios.Campo<Label>(control, "lblEstado").Text);
        Assert.Equal("FICHAR SALIDA", Formularios.Campo<Button>(control, "btnFichar").Text);
        // The expected text is built from the stored FechaHora, so a minute change during the test
        // can't break it.
        Assert.Equal($"Entrada - {registro.FechaHora:HH:mm}", Formularios.Campo<Label>(control, "lblUltimoMovimiento").Text);
    }
}
