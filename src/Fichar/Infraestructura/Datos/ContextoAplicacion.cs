/*
 * The EF Core context over users, clock records and absences. The provider is chosen where the
 * context is registered: SQL Server by default, PostgreSQL where configured; the model is the same.
 */
using Fichar.Dominio.Entidades;
using Microsoft.EntityFrameworkCore;

namespace Fichar.Infraestructura.Datos
{
    public class ContextoAplicacion : DbContext
    {
        public ContextoAplicacion(DbContextOptions<ContextoAplicacion> options)
            : base(options)
        {
        }

        public DbSet<Usuario> Usuarios => Set<Usuario>();

        public DbSet<RegistroJornada> RegistrosJornada => Set<RegistroJornada>();

        public DbSet<Ausencia> Ausencias => Set<Ausencia>();
    }
}
