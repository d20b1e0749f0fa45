/*
 * Shows a clock-in report for one employee, or for all of them under an entry with Id 0, over a
 * chosen date range. It can export that report to an .xlsx workbook. On Load, the control prepares
 * the grid, fills the user list and picks the current month, then runs the same query path as the
 * search button. btnConsultar_Click asks IServicioRegistroJornada for a List<InformeJornadaDto>
 * and binds it to the grid. CargarResumen then fills the three summary labels from that list.
 * Selecting a row shows that day's incidences and movements in the right-hand panel. ExportarExcel
 * reads the bound list and the summary label texts, so it reflects the last query run.
 */
using ClosedXML.Excel;
using Fichar.Aplicacion.DTOs;
using Fichar.Aplicacion.Interfaces;
using Fichar.Aplicacion.Modelos;
using System.Data;
using System.Diagnostics;

namespace Fichar.Presentacion.UserControls;

/// <summary>
/// User control that combines a filter bar, a summary band, the report grid and a hidden detail
/// panel docked to the right.
/// </summary>
public class UcInformes : UserControl
{
    /// <summary>
    /// Supplies the report rows for a user id and date range.
    /// </summary>
    private readonly IServicioRegistroJornada _servicioRegistroJornada;
    /// <summary>
    /// Supplies the user list shown in cboUsuarios.
    /// </summary>
    private readonly IServicioUsuario _servicioUsuario;
    /// <summary>
    /// Provides the logged-in user's id, which is preselected, and the administrator flag, which
    /// decides whether the user list can be changed.
    /// </summary>
    private readonly SesionActual _sesionActual;

    private TableLayoutPanel tableLayoutPanelPrincipal;
    private GroupBox gbFiltros;
    private TableLayoutPanel tableLayoutPanelFiltros;
    private Label lblUsuario;
    private ComboBox cboUsuarios;
    private Label lblDesde;
    private DateTimePicker dtpDesde;
    private Label lblHasta;
    private DateTimePicker dtpHasta;
    private GroupBox gbResumen;
    private TableLayoutPanel tableLayoutPanelResumen;
    private Label lblDiasTrabajados;
    private Label lblHorasTrabajadas;
    private Label lblIncidencias;
    private DataGridView dgvInforme;
    private FontAwesome.Sharp.IconButton btnConsultar;
    private DataGridViewTextBoxColumn colNombreCompleto;
    private DataGridViewTextBoxColumn colFecha;
    private DataGridViewTextBoxColumn colPrimeraEntrada;
    private DataGridViewTextBoxColumn colUltimaSalida;
    private DataGridViewTextBoxColumn colHorasTrabajadas;
    private DataGridViewTextBoxColumn colIncidencia;
    private Panel pnlDetalle;
    private Label lblDetalleTitulo;
    private ListBox lstMovimientos;
    private ListBox lstIncidencias;
    private GroupBox grpMovimientos;
    private GroupBox grpIncidencias;
    private Panel pnlTitulo;
    private FontAwesome.Sharp.IconButton btnExcel;
    private Label lblTitulo;
    private System.ComponentModel.IContainer? components = null;

    /// <summary>
    /// Builds the controls first so the Load handler is wired, then keeps the services; nothing
    /// queries them until Load runs.
    /// </summary>
    public UcInformes(
        IServicioRegistroJornada servicioRegistroJornada,
        IServicioUsuario servicioUsuario,
        SesionActual sesionActual)
    {
        InitializeComponent();

        _servicioRegistroJornada = servicioRegistroJornada;
        _servicioUsuario = servicioUsuario;
        _sesionActual = sesionActual;
    }

    /// <summary>
    /// The order matters: the grid is configured before any binding, and the combo must have a
    /// selected value before the query, because btnConsultar_Click returns early without one.
    /// </summary>
    private void UcInformes_Load(object? sender, EventArgs e)
    {
        ConfigurarGrid();
        CargarUsuarios();

        // The range defaults to the first of the current month through today; on the 17th, Desde
        // becomes the 1st and Hasta the 17th.
        dtpDesde.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        dtpHasta.Value = DateTime.Today;

        btnConsultar.PerformClick();
    }
    /// <summary>
    /// Binds the users by Id and NombreCompleto and puts an extra entry with Id 0 at the top;
    /// CargarResumen treats 0 as the all-users case.
    /// </summary>
    private void CargarUsuarios()
    {
        cboUsuarios.DisplayMember = "NombreCompleto";
        cboUsuarios.ValueMember = "Id";

        var usuarios = _servicioUsuario.ObtenerParaListado();

        usuarios.Insert(
            0,
            new UsuarioListadoDto
            {
                Id = 0,
                NombreCompleto = "Todos los usuarios"
            });

        cboUsuarios.DataSource = usuarios;
        // Preselects the logged-in user; only administrators can then pick another entry, because
        // the combo is disabled for everyone else.
        cboUsuarios.SelectedValue = _sesionActual.UsuarioId;

        cboUsuarios.Enabled = _sesionActual.EsAdministrador;
    }

