/*
 * Reports: ObtenerInforme and ObtenerResumenInforme over the real repositories, and UcInformes.
 */
using Fichar.Aplicacion.DTOs;
using Fichar.Aplicacion.Interfaces;
using Fichar.Dominio.Entidades;
using Fichar.Dominio.Enumerados;
using Fichar.Dominio.Excepciones;
using Fichar.Presentacion.UserControls;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace Fichar.Tests;

/// <summary>
/// Tests the per-day report from ObtenerInforme, the totals from ObtenerResumenInforme, and the
/// UcInformes control. Most tests share the data set that Registrar builds around the fixed date
/// Dia. A report row covers one user on one day, with worked hours, first entry, last exit,
/// movement texts and incidences. The summary adds those rows up over a range, and a user id of 0
/// asks for every user.
/// </summary>
public class InformesTests
{
    /// <summary>
    /// A fixed date keeps the expected rows and day boundaries independent of the day the tests
    /// run.
    /// </summary>
    private static readonly DateTime Dia = new(2026, 3, 2);

    /// <summary>
    /// Ana: a day before the range, a day with paired and unpaired movements, a day ending in an
    /// entry, a late pair on the last day of the range and a day after it. Luis: one pair on Dia.
    /// </summary>
    private static (Usuario Ana, Usuario Luis) Registrar(Entorno entorno)
    {
        var ana = entorno.CrearUsuario("ana", "Ana", "Ruiz");
        var luis = entorno.CrearUsuario("luis", "Luis", "Gil");
        // Places each movement at the given hour and minute after the day's midnight.
        void Movimiento(Usuario usuario, DateTime dia, int hora, int minuto, TipoMovimiento tipo) =>
            entorno.Registrar(usuario, dia.AddHours(hora).AddMinutes(minuto), tipo);

        Movimiento(ana, Dia.AddDays(-1), 9, 0, TipoMovimiento.Entrada);
        Movimiento(ana, Dia.AddDays(-1), 10, 0, TipoMovimiento.Salida);
        Movimiento(ana, Dia, 8, 0, TipoMovimiento.Entrada);
        Movimiento(ana, Dia, 8, 30, TipoMovimiento.Entrada);
        Movimiento(ana, Dia, 12, 0, TipoMovimiento.Salida);
        Movimiento(ana, Dia, 12, 5, TipoMovimiento.Salida);
        Movimiento(ana, Dia, 13, 0, TipoMovimiento.Entrada);
        Movimiento(ana, Dia, 15, 0, TipoMovimiento.Salida);
        Movimiento(ana, Dia.AddDays(1), 9, 0, TipoMovimiento.Entrada);
        Movimiento(ana, Dia.AddDays(2), 23, 0, TipoMovimiento.Entrada);
        Movimiento(ana, Dia.AddDays(2), 23, 59, TipoMovimiento.Salida);
        Movimiento(ana, Dia.AddDays(3), 8, 0, TipoMovimiento.Entrada);
        Movimiento(ana, Dia.AddDays(3), 9, 0, TipoMovimiento.Salida);
        Movimiento(luis, Dia, 7, 0, TipoMovimiento.Entrada);
        Movimiento(luis, Dia, 8, 0, TipoMovimiento.Salida);
        return (ana, luis);
    }

    [Fact]
    public void ObtenerInforme_DeUnUsuario_IncluyeAmbosExtremosYCuentaSoloParesEntradaSalida()
    {
        using var entorno = new Entorno();
        var (ana, _) = Registrar(entorno);

        // Although the range starts at Dia 12:00, Dia's 08:00 entry still appears, and the end at
        // Dia+2 midnight still takes that day's 23:00 pair. The range therefore works by whole
        // dates, with both ends included.
        var informe = entorno.Obtener<IServicioRegistroJornada>().ObtenerInforme(ana.Id, Dia.AddHours(12), Dia.AddDays(2));

        Assert.Equal(new[] { Dia, Dia.AddDays(1), Dia.AddDays(2) }, informe.Select(x => x.Fecha).ToArray());
        Assert.All(informe, x => Assert.Equal(("ana", "Ana Ruiz"), (x.Login, x.NombreCompleto)));
        // Worked trace for Dia: 08:30–12:00 is 3:30 and 13:00–15:00 is 2:00, giving 5:30. The
        // 08:00 entry and the 12:05 exit have no partner, yet 08:00 still shows as the first
        // entry.
        Assert.Equal(new TimeSpan(5, 30, 0), informe[0].HorasTrabajadas);
        Assert.Equal(("08:00", "15:00", "05:30"), (informe[0].PrimeraEntradaTexto, informe[0].UltimaSalidaTexto, informe[0].HorasTrabajadasTexto));
        Assert.Equal("08:30 - Entrada", informe[0].Movimientos[1]);
        Assert.Empty(informe[0].Incidencias);
        // Dia+1 holds only the 09:00 entry, so it shows zero hours, no last exit, one "Falta
        // salida" incidence and the marker "⚠ 1".
        Assert.Equal(new[] { "Falta salida" }, informe[1].Incidencias.ToArray());
        Assert.Equal((TimeSpan.Zero, "⚠ 1", null), (informe[1].HorasTrabajadas, informe[1].Incidencia, informe[1].UltimaSalida));
        // The 23:00 entry and 23:59 exit give 59 minutes.
        Assert.Equal(TimeSpan.FromMinutes(59), informe[2].HorasTrabajadas);
    }

