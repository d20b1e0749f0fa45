/*
 * Test helper: a fresh PostgreSQL database for each test, with the program's own container built
 * over it by Program.CrearHost and initialized the way Program.Main does. The database is
 * dropped again on Dispose.
 */
using Fichar.Aplicacion.Interfaces;
using Fichar.Aplicacion.Modelos;
using Fichar.Dominio.Entidades;
using Fichar.Infraestructura.Datos;
using Fichar.Presentacion;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Fichar.Tests;

public sealed class Entorno : IDisposable
{
    /// <summary>
    /// The server the tests use; FICHAR_PRUEBAS_PG replaces the local default.
    /// </summary>
    public static readonly string Servidor =
        Environment.GetEnvironmentVariable("FICHAR_PRUEBAS_PG")
        ?? "Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres";

    public IHost Host { get; }

    public Entorno(string urlIpPublica = "", bool inicializar = true)
    {
        Environment.SetEnvironmentVariable("ProveedorBaseDatos", "PostgreSQL");
        Environment.SetEnvironmentVariable(
            "ConnectionStrings__Fichar", $"{Servidor};Database=fichar_pruebas_{Guid.NewGuid():N}");
        Environment.SetEnvironmentVariable("UrlIpPublica", urlIpPublica);
        Environment.SetEnvironmentVariable("Actualizaciones__UrlBase", "");
        Environment.SetEnvironmentVariable("Logging__LogLevel__Default", "Warning");

        Host = Program.CrearHost();

        if (inicializar)
            Inicializar();
    }

    public void Inicializar()
    {
        using var scope = Host.Services.CreateScope();
        scope.ServiceProvider.GetRequiredService<InicializadorBaseDatos>().Inicializar();
    }

    /// <summary>
    /// Resolves from the root provider, as the forms and user controls of the program do.
    /// </summary>
    public T Obtener<T>() where T : notnull => Host.Services.GetRequiredService<T>();

    public Usuario CrearUsuario(string login, string nombre, string apellidos = "", string password = "clave")
    {
        var servicio = Obtener<IServicioUsuario>();
        var id = servicio.Crear(new Usuario
        {
            Login = login,
            Nombre = nombre,
            Apellidos = apellidos,
            PasswordHash = password,
            Activo = true
        });
        return servicio.ObtenerPorId(id)!;
    }

    public void Registrar(Usuario usuario, DateTime fechaHora, Dominio.Enumerados.TipoMovimiento tipo)
    {
        Obtener<IRepositorioRegistroJornada>().Crear(new RegistroJornada
        {
            UsuarioId = usuario.Id,
            FechaHora = fechaHora,
            TipoMovimiento = tipo
        });
    }

    public Usuario IniciarSesion(Usuario usuario)
    {
        Obtener<SesionActual>().Iniciar(usuario);
        return usuario;
    }

    public void Dispose()
    {
        using (var scope = Host.Services.CreateScope())
            scope.ServiceProvider.GetRequiredService<ContextoAplicacion>().Database.EnsureDeleted();
        Host.Dispose();
    }
}
