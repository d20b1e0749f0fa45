/*
 * Records clock-in and clock-out movements and turns them into attendance figures. Fichar asks
 * ObtenerEstadoActual for the next movement, so entries and exits alternate, and stores it with
 * the local machine and Windows account. The same state calculation gives whether the worker is on
 * shift, time worked today and a missing-exit warning from a previous day. The report methods
 * group stored records by day, or by worker and day, and pair each entry with the exit that
 * directly follows it. ObtenerResumenInforme then totals those daily rows.
 */
using Fichar.Aplicacion.DTOs;
using Fichar.Aplicacion.Interfaces;
using Fichar.Aplicacion.Modelos;
using Fichar.Dominio.Entidades;
using Fichar.Dominio.Enumerados;
using Fichar.Dominio.Excepciones;

namespace Fichar.Aplicacion.Servicios;

public class ServicioRegistroJornada : IServicioRegistroJornada
{
    private readonly IRepositorioRegistroJornada _repositorioRegistroJornada;
    private readonly IRepositorioUsuario _repositorioUsuario;
    private readonly IProveedorIpPublica _proveedorIpPublica;

    public ServicioRegistroJornada(
        IRepositorioRegistroJornada repositorioRegistroJornada,
        IRepositorioUsuario repositorioUsuario,
        IProveedorIpPublica proveedorIpPublica)
    {
        _repositorioRegistroJornada = repositorioRegistroJornada;
        _repositorioUsuario = repositorioUsuario;
        _proveedorIpPublica = proveedorIpPublica;
    }

    public void Fichar(int usuarioId)
    {
        string? ipPublica = _proveedorIpPublica.ObtenerAsync().GetAwaiter().GetResult();
        var estadoActual = ObtenerEstadoActual(usuarioId);
        var usuarioWindows = $"{Environment.UserDomainName}\\{Environment.UserName}";

        var registro = new RegistroJornada
        {
            UsuarioId = usuarioId,
            FechaHora = DateTime.Now,
            TipoMovimiento = estadoActual.ProximoMovimiento,
            Dispositivo = Environment.MachineName,
            UsuarioWindows = usuarioWindows,
            IpPublica = ipPublica
        };

        _repositorioRegistroJornada.Crear(registro);
    }

    public List<RegistroJornada> ObtenerPorUsuario(int usuarioId)
    {
        return _repositorioRegistroJornada.ObtenerPorUsuario(usuarioId);
    }

    public List<RegistroJornada> ObtenerEntreFechas(DateTime fechaInicio, DateTime fechaFin)
    {
        return _repositorioRegistroJornada.ObtenerEntreFechas(fechaInicio, fechaFin);
    }

    /// <summary>
    /// Loads all of the worker's records and keeps only those dated today, in time order.
    /// CalcularTiempoTrabajadoHoy relies on that order to pair adjacent movements.
    /// </summary>
    private List<RegistroJornada> ObtenerPorUsuarioParaHoy(int usuarioId)
    {
        var hoy = DateTime.Today;

        return _repositorioRegistroJornada
            .ObtenerPorUsuario(usuarioId)
            .Where(r => r.FechaHora.Date == hoy)
            .OrderBy(r => r.FechaHora)
            .ToList();
    }

    /// <summary>
    /// Three outcomes. With no record at all, the next movement is an entry. With records today and
    /// a last movement that is an entry, the worker is on shift. Every other case means off shift,
    /// with a warning if an entry was left open on an earlier day.
    /// </summary>
    public EstadoJornada ObtenerEstadoActual(int usuarioId)
    {
        var ultimoRegistro = _repositorioRegistroJornada.ObtenerUltimoRegistro(usuarioId);

        if (ultimoRegistro == null)
        {
            return new EstadoJornada
            {
                DentroDeJornada = false,
                ProximoMovimiento = TipoMovimiento.Entrada,
                TextoBoton = "FICHAR ENTRADA",
                UltimoMovimiento = "Sin movimientos"
            };
        }

        var registrosHoy = ObtenerPorUsuarioParaHoy(usuarioId);

        // Both conditions are needed. An entry left open yesterday, with nothing today, must not
        // count as being on shift.
        if (registrosHoy.Count > 0 && ultimoRegistro.TipoMovimiento == TipoMovimiento.Entrada)
        {
            return new EstadoJornada
            {
                DentroDeJornada = true,
                ProximoMovimiento = TipoMovimiento.Salida,
                TextoBoton = "FICHAR SALIDA",
                UltimoMovimiento = $"Entrada - {ultimoRegistro.FechaHora:HH:mm}",
                TiempoTrabajadoHoy = CalcularTiempoTrabajadoHoy(registrosHoy)
            };
        }

        return new EstadoJornada
        {
            DentroDeJornada = false,
            ProximoMovimiento = TipoMovimiento.Entrada,
            TextoBoton = "FICHAR ENTRADA",
            UltimoMovimiento = registrosHoy.Count > 0
                ? $"Salida - {ultimoRegistro.FechaHora:HH:mm}"
                : string.Empty,
            TiempoTrabajadoHoy = CalcularTiempoTrabajadoHoy(registrosHoy),
            MensajeIncidencia = ultimoRegistro.TipoMovimiento == TipoMovimiento.Entrada && ultimoRegistro.FechaHora.Date < DateTime.Today
                ? $"Falta salida del día {ultimoRegistro.FechaHora:dd/MM/yyyy}"
                : string.Empty
        };
    }

