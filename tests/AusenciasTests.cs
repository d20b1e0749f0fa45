/*
 * Absences: ServicioAusencia over RepositorioAusencia.
 */
using Fichar.Aplicacion.Interfaces;
using Fichar.Dominio.Entidades;
using Fichar.Dominio.Excepciones;
using Xunit;

namespace Fichar.Tests;

public class AusenciasTests
{
    /// <summary>
    /// A fixed day at midnight. Each case shifts it by days or hours.
    /// </summary>
    private static readonly DateTime Dia = new(2026, 3, 2);

    [Fact]
    public void CrearActualizarYEliminar()
    {
        using var entorno = new Entorno();
        var ana = entorno.CrearUsuario("ana", "Ana");
        var servicio = entorno.Obtener<IServicioAusencia>();

        // Crear returns the new id, which is then used to read the absence back.
        var id = servicio.Crear(new Ausencia { UsuarioId = ana.Id, FechaInicio = Dia, FechaFin = Dia.AddDays(2) });
        var ausencia = servicio.ObtenerPorId(id);
        ausencia.FechaInicio = Dia.AddDays(1);
        ausencia.FechaFin = Dia.AddDays(4);
        servicio.Actualizar(ausencia);

        // Exactly one absence after the update shows that Actualizar changed the stored row
        // instead of adding another.
        var guardada = Assert.Single(servicio.ObtenerPorUsuario(ana.Id));
        Assert.Equal((Dia.AddDays(1), Dia.AddDays(4)), (guardada.FechaInicio, guardada.FechaFin));
        servicio.Eliminar(id);
        // The database is fresh for each test, so removing the only absence leaves none.
        Assert.Empty(servicio.ObtenerTodas());
    }

    [Fact]
    public void Validar_RechazaFinAnteriorYSolapesConOtraDelMismoUsuario()
    {
        using var entorno = new Entorno();
        var ana = entorno.CrearUsuario("ana", "Ana");
        var luis = entorno.CrearUsuario("luis", "Luis");
        var servicio = entorno.Obtener<IServicioAusencia>();
        servicio.Crear(new Ausencia { UsuarioId = ana.Id, FechaInicio = Dia, FechaFin = Dia.AddDays(2) });

        // The end, day 8, comes before the start, day 9, so the range is rejected.
        Assert.Throws<RangoFechasInvalidoException>(() =>
            servicio.Crear(new Ausencia { UsuarioId = ana.Id, FechaInicio = Dia.AddDays(9), FechaFin = Dia.AddDays(8) }));
        // The existing absence ends on day 2 at 00:00 and the new one starts on day 2 at 20:00. It
        // still clashes, so overlap is judged by calendar day rather than by time.
        Assert.Throws<AusenciaSolapadaException>(() =>
            servicio.Crear(new Ausencia { UsuarioId = ana.Id, FechaInicio = Dia.AddDays(2).AddHours(20), FechaFin = Dia.AddDays(5) }));
        // A one-day absence on day 3, the day right after the first one ends, is accepted.
        // Adjacent days do not overlap, and a start equal to the end is valid.
        servicio.Crear(new Ausencia { UsuarioId = ana.Id, FechaInicio = Dia.AddDays(3), FechaFin = Dia.AddDays(3) });
        // The same range for another user is allowed, since clashes are only checked within one
        // user.
        servicio.Crear(new Ausencia { UsuarioId = luis.Id, FechaInicio = Dia, FechaFin = Dia.AddDays(2) });

        // Three absences: two for ana and one for luis. The rejected ones were never stored.
        Assert.Equal(3, servicio.ObtenerTodas().Count);
    }

    [Fact]
    public void Actualizar_NoSeSolapaConsigoMisma()
    {
        using var entorno = new Entorno();
        var ana = entorno.CrearUsuario("ana", "Ana");
        var servicio = entorno.Obtener<IServicioAusencia>();
        var ausencia = servicio.ObtenerPorId(
            servicio.Crear(new Ausencia { UsuarioId = ana.Id, FechaInicio = Dia, FechaFin = Dia.AddDays(2) }));

        // Extending the range must not count as a clash with the absence's own stored row.
        ausencia.FechaFin = Dia.AddDays(3);
        servicio.Actualizar(ausencia);

        Assert.Equal(Dia.AddDays(3), Assert.Single(servicio.ObtenerTodas()).FechaFin);
    }

    [Fact]
    public void EstaAusente_CuentaAmbosExtremos()
    {
        using var entorno = new Entorno();
        var ana = entorno.CrearUsuario("ana", "Ana");
        var servicio = entorno.Obtener<IServicioAusencia>();
        // The absence runs from day 0 at 10:00 to day 2 at 08:00.
        servicio.Crear(new Ausencia { UsuarioId = ana.Id, FechaInicio = Dia.AddHours(10), FechaFin = Dia.AddDays(2).AddHours(8) });

        // Midnight of day 0 comes before the 10:00 start but still counts, because whole days are
        // compared.
        Assert.True(servicio.EstaAusente(ana.Id, Dia));
        // 23:00 on day 2 is after the 08:00 end but is still inside the last day.
        Assert.True(servicio.EstaAusente(ana.Id, Dia.AddDays(2).AddHours(23)));
        // The day before and the day after fall outside the range.
        Assert.False(servicio.EstaAusente(ana.Id, Dia.AddDays(-1).AddHours(23)));
        Assert.False(servicio.EstaAusente(ana.Id, Dia.AddDays(3)));
    }
}