    /// <summary>
    /// Sets up a read-only, single full-row selection grid whose selection colours equal its normal
    /// colours, so a selected row looks unchanged; the detail panel is what shows the choice.
    /// </summary>
    private void ConfigurarGrid()
    {
        dgvInforme.AutoGenerateColumns = false;
        dgvInforme.RowHeadersVisible = false;
        dgvInforme.MultiSelect = false;
        dgvInforme.ReadOnly = true;
        dgvInforme.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

        dgvInforme.EnableHeadersVisualStyles = false;
        dgvInforme.ColumnHeadersDefaultCellStyle.SelectionBackColor =
            dgvInforme.ColumnHeadersDefaultCellStyle.BackColor;
        dgvInforme.ColumnHeadersDefaultCellStyle.SelectionForeColor =
            dgvInforme.ColumnHeadersDefaultCellStyle.ForeColor;

        dgvInforme.AllowUserToResizeColumns = false;
        dgvInforme.AllowUserToResizeRows = false;
        dgvInforme.DefaultCellStyle.SelectionBackColor =
            dgvInforme.DefaultCellStyle.BackColor;

        dgvInforme.DefaultCellStyle.SelectionForeColor =
            dgvInforme.DefaultCellStyle.ForeColor;

        // Incidence text is always dark red and bold, whether or not the row is selected.
        colIncidencia.DefaultCellStyle.ForeColor = Color.DarkRed;
        colIncidencia.DefaultCellStyle.Font =
            new Font(dgvInforme.Font, FontStyle.Bold);
        colIncidencia.DefaultCellStyle.SelectionBackColor =
            colIncidencia.DefaultCellStyle.BackColor;

        colIncidencia.DefaultCellStyle.SelectionForeColor =
            colIncidencia.DefaultCellStyle.ForeColor;

        // Fixes every column width on top of the grid-wide resize setting above.
        foreach (DataGridViewColumn columna in dgvInforme.Columns)
        {
            columna.Resizable = DataGridViewTriState.False;
        }
    }
    private void btnConsultar_Click(object? sender, EventArgs e)
    {
        // Nothing is queried while the combo has no selection.
        if (cboUsuarios.SelectedValue == null)
        {
            return;
        }
        var usuarioId =
        Convert.ToInt32(cboUsuarios.SelectedValue);

        var informe =
            _servicioRegistroJornada.ObtenerInforme(
                usuarioId,
                dtpDesde.Value,
                dtpHasta.Value);

        // Clearing the source first makes the grid rebind from scratch and raise
        // DataBindingComplete again, even if the same list instance comes back.
        dgvInforme.DataSource = null;
        dgvInforme.DataSource = informe;

        CargarResumen(informe);
    }
    /// <summary>
    /// Fills the summary labels from the rows just bound, then hides the detail panel so it never
    /// shows a day from a previous query.
    /// </summary>
    private void CargarResumen(
    List<InformeJornadaDto> informe)
    {
        // With the Id 0 entry, rows can belong to several people, so the count is labelled as
        // workdays rather than days worked; the unboxing cast relies on the Id values being int.
        if ((int)cboUsuarios.SelectedValue == 0)
        {
            lblDiasTrabajados.Text =
                $"Jornadas: {informe.Count}";
        }
        else
        {
            lblDiasTrabajados.Text =
            $"Días trabajados: {informe.Count}";
        }
        
        // Counts rows whose single Incidencia text is non-blank; the detail panel and the export
        // use the Incidencias list instead.
        var totalIncidencias =
            informe.Count(
            x => !string.IsNullOrWhiteSpace(
                x.Incidencia));

        lblIncidencias.Text =
            $"Incidencias: {totalIncidencias}";


        TimeSpan totalHoras =
            TimeSpan.Zero;

        foreach (var item in informe)
        {
            totalHoras += item.HorasTrabajadas;
        }


        // The hours use the truncated total hours plus the minute part, so 8:15 plus 7:50 gives
        // "16:05" and 27.5 hours gives "27:30"; past 99 hours the hour part grows to three digits.
        lblHorasTrabajadas.Text =
            $"Horas trabajadas: " +
            $"{(int)totalHoras.TotalHours:D2}:" +
            $"{totalHoras.Minutes:D2}";

        dgvInforme.ClearSelection();

        pnlDetalle.Visible = false;
    }

    /// <summary>
    /// Runs after every rebind and tints the incidence cell of each row with a non-blank
    /// Incidencia; rows not bound to an InformeJornadaDto are left alone.
    /// </summary>
    private void dgvInforme_DataBindingComplete(object? sender, DataGridViewBindingCompleteEventArgs e)
    {
        foreach (DataGridViewRow row in dgvInforme.Rows)
        {
            if (row.DataBoundItem is not InformeJornadaDto item)
            {
                continue;
            }

            if (!string.IsNullOrWhiteSpace(item.Incidencia))
            {
                // nameof yields "colIncidencia", which matches the column Name set in
                // InitializeComponent; renaming the field alone would break this lookup.
                var cell = row.Cells[nameof(colIncidencia)];

                cell.Style.BackColor =
                    Color.MistyRose;

                cell.Style.ForeColor =
                    Color.DarkRed;

                cell.Style.SelectionBackColor =
                    Color.MistyRose;

                cell.Style.SelectionForeColor =
                    Color.DarkRed;

                cell.Style.Font =
                    new Font(
                        dgvInforme.Font,
                        FontStyle.Bold);
            }
        }
        // Clearing the current cell leaves no row preselected; SelectionChanged then sees no
        // current row and keeps the detail panel hidden.
        dgvInforme.CurrentCell = null;
        dgvInforme.ClearSelection();
    }

