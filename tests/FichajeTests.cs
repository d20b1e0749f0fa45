/*
 * Clocking: ServicioRegistroJornada over the real repositories, and UcFichaje.
 */
using Fichar.Aplicacion.Interfaces;
using Fichar.Presentacion.UserControls;
using Fichar.Dominio.Enumerados;
using Xunit;

namespace Fichar.Tests;

public class FichajeTests
{
    [Fact]
    public void Fichar_GuardaLaIpQueResponde()
    {
        using var servidor = new ServidorLocal();
        using var entorno = new Entorno(urlIpPublica: servidor.UrlBase + "ip");
        var usuario = entorno.CrearUsuario("ana", "Ana");

        entorno.Obtener<IServicioRegistroJornada>().Fichar(usuario.Id);

        Assert.Equal("127.0.0.1", Assert.Single(entorno.Obtener<IServicioRegistroJornada>().ObtenerPorUsuario(usuario.Id)).IpPublica);
    }

    [Fact]
    public void Fichar_SinRespuestaDeIp_GuardaElFichajeSinIp()
    {
        using var entorno = new Entorno(urlIpPublica: $"http://127.0.0.1:{ServidorLocal.PuertoLibre()}/ip");
        var usuario = entorno.CrearUsuario("ana", "Ana");

        entorno.Obtener<IServicioRegistroJornada>().Fichar(usuario.Id);

        var registro = Assert.Single(entorno.Obtener<IServicioRegistroJornada>().ObtenerPorUsuario(usuario.Id));
        Assert.Equal(TipoMovimiento.Entrada, registro.TipoMovimiento);
        Assert.Null(registro.IpPublica);
    }

    [Fact]
    public void UcFichaje_MuestraElEstadoYFichaDesdeSuBoton()
    {
        using var servidor = new ServidorLocal();
        using var entorno = new Entorno(urlIpPublica: servidor.UrlBase + "ip");
        var usuario = entorno.IniciarSesion(entorno.CrearUsuario("ana", "Ana"));
        using var form = Formularios.Mostrar(entorno.Obtener<UcFichaje>());
        var control = form.Controls[0];
        Assert.Equal("Fuera de jornada", Formularios.Campo<Label>(control, "lblEstado").Text);
        Assert.Equal("FICHAR ENTRADA", Formularios.Campo<Button>(control, "btnFichar").Text);

        var dialogos = Formularios.CerrandoDialogos(() => Formularios.Campo<Button>(control, "btnFichar").PerformClick());

        Assert.Equal(new[] { "Fichaje" }, dialogos);
        var registro = Assert.Single(entorno.Obtener<IServicioRegistroJornada>().ObtenerPorUsuario(usuario.Id));
        Assert.Equal("127.0.0.1", registro.IpPublica);
        Assert.Equal("Dentro de jornada", Formularios.Campo<Label>(control, "lblEstado").Text);
        Assert.Equal("FICHAR SALIDA", Formularios.Campo<Button>(control, "btnFichar").Text);
        Assert.Equal($"Entrada - {registro.FechaHora:HH:mm}", Formularios.Campo<Label>(control, "lblUltimoMovimiento").Text);
    }
}