    /// <summary>
    /// Adds up each entry that is immediately followed by an exit, and then an open final entry up
    /// to now. Example: entry 08:00, exit 12:00, entry 13:00, now 15:30 gives 4h plus 2h30, which
    /// is 6h30. An entry followed by another entry is skipped, so only the second entry pairs with
    /// the next exit. An empty list returns zero, because the loop bound is -1 and the last record
    /// is null.
    /// </summary>
    private TimeSpan CalcularTiempoTrabajadoHoy(List<RegistroJornada> registros)
    {
        var tiempo = TimeSpan.Zero;

        for (var i = 0; i < registros.Count - 1; i++)
        {
            if (registros[i].TipoMovimiento != TipoMovimiento.Entrada)
            {
                continue;
            }

            if (registros[i + 1].TipoMovimiento != TipoMovimiento.Salida)
            {
                continue;
            }

            tiempo += registros[i + 1].FechaHora - registros[i].FechaHora;
        }

        var ultimoRegistro = registros.LastOrDefault();
        if (ultimoRegistro?.TipoMovimiento == TipoMovimiento.Entrada)
        {
            tiempo += DateTime.Now - ultimoRegistro.FechaHora;
        }

        return tiempo;
    }

    /// <summary>
    /// A usuarioId of 0 selects the report for all workers. Any other value must match an existing
    /// user.
    /// </summary>
    public List<InformeJornadaDto> ObtenerInforme(int usuarioId, DateTime desde, DateTime hasta)
    {
        if (usuarioId == 0)
        {
            return ObtenerInformeTodos(desde, hasta);
        }

        return ObtenerInformeUsuario(usuarioId, desde, hasta);
    }

    private List<InformeJornadaDto> ObtenerInformeTodos(DateTime desde, DateTime hasta)
    {
        // Loads every record and filters in memory. Only calendar dates are compared, so both ends
        // of the range are inclusive whatever their time of day.
        var registros = _repositorioRegistroJornada
            .ObtenerTodos()
            .Where(x => x.FechaHora.Date >= desde.Date && x.FechaHora.Date <= hasta.Date)
            .OrderBy(x => x.FechaHora)
            .ToList();

        var resultado = new List<InformeJornadaDto>();

        // One row per worker and calendar day. GroupBy never yields an empty group, so First and
        // Last below cannot fail.
        foreach (var grupo in registros.GroupBy(x => new { x.UsuarioId, Fecha = x.FechaHora.Date }))
        {
            var movimientos = grupo.OrderBy(x => x.FechaHora).ToList();
            // Login and name come from the Usuario of the group's first record.
            var usuario = movimientos.First().Usuario;

            var entradas = movimientos
                .Where(x => x.TipoMovimiento == TipoMovimiento.Entrada)
                .ToList();

            var salidas = movimientos
                .Where(x => x.TipoMovimiento == TipoMovimiento.Salida)
                .ToList();

            var incidencias = ObtenerIncidencias(movimientos);
            var movimientosLista = ObtenerMovimientos(movimientos);

            resultado.Add(new InformeJornadaDto
            {
                Login = usuario.Login,
                NombreCompleto = $"{usuario.Nombre} {usuario.Apellidos}",
                Fecha = grupo.Key.Fecha,
                PrimeraEntrada = entradas.FirstOrDefault()?.FechaHora.TimeOfDay,
                UltimaSalida = salidas.LastOrDefault()?.FechaHora.TimeOfDay,
                HorasTrabajadas = CalcularTiempoTrabajado(movimientos),
                Incidencias = incidencias,
                Movimientos = movimientosLista
            });
        }

        // Rows are sorted by date, then full name, because grouping by worker and day does not
        // give that order.
        return resultado
            .OrderBy(x => x.Fecha)
            .ThenBy(x => x.NombreCompleto)
            .ToList();
    }