    /// <summary>
    /// Fills the detail panel with the name and the date as dd/MM/yyyy, each incidence prefixed
    /// with a warning sign, and the raw movement strings.
    /// </summary>
    private void MostrarDetalle(
        InformeJornadaDto informe)
    {
        lblDetalleTitulo.Text =
            informe.NombreCompleto +
            Environment.NewLine +
            $"{informe.Fecha:dd/MM/yyyy}";

        lstIncidencias.Items.Clear();

        foreach (var incidencia in informe.Incidencias)
        {
            lstIncidencias.Items.Add(
                "⚠ " + incidencia);
        }

        lstMovimientos.Items.Clear();

        foreach (var movimiento in informe.Movimientos)
        {
            lstMovimientos.Items.Add(movimiento);
        }

        // The placeholder is added after the loop, so it appears only when the day has no
        // incidences.
        if (informe.Incidencias.Count == 0)
        {
            lstIncidencias.Items.Add(
                "Sin incidencias");
        }
    }
    /// <summary>
    /// Shows the detail panel only when the current row is bound to a report item and hides it in
    /// every other case, including after a rebind.
    /// </summary>
    private void dgvInforme_SelectionChanged(
    object? sender,
    EventArgs e)
    {
        if (dgvInforme.CurrentRow == null)
        {
            pnlDetalle.Visible = false;
            return;
        }

        if (dgvInforme.CurrentRow.DataBoundItem
            is not InformeJornadaDto informe)
        {
            pnlDetalle.Visible = false;
            return;
        }

        pnlDetalle.Visible = true;

        MostrarDetalle(informe);
    }
    private void btnExcel_Click(object sender, EventArgs e)
    {
        ExportarExcel();
    }

