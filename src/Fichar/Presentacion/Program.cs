/*
 * Builds a generic host whose container registers the EF Core context on SQL Server (or on
 * PostgreSQL where the ProveedorBaseDatos setting says so), the
 * repositories, services, user controls and forms. It then initializes the database and starts the
 * message loop on the sign-in form. Initialization finishes in its own scope before any form is
 * created, so the sign-in screen opens against a prepared database.
 */
using Fichar.Aplicacion.Configuracion;
using Fichar.Aplicacion.Interfaces;
using Fichar.Aplicacion.Modelos;
using Fichar.Aplicacion.Servicios;
using Fichar.Infraestructura.Datos;
using Fichar.Infraestructura.Repositorios;
using Fichar.Infraestructura.Seguridad;
using Fichar.Infraestructura.Servicios;
using Fichar.Presentacion.UserControls;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

namespace Fichar.Presentacion
{
    internal static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Sets the application-wide display settings, and must run before any control is
            // created.
            ApplicationConfiguration.Initialize();

            IHost host = CrearHost();

            // The scope is disposed once Inicializar returns, releasing the context it used.
            using (var scope = host.Services.CreateScope())
            {
                var inicializador = scope.ServiceProvider.GetRequiredService<InicializadorBaseDatos>();
                inicializador.Inicializar();
            }

            // Application.Run blocks until this form closes, after which Main returns and the
            // program ends.
            var form = host.Services.GetRequiredService<FrmLogin>();
            Application.Run(form);
        }

        /// <summary>
        /// Builds the host and its container; Main and the tests use the same registrations.
        /// </summary>
        internal static IHost CrearHost()
        {
            return Host.CreateDefaultBuilder()
                .ConfigureServices((context, services) =>
                {
                    // CreateDefaultBuilder reads configuration from appsettings.json, environment
                    // variables and command-line arguments, so the "Fichar" connection string can
                    // come from any of them.
                    var cadenaConexion =
                        context.Configuration.GetConnectionString("Fichar");

                    // SQL Server by default; ProveedorBaseDatos=PostgreSQL switches to Npgsql.
                    if (context.Configuration["ProveedorBaseDatos"] == "PostgreSQL")
                        services.AddDbContext<ContextoAplicacion>(options =>
                            options.UseNpgsql(cadenaConexion));
                    else
                        services.AddDbContext<ContextoAplicacion>(options =>
                            options.UseSqlServer(cadenaConexion));

                    services.AddScoped<IRepositorioUsuario, RepositorioUsuario>();
                    services.AddScoped<IRepositorioRegistroJornada, RepositorioRegistroJornada>();
                    services.AddScoped<IRepositorioAusencia, RepositorioAusencia>();


                    services.AddScoped<IEncriptadorPassword, EncriptadorPassword>();
                    services.AddScoped<IServicioLogin, ServicioLogin>();
                    services.AddScoped<IServicioUsuario, ServicioUsuario>();
                    services.AddScoped<IServicioRegistroJornada, ServicioRegistroJornada>();
                    services.AddScoped<IServicioAusencia, ServicioAusencia>();
                    //Servicio obtener la ip
                    services.AddScoped<IProveedorIpPublica, ProveedorIpPublica>();
                    //Servicio para actualizar la versión
                    services.AddScoped<IProveedorVersionRemota, ProveedorVersionRemota>();
                    services.AddScoped<IActualizadorAplicacion, ActualizadorAplicacion>();
                    //Configuracion actualizaciones
                    services.Configure<ConfiguracionActualizaciones>(
                   context.Configuration.GetSection("Actualizaciones"));

                    services.AddScoped<InicializadorBaseDatos>();

                    // One SesionActual for the whole process, so every form and control resolved
                    // from the container shares the same session.
                    services.AddSingleton<SesionActual>();

                    // Transient: every resolution returns a new instance, never a shared one.
                    services.AddTransient<UcInicio>();
                    services.AddTransient<UcFichaje>();
                    services.AddTransient<UcUsuarios>();
                    services.AddTransient<UcInformes>();
                    services.AddTransient<UcConfiguracion>();

                    services.AddTransient<FrmLogin>();
                    services.AddTransient<FrmPrincipal>();
                    services.AddTransient<FrmUsuario>();
                })
                .Build();
        }
    }
}