    private List<InformeJornadaDto> ObtenerInformeUsuario(int usuarioId, DateTime desde, DateTime hasta)
    {
        // Throws UsuarioNoEncontradoException before any records are read if the user does not
        // exist.
        var usuario = _repositorioUsuario.ObtenerPorId(usuarioId)
                     ?? throw new UsuarioNoEncontradoException(usuarioId);

        var registros = _repositorioRegistroJornada
            .ObtenerPorUsuario(usuarioId)
            .Where(x => x.FechaHora.Date >= desde.Date && x.FechaHora.Date <= hasta.Date)
            .OrderBy(x => x.FechaHora)
            .ToList();

        var resultado = new List<InformeJornadaDto>();

        // Records are already in time order, and LINQ GroupBy keeps the order in which keys first
        // appear. Rows therefore come out in date order without another sort.
        foreach (var grupo in registros.GroupBy(x => x.FechaHora.Date))
        {
            var movimientos = grupo.OrderBy(x => x.FechaHora).ToList();

            var entradas = movimientos
                .Where(x => x.TipoMovimiento == TipoMovimiento.Entrada)
                .ToList();

            var salidas = movimientos
                .Where(x => x.TipoMovimiento == TipoMovimiento.Salida)
                .ToList();

            var horasTrabajadas = CalcularTiempoTrabajado(movimientos);
            var incidencias = ObtenerIncidencias(movimientos);
            var movimientosLista = ObtenerMovimientos(movimientos);

            resultado.Add(new InformeJornadaDto
            {
                Login = usuario.Login,
                NombreCompleto = $"{usuario.Nombre} {usuario.Apellidos}",
                Fecha = grupo.Key,
                PrimeraEntrada = entradas.FirstOrDefault()?.FechaHora.TimeOfDay,
                UltimaSalida = salidas.LastOrDefault()?.FechaHora.TimeOfDay,
                HorasTrabajadas = horasTrabajadas,
                Incidencias = incidencias,
                Movimientos = movimientosLista
            });
        }

        return resultado;
    }

    /// <summary>
    /// Uses the same pairing as CalcularTiempoTrabajadoHoy but adds nothing for an open final
    /// entry. A day ending in an entry counts only its closed pairs, and ObtenerIncidencias flags
    /// it.
    /// </summary>
    private TimeSpan CalcularTiempoTrabajado(List<RegistroJornada> movimientos)
    {
        var tiempoTrabajado = TimeSpan.Zero;

        for (var i = 0; i < movimientos.Count - 1; i++)
        {
            if (movimientos[i].TipoMovimiento != TipoMovimiento.Entrada)
            {
                continue;
            }

            if (movimientos[i + 1].TipoMovimiento != TipoMovimiento.Salida)
            {
                continue;
            }

            tiempoTrabajado += movimientos[i + 1].FechaHora - movimientos[i].FechaHora;
        }

        return tiempoTrabajado;
    }

    /// <summary>
    /// The only incidence detected is a day whose last movement is an entry. The caller always
    /// passes a non-empty group.
    /// </summary>
    private List<string> ObtenerIncidencias(List<RegistroJornada> movimientos)
    {
        var incidencias = new List<string>();

        if (movimientos.Last().TipoMovimiento == TipoMovimiento.Entrada)
        {
            incidencias.Add("Falta salida");
        }

        return incidencias;
    }

    /// <summary>
    /// Each movement is formatted as time and enum name, for example "08:00 - Entrada", in the
    /// order given.
    /// </summary>
    private List<string> ObtenerMovimientos(List<RegistroJornada> movimientos)
    {
        return movimientos
            .Select(x => $"{x.FechaHora:HH:mm} - {x.TipoMovimiento}")
            .ToList();
    }

    private string ObtenerAviso(List<RegistroJornada> movimientos)
    {
        return string.Empty;
    }

    /// <summary>
    /// Builds the full report and folds it. Hours are summed over every row, and a row counts as
    /// one incidence when its Incidencia text is not blank.
    /// </summary>
    public ResumenInformeDto ObtenerResumenInforme(int usuarioId, DateTime desde, DateTime hasta)
    {
        var registros = ObtenerInforme(usuarioId, desde, hasta);
        var horas = TimeSpan.Zero;
        var incidencias = 0;

        foreach (var r in registros)
        {
            if (!string.IsNullOrWhiteSpace(r.Incidencia))
            {
                incidencias++;
            }

            horas += r.HorasTrabajadas;
        }

        return new ResumenInformeDto
        {
            DiasTrabajados = registros
                .Select(x => x.Fecha)
                .Distinct()
                .Count(),
            HorasTrabajadas = horas,
            Incidencias = incidencias
        };
    }
}