    /// <summary>
    /// Builds four sheets from the bound list: the per-day rows, a copy of the summary labels, one
    /// row per day with incidences, and one row per movement.
    /// </summary>
    private void ExportarExcel()
    {
        // With no grid rows, the user gets a message and no file dialog.
        if (dgvInforme.Rows.Count == 0)
        {
            MessageBox.Show(
                "No hay datos para exportar.",
                "Excel",
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);

            return;
        }

        using SaveFileDialog sfd = new()
        {
            Filter = "Excel (*.xlsx)|*.xlsx",
            FileName = $"Informe_{DateTime.Now:yyyyMMdd}.xlsx"
        };

        // Cancelling the dialog ends the export without writing anything.
        if (sfd.ShowDialog() != DialogResult.OK)
        {
            return;
        }

        // The export reads the list that btnConsultar_Click bound, not the grid cells, so the
        // grid's styling plays no part here.
        if (dgvInforme.DataSource is not List<InformeJornadaDto> datos)
        {
            MessageBox.Show(
                "No se han encontrado datos para exportar.",
                "Excel",
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning);

            return;
        }

        using var workbook = new XLWorkbook();
        var worksheet = workbook.Worksheets.Add("Informe");

        // Row cursor for the first sheet: row 1 is the header and the data starts at row 2.
        int fila = 1;

        worksheet.Cell(fila, 1).Value = "Usuario";
        worksheet.Cell(fila, 2).Value = "Fecha";
        worksheet.Cell(fila, 3).Value = "Primera entrada";
        worksheet.Cell(fila, 4).Value = "Última salida";
        worksheet.Cell(fila, 5).Value = "Horas trabajadas";
        worksheet.Cell(fila, 6).Value = "Incidencias";

        var cabecera = worksheet.Range(fila, 1, fila, 6);

        cabecera.Style.Font.Bold = true;
        cabecera.Style.Fill.BackgroundColor = XLColor.LightSteelBlue;

        fila++;

        foreach (var item in datos)
        {
            worksheet.Cell(fila, 1).Value = item.NombreCompleto;
            worksheet.Cell(fila, 2).Value = item.Fecha;
            worksheet.Cell(fila, 2).Style.DateFormat.Format = "dd/MM/yyyy";

            worksheet.Cell(fila, 3).Value = item.PrimeraEntradaTexto;
            worksheet.Cell(fila, 4).Value = item.UltimaSalidaTexto;
            worksheet.Cell(fila, 5).Value = item.HorasTrabajadasTexto;

            // Several incidences go into one cell, one per line; a day without incidences gets an
            // empty cell.
            worksheet.Cell(fila, 6).Value =
                item.Incidencias.Count == 0
                ? string.Empty
                : string.Join(
                    Environment.NewLine,
                    item.Incidencias);

            // Days with incidences get the whole row, columns 1 to 6, shaded pink.
            if (item.Incidencias.Any())
            {
                worksheet.Range(fila, 1, fila, 6)
                    .Style.Fill.BackgroundColor =
                        XLColor.LightPink;
            }

            fila++;
        }

        // The used range covers the header and all data rows, so the filter buttons sit on the
        // header row.
        worksheet.RangeUsed().SetAutoFilter();
        worksheet.Columns().AdjustToContents();

        var worksheetResumen =
            workbook.Worksheets.Add("Resumen");

        worksheetResumen.Cell("A1").Value =
            "Días trabajados";
        worksheetResumen.Cell("A2").Value =
            "Horas trabajadas";
        worksheetResumen.Cell("A3").Value =
            "Incidencias";

        // The label texts are copied verbatim, so B1 holds the full text, such as "Días
        // trabajados: 5", including the caption that A1 repeats.
        worksheetResumen.Cell("B1").Value =
            lblDiasTrabajados.Text;
        worksheetResumen.Cell("B2").Value =
            lblHorasTrabajadas.Text;
        worksheetResumen.Cell("B3").Value =
            lblIncidencias.Text;

        worksheetResumen.Columns().AdjustToContents();

        var worksheetIncidencias =
            workbook.Worksheets.Add("Detalle incidencias");

        worksheetIncidencias.Cell("A1").Value =
            "Usuario";
        worksheetIncidencias.Cell("B1").Value =
            "Fecha";
        worksheetIncidencias.Cell("C1").Value =
            "Incidencias";
        worksheetIncidencias.Cell("D1").Value =
            "Movimientos";

        var cabeceraIncidencias =
            worksheetIncidencias.Range("A1:D1");

        cabeceraIncidencias.Style.Font.Bold =
            true;

        cabeceraIncidencias.Style.Fill
            .BackgroundColor =
            XLColor.LightSteelBlue;

        // Row 1 holds the header, so data starts at row 2 and advances only for days that are
        // written.
        int filaIncidencias = 2;

        foreach (var item in datos)
        {
            // Only days with at least one incidence appear on this sheet.
            if (!item.Incidencias.Any())
            {
                continue;
            }

            worksheetIncidencias.Cell(
                filaIncidencias,
                1).Value =
                    item.NombreCompleto;

            worksheetIncidencias.Cell(
                filaIncidencias,
                2).Value =
                    item.Fecha;

            worksheetIncidencias.Cell(
                filaIncidencias,
                2).Style.DateFormat.Format =
                    "dd/MM/yyyy";

            worksheetIncidencias.Cell(
                filaIncidencias,
                3).Value =
                    string.Join(
                        Environment.NewLine,
                        item.Incidencias.Select(
                            x => "⚠ " + x));

            worksheetIncidencias.Cell(
                filaIncidencias,
                4).Value =
                    string.Join(
                        Environment.NewLine,
                        item.Movimientos);

            // Wrapping lets the newline-joined incidences and movements show as separate lines in
            // the cell.
            worksheetIncidencias
            .Row(filaIncidencias)
            .Style.Alignment.WrapText = true;

            worksheetIncidencias
                .Range(
                    filaIncidencias,
                    1,
                    filaIncidencias,
                    4)
                .Style.Fill.BackgroundColor =
                    XLColor.LightPink;

            filaIncidencias++;
        }

        worksheetIncidencias.Columns()
        .AdjustToContents();

        worksheetIncidencias.RangeUsed()
        ?.SetAutoFilter();

        var worksheetMovimientos =
    workbook.Worksheets.Add("Movimientos");

        worksheetMovimientos.Cell("A1").Value =
            "Usuario";

        worksheetMovimientos.Cell("B1").Value =
            "Fecha";

        worksheetMovimientos.Cell("C1").Value =
            "Hora";

        worksheetMovimientos.Cell("D1").Value =
            "Movimiento";

        var cabeceraMovimientos =
            worksheetMovimientos.Range("A1:D1");

        cabeceraMovimientos.Style.Font.Bold =
            true;

        cabeceraMovimientos.Style.Fill
            .BackgroundColor =
            XLColor.LightSteelBlue;

        int filaMovimientos = 2;

        foreach (var item in datos)
        {
            foreach (var movimiento in item.Movimientos)
            {
                // Each movement string is split on " - " into the hour and the movement text.
                // "08:00 - Entrada" gives "08:00" and "Entrada". A string without the separator
                // yields one part, so both columns get the whole string. Any parts after the
                // second are dropped.
                var partes =
                    movimiento.Split(
                        new[] { " - " },
                        StringSplitOptions.None).Select(x => x.Trim()).ToArray();

                worksheetMovimientos.Cell(
                    filaMovimientos,
                    1).Value =
                        item.NombreCompleto;

                worksheetMovimientos.Cell(
                    filaMovimientos,
                    2).Value =
                        item.Fecha;

                worksheetMovimientos.Cell(
                    filaMovimientos,
                    2).Style.DateFormat.Format =
                        "dd/MM/yyyy";

                worksheetMovimientos.Cell(
                    filaMovimientos,
                    3).Value =
                        partes.Length > 0
                            ? partes[0]
                            : string.Empty;

                worksheetMovimientos.Cell(
                    filaMovimientos,
                    4).Value =
                        partes.Length > 1
                            ? partes[1]
                            : movimiento;

                filaMovimientos++;
            }
        }

        worksheetMovimientos.RangeUsed()
            ?.SetAutoFilter();

        worksheetMovimientos.Columns()
        .AdjustToContents();

        workbook.SaveAs(sfd.FileName);

        workbook.SaveAs(sfd.FileName);

        // Opens the saved workbook with the application Windows associates with .xlsx files.
        Process.Start(
            new ProcessStartInfo
            {
                FileName = sfd.FileName,
                UseShellExecute = true
            });
    }