    [Fact]
    public void ObtenerInforme_DeTodos_UnaFilaPorUsuarioYDiaOrdenadaPorFechaYNombre()
    {
        using var entorno = new Entorno();
        Registrar(entorno);
        using var ambito = entorno.Host.Services.CreateScope();

        // Id 0 returns all users. Rows are ordered by date and then full name, and Ana's days
        // outside the range (Dia−1 and Dia+3) are left out.
        var informe = ambito.ServiceProvider.GetRequiredService<IServicioRegistroJornada>().ObtenerInforme(0, Dia, Dia.AddDays(1));

        Assert.Equal(new[] { (Dia, "Ana Ruiz"), (Dia, "Luis Gil"), (Dia.AddDays(1), "Ana Ruiz") },
            informe.Select(x => (x.Fecha, x.NombreCompleto)).ToArray());
        // Luis's 07:00–08:00 pair gives one hour.
        Assert.Equal(("luis", TimeSpan.FromHours(1)), (informe[1].Login, informe[1].HorasTrabajadas));
    }

    [Fact]
    public void ObtenerInforme_DeUnUsuarioInexistente_LanzaUsuarioNoEncontrado()
    {
        using var entorno = new Entorno();

        Assert.Throws<UsuarioNoEncontradoException>(() =>
            entorno.Obtener<IServicioRegistroJornada>().ObtenerInforme(9999, Dia, Dia));
    }

    [Fact]
    public void ObtenerResumenInforme_SumaDiasHorasEIncidencias()
    {
        using var entorno = new Entorno();
        var (ana, _) = Registrar(entorno);

        // Worked trace: Dia, Dia+1 and Dia+2 count as three days, even though Dia+1 has only an
        // open entry. Hours are 5:30 + 0 + 0:59 = 6:29, and the single incidence comes from Dia+1.
        var resumen = entorno.Obtener<IServicioRegistroJornada>().ObtenerResumenInforme(ana.Id, Dia, Dia.AddDays(2));

        Assert.Equal((3, new TimeSpan(6, 29, 0), 1), (resumen.DiasTrabajados, resumen.HorasTrabajadas, resumen.Incidencias));
    }

    [Fact]
    public void UcInformes_AlCargar_MuestraElMesActualDelUsuarioConectado()
    {
        using var entorno = new Entorno();
        var ana = entorno.IniciarSesion(entorno.CrearUsuario("ana", "Ana", "Ruiz"));
        var luis = entorno.CrearUsuario("luis", "Luis", "Gil");
        // The entry on the previous month's last day must fall outside the default range, and
        // Luis's entry today must not appear. That leaves exactly one row for the signed-in user
        // today.
        var primeroDeMes = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        entorno.Registrar(ana, primeroDeMes.AddDays(-1).AddHours(9), TipoMovimiento.Entrada);
        entorno.Registrar(ana, DateTime.Today.AddSeconds(1), TipoMovimiento.Entrada);
        entorno.Registrar(ana, DateTime.Today.AddSeconds(61), TipoMovimiento.Salida);
        entorno.Registrar(luis, DateTime.Today.AddSeconds(1), TipoMovimiento.Entrada);

        using var form = Formularios.Mostrar(entorno.Obtener<UcInformes>());

        var control = form.Controls[0];
        var combo = Formularios.Campo<ComboBox>(control, "cboUsuarios");
        // The user combo is expected to start on the signed-in user and to be disabled.
        Assert.Equal(ana.Id, combo.SelectedValue);
        Assert.False(combo.Enabled);
        Assert.Equal(primeroDeMes, Formularios.Campo<DateTimePicker>(control, "dtpDesde").Value.Date);
        Assert.Equal(DateTime.Today, Formularios.Campo<DateTimePicker>(control, "dtpHasta").Value.Date);
        var fila = Assert.Single(Formularios.Campo<DataGridView>(control, "dgvInforme").Rows.Cast<DataGridViewRow>());
        Assert.Equal((DateTime.Today, "Ana Ruiz"), (((InformeJornadaDto)fila.DataBoundItem).Fecha, ((InformeJornadaDto)fila.DataBoundItem).NombreCompleto));
        Assert.Equal("Días trabajados: 1", Formularios.Campo<Label>(control, "lblDiasTrabajados").Text);
        // The one-minute pair today shows as 00:01.
        Assert.Equal("Horas trabajadas: 00:01", Formularios.Campo<Label>(control, "lblHorasTrabajadas").Text);
    }
}
