/*
 * The update check through ProveedorVersionRemota against a local server, and the updater launch.
 */
using Aplicacion.DTOs;
using Fichar.Aplicacion.Configuracion;
using Fichar.Aplicacion.Utilidades;
using Fichar.Infraestructura.Servicios;
using Microsoft.Extensions.Options;
using Xunit;

namespace Fichar.Tests;

public class ActualizacionTests
{
    /// <summary>
    /// The same options object goes to both the version provider and the updater. The excluded file
    /// and folder set here are what the first test expects to get back in datos.
    /// </summary>
    private static ActualizadorAplicacion Actualizador(string urlBase)
    {
        var opciones = Options.Create(new ConfiguracionActualizaciones
        {
            UrlBase = urlBase,
            ArchivosExcluidos = new[] { "appsettings.json" },
            CarpetasExcluidas = new[] { "Logs" }
        });
        return new ActualizadorAplicacion(new ProveedorVersionRemota(opciones), opciones);
    }

    [Fact]
    public void HayActualizacion_VersionPublicadaMasNueva_DevuelveTrueConLosDatos()
    {
        using var servidor = new ServidorLocal();
        var actual = VersionAplicacion.Obtener();
        servidor.Version = $" {actual.Major + 1}.0.0.0\n";

        Assert.True(Actualizador(servidor.UrlBase).HayActualizacion(out var versionActual, out var datos));

        Assert.Equal(actual, versionActual);
        Assert.Equal(actual, datos.VersionActual);
        Assert.Equal(new Version(actual.Major + 1, 0, 0, 0), datos.VersionDisponible);
        Assert.Equal(servidor.UrlBase, datos.UrlBase);
        // RutaAplicacion is the base directory with its trailing backslash removed.
        Assert.Equal(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\'), datos.RutaAplicacion);
        Assert.Equal(new[] { "appsettings.json" }, datos.ArchivosExcluidos);
        Assert.Equal(new[] { "Logs" }, datos.CarpetasExcluidas);
    }

    [Fact]
    public void HayActualizacion_MismaVersion_DevuelveFalse()
    {
        // An equal version is not newer, so the check returns false.
        using var servidor = new ServidorLocal { Version = VersionAplicacion.Obtener().ToString() };

        Assert.False(Actualizador(servidor.UrlBase).HayActualizacion(out _, out _));
    }

    [Fact]
    public void HayActualizacion_ServidorInalcanzableOTextoQueNoEsVersion_DevuelveFalse()
    {
        using var servidor = new ServidorLocal { Version = "no es una versión" };

        // PuertoLibre gives a port with nothing listening. The unreachable server yields false and
        // an empty UrlBase, and the local server is only used for the next call, which serves text
        // that is not a version.
        Assert.False(Actualizador($"http://127.0.0.1:{ServidorLocal.PuertoLibre()}/").HayActualizacion(out _, out var datos));
        Assert.Equal(string.Empty, datos.UrlBase);
        Assert.False(Actualizador(servidor.UrlBase).HayActualizacion(out _, out _));
    }

    [Fact]
    public void Actualizar_SinFicharUpdaterExe_DevuelveFalse()
    {
        // This precondition means no updater executable sits in the test folder, so Actualizar
        // must fail rather than start a process.
        Assert.False(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Fichar.Updater.exe")));

        Assert.False(Actualizador("http://127.0.0.1/").Actualizar(new DatosActualizacionDto()));
    }
}