    /// <summary>
    /// Releases the designer container when one exists, then lets the base control dispose its
    /// child controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    #region Código generado por el diseñador de componentes

    /// <summary>
    /// Lays out a four-row main table: title 60 px, filters 65 px, summary 59 px, and the grid
    /// filling the rest. The detail panel is docked right and starts hidden. Grid columns bind
    /// through DataPropertyName, so the InformeJornadaDto property names must match them. This
    /// method also wires the Load, Click, DataBindingComplete and SelectionChanged handlers.
    /// </summary>
    private void InitializeComponent()
    {
        tableLayoutPanelPrincipal = new TableLayoutPanel();
        gbFiltros = new GroupBox();
        tableLayoutPanelFiltros = new TableLayoutPanel();
        lblUsuario = new Label();
        cboUsuarios = new ComboBox();
        lblDesde = new Label();
        dtpDesde = new DateTimePicker();
        lblHasta = new Label();
        dtpHasta = new DateTimePicker();
        btnConsultar = new FontAwesome.Sharp.IconButton();
        gbResumen = new GroupBox();
        tableLayoutPanelResumen = new TableLayoutPanel();
        lblDiasTrabajados = new Label();
        lblHorasTrabajadas = new Label();
        lblIncidencias = new Label();
        dgvInforme = new DataGridView();
        colNombreCompleto = new DataGridViewTextBoxColumn();
        colFecha = new DataGridViewTextBoxColumn();
        colPrimeraEntrada = new DataGridViewTextBoxColumn();
        colUltimaSalida = new DataGridViewTextBoxColumn();
        colHorasTrabajadas = new DataGridViewTextBoxColumn();
        colIncidencia = new DataGridViewTextBoxColumn();
        pnlTitulo = new Panel();
        btnExcel = new FontAwesome.Sharp.IconButton();
        lblTitulo = new Label();
        pnlDetalle = new Panel();
        grpMovimientos = new GroupBox();
        lstMovimientos = new ListBox();
        grpIncidencias = new GroupBox();
        lstIncidencias = new ListBox();
        lblDetalleTitulo = new Label();
        tableLayoutPanelPrincipal.SuspendLayout();
        gbFiltros.SuspendLayout();
        tableLayoutPanelFiltros.SuspendLayout();
        gbResumen.SuspendLayout();
        tableLayoutPanelResumen.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)dgvInforme).BeginInit();
        pnlTitulo.SuspendLayout();
        pnlDetalle.SuspendLayout();
        grpMovimientos.SuspendLayout();
        grpIncidencias.SuspendLayout();
        SuspendLayout();
        // 
        // tableLayoutPanelPrincipal
        // 
        tableLayoutPanelPrincipal.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        tableLayoutPanelPrincipal.AutoSize = true;
        tableLayoutPanelPrincipal.ColumnCount = 1;
        tableLayoutPanelPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        tableLayoutPanelPrincipal.Controls.Add(gbFiltros, 0, 1);
        tableLayoutPanelPrincipal.Controls.Add(gbResumen, 0, 2);
        tableLayoutPanelPrincipal.Controls.Add(dgvInforme, 0, 3);
        tableLayoutPanelPrincipal.Controls.Add(pnlTitulo, 0, 0);
        tableLayoutPanelPrincipal.Location = new Point(0, 0);
        tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
        tableLayoutPanelPrincipal.RowCount = 4;
        tableLayoutPanelPrincipal.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
        tableLayoutPanelPrincipal.RowStyles.Add(new RowStyle(SizeType.Absolute, 65F));
        tableLayoutPanelPrincipal.RowStyles.Add(new RowStyle(SizeType.Absolute, 59F));
        tableLayoutPanelPrincipal.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        tableLayoutPanelPrincipal.Size = new Size(600, 600);
        tableLayoutPanelPrincipal.TabIndex = 0;
        // 
        // gbFiltros
        // 
        gbFiltros.Controls.Add(tableLayoutPanelFiltros);
        gbFiltros.Dock = DockStyle.Fill;
        gbFiltros.Location = new Point(3, 63);
        gbFiltros.Name = "gbFiltros";
        gbFiltros.Size = new Size(594, 59);
        gbFiltros.TabIndex = 1;
        gbFiltros.TabStop = false;
        gbFiltros.Text = "Filtros";
        // 
        // tableLayoutPanelFiltros
        // 
        tableLayoutPanelFiltros.ColumnCount = 7;
        tableLayoutPanelFiltros.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 53F));
        tableLayoutPanelFiltros.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
        tableLayoutPanelFiltros.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 47F));
        tableLayoutPanelFiltros.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 112F));
        tableLayoutPanelFiltros.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 44F));
        tableLayoutPanelFiltros.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 108F));
        tableLayoutPanelFiltros.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanelFiltros.Controls.Add(lblUsuario, 0, 0);
        tableLayoutPanelFiltros.Controls.Add(cboUsuarios, 1, 0);
        tableLayoutPanelFiltros.Controls.Add(lblDesde, 2, 0);
        tableLayoutPanelFiltros.Controls.Add(dtpDesde, 3, 0);
        tableLayoutPanelFiltros.Controls.Add(lblHasta, 4, 0);
        tableLayoutPanelFiltros.Controls.Add(dtpHasta, 5, 0);
        tableLayoutPanelFiltros.Controls.Add(btnConsultar, 6, 0);
        tableLayoutPanelFiltros.Dock = DockStyle.Fill;
        tableLayoutPanelFiltros.Location = new Point(3, 19);
        tableLayoutPanelFiltros.Name = "tableLayoutPanelFiltros";
        tableLayoutPanelFiltros.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        tableLayoutPanelFiltros.Size = new Size(588, 37);
        tableLayoutPanelFiltros.TabIndex = 0;
        // 
        // lblUsuario
        // 
        lblUsuario.AutoSize = true;
        lblUsuario.Dock = DockStyle.Top;
        lblUsuario.Location = new Point(3, 0);
        lblUsuario.Name = "lblUsuario";
        lblUsuario.Padding = new Padding(0, 7, 0, 0);
        lblUsuario.Size = new Size(47, 22);
        lblUsuario.TabIndex = 0;
        lblUsuario.Text = "Usuario";
        // 
        // cboUsuarios
        // 
        cboUsuarios.Dock = DockStyle.Fill;
        cboUsuarios.DropDownStyle = ComboBoxStyle.DropDownList;
        cboUsuarios.Location = new Point(56, 3);
        cboUsuarios.Name = "cboUsuarios";
        cboUsuarios.Size = new Size(144, 23);
        cboUsuarios.TabIndex = 1;
        // 
        // lblDesde
        // 
        lblDesde.AutoSize = true;
        lblDesde.Dock = DockStyle.Right;
        lblDesde.Location = new Point(208, 0);
        lblDesde.Name = "lblDesde";
        lblDesde.Padding = new Padding(0, 7, 0, 0);
        lblDesde.Size = new Size(39, 37);
        lblDesde.TabIndex = 2;
        lblDesde.Text = "Desde";
        // 
        // dtpDesde
        // 
        dtpDesde.Dock = DockStyle.Fill;
        dtpDesde.Format = DateTimePickerFormat.Short;
        dtpDesde.Location = new Point(253, 3);
        dtpDesde.Name = "dtpDesde";
        dtpDesde.Size = new Size(106, 23);
        dtpDesde.TabIndex = 3;
        // 
        // lblHasta
        // 
        lblHasta.AutoSize = true;
        lblHasta.Dock = DockStyle.Right;
        lblHasta.Location = new Point(366, 0);
        lblHasta.Name = "lblHasta";
        lblHasta.Padding = new Padding(0, 7, 0, 0);
        lblHasta.Size = new Size(37, 37);
        lblHasta.TabIndex = 4;
        lblHasta.Text = "Hasta";
        // 
        // dtpHasta
        // 
        dtpHasta.Dock = DockStyle.Fill;
        dtpHasta.Format = DateTimePickerFormat.Short;
        dtpHasta.Location = new Point(409, 3);
        dtpHasta.Name = "dtpHasta";
        dtpHasta.Size = new Size(102, 23);
        dtpHasta.TabIndex = 5;
        // 
        // btnConsultar
        // 
        btnConsultar.IconChar = FontAwesome.Sharp.IconChar.MagnifyingGlass;
        btnConsultar.IconColor = Color.DodgerBlue;
        btnConsultar.IconFont = FontAwesome.Sharp.IconFont.Auto;
        btnConsultar.IconSize = 16;
        btnConsultar.Location = new Point(517, 3);
        btnConsultar.Name = "btnConsultar";
        btnConsultar.Size = new Size(41, 23);
        btnConsultar.TabIndex = 6;
        btnConsultar.UseVisualStyleBackColor = true;
        btnConsultar.Click += btnConsultar_Click;
        // 
        // gbResumen
        // 
        gbResumen.Controls.Add(tableLayoutPanelResumen);
        gbResumen.Dock = DockStyle.Fill;
        gbResumen.Location = new Point(3, 128);
        gbResumen.Name = "gbResumen";
        gbResumen.Size = new Size(594, 53);
        gbResumen.TabIndex = 2;
        gbResumen.TabStop = false;
        gbResumen.Text = "Resumen";
        // 
        // tableLayoutPanelResumen
        // 
        tableLayoutPanelResumen.ColumnCount = 3;
        tableLayoutPanelResumen.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
        tableLayoutPanelResumen.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
        tableLayoutPanelResumen.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
        tableLayoutPanelResumen.Controls.Add(lblDiasTrabajados, 0, 0);
        tableLayoutPanelResumen.Controls.Add(lblHorasTrabajadas, 1, 0);
        tableLayoutPanelResumen.Controls.Add(lblIncidencias, 2, 0);
        tableLayoutPanelResumen.Dock = DockStyle.Fill;
        tableLayoutPanelResumen.Location = new Point(3, 19);
        tableLayoutPanelResumen.Name = "tableLayoutPanelResumen";
        tableLayoutPanelResumen.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        tableLayoutPanelResumen.Size = new Size(588, 31);
        tableLayoutPanelResumen.TabIndex = 0;
        // 
        // lblDiasTrabajados
        // 
        lblDiasTrabajados.Dock = DockStyle.Fill;
        lblDiasTrabajados.Location = new Point(3, 0);
        lblDiasTrabajados.Name = "lblDiasTrabajados";
        lblDiasTrabajados.Size = new Size(190, 31);
        lblDiasTrabajados.TabIndex = 0;
        lblDiasTrabajados.Text = "Días trabajados: 0";
        lblDiasTrabajados.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // lblHorasTrabajadas
        // 
        lblHorasTrabajadas.Dock = DockStyle.Fill;
        lblHorasTrabajadas.Location = new Point(199, 0);
        lblHorasTrabajadas.Name = "lblHorasTrabajadas";
        lblHorasTrabajadas.Size = new Size(190, 31);
        lblHorasTrabajadas.TabIndex = 1;
        lblHorasTrabajadas.Text = "Horas trabajadas: 00:00";
        lblHorasTrabajadas.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // lblIncidencias
        // 
        lblIncidencias.Dock = DockStyle.Fill;
        lblIncidencias.Location = new Point(395, 0);
        lblIncidencias.Name = "lblIncidencias";
        lblIncidencias.Size = new Size(190, 31);
        lblIncidencias.TabIndex = 2;
        lblIncidencias.Text = "Incidencias: 0";
        lblIncidencias.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // dgvInforme
        // 
        dgvInforme.AllowUserToAddRows = false;
        dgvInforme.AllowUserToDeleteRows = false;
        dgvInforme.Columns.AddRange(new DataGridViewColumn[] { colNombreCompleto, colFecha, colPrimeraEntrada, colUltimaSalida, colHorasTrabajadas, colIncidencia });
        dgvInforme.Dock = DockStyle.Fill;
        dgvInforme.Location = new Point(3, 187);
        dgvInforme.MultiSelect = false;
        dgvInforme.Name = "dgvInforme";
        dgvInforme.ReadOnly = true;
        dgvInforme.RowHeadersVisible = false;
        dgvInforme.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        dgvInforme.Size = new Size(594, 410);
        dgvInforme.TabIndex = 3;
        dgvInforme.DataBindingComplete += dgvInforme_DataBindingComplete;
        dgvInforme.SelectionChanged += dgvInforme_SelectionChanged;
        // 
        // colNombreCompleto
        // 
        colNombreCompleto.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        colNombreCompleto.DataPropertyName = "NombreCompleto";
        colNombreCompleto.HeaderText = "Nombre";
        colNombreCompleto.Name = "colNombreCompleto";
        colNombreCompleto.ReadOnly = true;
        colNombreCompleto.Width = 76;
        // 
        // colFecha
        // 
        colFecha.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        colFecha.DataPropertyName = "Fecha";
        colFecha.HeaderText = "Fecha";
        colFecha.Name = "colFecha";
        colFecha.ReadOnly = true;
        colFecha.Width = 63;
        // 
        // colPrimeraEntrada
        // 
        colPrimeraEntrada.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        colPrimeraEntrada.DataPropertyName = "PrimeraEntradaTexto";
        colPrimeraEntrada.HeaderText = "Primera entrada";
        colPrimeraEntrada.Name = "colPrimeraEntrada";
        colPrimeraEntrada.ReadOnly = true;
        colPrimeraEntrada.Width = 116;
        // 
        // colUltimaSalida
        // 
        colUltimaSalida.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        colUltimaSalida.DataPropertyName = "UltimaSalidaTexto";
        colUltimaSalida.HeaderText = "Última salida";
        colUltimaSalida.Name = "colUltimaSalida";
        colUltimaSalida.ReadOnly = true;
        // 
        // colHorasTrabajadas
        // 
        colHorasTrabajadas.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        colHorasTrabajadas.DataPropertyName = "HorasTrabajadasTexto";
        colHorasTrabajadas.HeaderText = "Horas trabajadas";
        colHorasTrabajadas.Name = "colHorasTrabajadas";
        colHorasTrabajadas.ReadOnly = true;
        colHorasTrabajadas.Width = 120;
        // 
        // colIncidencia
        // 
        colIncidencia.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        colIncidencia.DataPropertyName = "Incidencia";
        colIncidencia.HeaderText = "Incidencia";
        colIncidencia.Name = "colIncidencia";
        colIncidencia.ReadOnly = true;
        // 
        // pnlTitulo
        // 
        pnlTitulo.Controls.Add(btnExcel);
        pnlTitulo.Controls.Add(lblTitulo);
        pnlTitulo.Dock = DockStyle.Fill;
        pnlTitulo.Location = new Point(3, 3);
        pnlTitulo.Name = "pnlTitulo";
        pnlTitulo.Size = new Size(594, 54);
        pnlTitulo.TabIndex = 4;
        // 
        // btnExcel
        // 
        btnExcel.IconChar = FontAwesome.Sharp.IconChar.FileExcel;
        btnExcel.IconColor = Color.Black;
        btnExcel.IconFont = FontAwesome.Sharp.IconFont.Auto;
        btnExcel.IconSize = 24;
        btnExcel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnExcel.Location = new Point(555, 11);
        btnExcel.Name = "btnExcel";
        btnExcel.Size = new Size(28, 31);
        btnExcel.TabIndex = 2;
        btnExcel.UseVisualStyleBackColor = true;
        btnExcel.Click += btnExcel_Click;
        // 
        // lblTitulo
        // 
        lblTitulo.Font = new Font("Segoe UI", 18F, FontStyle.Bold);
        lblTitulo.Location = new Point(0, 0);
        lblTitulo.Name = "lblTitulo";
        lblTitulo.Size = new Size(545, 54);
        lblTitulo.TabIndex = 1;
        lblTitulo.Text = "INFORMES";
        lblTitulo.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // pnlDetalle
        // 
        pnlDetalle.Controls.Add(grpMovimientos);
        pnlDetalle.Controls.Add(grpIncidencias);
        pnlDetalle.Controls.Add(lblDetalleTitulo);
        pnlDetalle.Dock = DockStyle.Right;
        pnlDetalle.Location = new Point(600, 0);
        pnlDetalle.Name = "pnlDetalle";
        pnlDetalle.Size = new Size(300, 600);
        pnlDetalle.TabIndex = 1;
        pnlDetalle.Visible = false;
        // 
        // grpMovimientos
        // 
        grpMovimientos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        grpMovimientos.Controls.Add(lstMovimientos);
        grpMovimientos.Location = new Point(6, 187);
        grpMovimientos.Name = "grpMovimientos";
        grpMovimientos.Size = new Size(265, 410);
        grpMovimientos.TabIndex = 4;
        grpMovimientos.TabStop = false;
        grpMovimientos.Text = "Movimientos";
        // 
        // lstMovimientos
        // 
        lstMovimientos.Dock = DockStyle.Fill;
        lstMovimientos.Font = new Font("Consolas", 10F);
        lstMovimientos.FormattingEnabled = true;
        lstMovimientos.Location = new Point(3, 19);
        lstMovimientos.Name = "lstMovimientos";
        lstMovimientos.Size = new Size(259, 388);
        lstMovimientos.TabIndex = 2;
        // 
        // grpIncidencias
        // 
        grpIncidencias.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        grpIncidencias.Controls.Add(lstIncidencias);
        grpIncidencias.Location = new Point(3, 63);
        grpIncidencias.Name = "grpIncidencias";
        grpIncidencias.Size = new Size(271, 118);
        grpIncidencias.TabIndex = 3;
        grpIncidencias.TabStop = false;
        grpIncidencias.Text = "Incidencias";
        // 
        // lstIncidencias
        // 
        lstIncidencias.Dock = DockStyle.Fill;
        lstIncidencias.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
        lstIncidencias.FormattingEnabled = true;
        lstIncidencias.Location = new Point(3, 19);
        lstIncidencias.Name = "lstIncidencias";
        lstIncidencias.Size = new Size(265, 96);
        lstIncidencias.TabIndex = 1;
        // 
        // lblDetalleTitulo
        // 
        lblDetalleTitulo.Dock = DockStyle.Top;
        lblDetalleTitulo.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
        lblDetalleTitulo.Location = new Point(0, 0);
        lblDetalleTitulo.Name = "lblDetalleTitulo";
        lblDetalleTitulo.Size = new Size(300, 60);
        lblDetalleTitulo.TabIndex = 0;
        lblDetalleTitulo.Text = "Detalle";
        lblDetalleTitulo.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // UcInformes
        // 
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(pnlDetalle);
        Controls.Add(tableLayoutPanelPrincipal);
        Name = "UcInformes";
        Size = new Size(900, 600);
        Load += UcInformes_Load;
        tableLayoutPanelPrincipal.ResumeLayout(false);
        gbFiltros.ResumeLayout(false);
        tableLayoutPanelFiltros.ResumeLayout(false);
        tableLayoutPanelFiltros.PerformLayout();
        gbResumen.ResumeLayout(false);
        tableLayoutPanelResumen.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)dgvInforme).EndInit();
        pnlTitulo.ResumeLayout(false);
        pnlDetalle.ResumeLayout(false);
        grpMovimientos.ResumeLayout(false);
        grpIncidencias.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();

    }

    #endregion
}
