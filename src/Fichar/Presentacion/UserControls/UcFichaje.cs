/*
 * Shows a worker's clock-in state and records punches. The constructor builds the controls and
 * stores the service and session, then CargarPantalla writes the date and clock and asks the
 * service for the current state. A one-second timer refreshes only the clock. The button calls
 * Fichar for the session's user, reloads the screen and reports success or the exception message.
 */
using Fichar.Aplicacion.Interfaces;
using Fichar.Aplicacion.Modelos;
using System.ComponentModel;

namespace Fichar.Presentacion.UserControls
{
    public class UcFichaje : UserControl
    {
        private readonly IServicioRegistroJornada _servicioRegistroJornada;
        private readonly SesionActual _sesionActual;
        private Label lblTitulo;
        private Label lblFecha;
        private Label lblHora;
        private Label lblUltimoMovimiento;
        private Label lblEstado;
        private Button btnFichar;
        private System.Windows.Forms.Timer timerHora;
        private GroupBox gbInformacionActual;
        private GroupBox gbEstadoJornada;
        private TableLayoutPanel tlpPrincipal;
        private Label lblTextoUltimoMovimiento;
        private Label lblProximoMovimiento;
        private Label lblTextoProximoMovimiento;
        private Label lblTiempoTrabajado;
        private Label lblIncidencia;
        private System.ComponentModel.IContainer? components = null;
        public UcFichaje(IServicioRegistroJornada servicioRegistroJornada, SesionActual sesionActual)
        {
            // This must run first, because CargarPantalla writes to labels it creates, and both
            // fields are assigned before CargarPantalla reads them.
            InitializeComponent();
            _servicioRegistroJornada = servicioRegistroJornada;
            _sesionActual = sesionActual;
            CargarPantalla();
        }

        private void CargarPantalla()
        {
            // The date comes from the current culture and is not refreshed by the timer, so it
            // changes only when the screen reloads after a punch.
            lblFecha.Text = "📅 " + DateTime.Now.ToString("dddd, d 'de' MMMM 'de' yyyy");
            lblHora.Text = "🕒 " + DateTime.Now.ToString("HH:mm:ss");
            ActualizarEstadoPantalla();
        }

        /// <summary>
        /// This fires every 1000 ms and updates only the clock, so worked time stays as it was at
        /// the last load.
        /// </summary>
        private void timerHora_Tick(object sender, EventArgs e)
        {
            lblHora.Text = "🕒 " + DateTime.Now.ToString("HH:mm:ss");
        }

        private void ActualizarEstadoPantalla()
        {
            var estado = _servicioRegistroJornada.ObtenerEstadoActual(_sesionActual.Usuario.Id);
            lblUltimoMovimiento.Text = estado.UltimoMovimiento;
            lblEstado.Text = estado.TextoEstado;
            // The status is green during a shift and the button red, and outside a shift the
            // colours swap.
            lblEstado.ForeColor = estado.DentroDeJornada ? Color.ForestGreen : Color.Firebrick;
            // The escaped colon is needed in a TimeSpan custom format, so 9 h 5 min shows as
            // 09:05.
            lblTiempoTrabajado.Text = $@"Tiempo trabajado hoy{Environment.NewLine}{estado.TiempoTrabajadoHoy:hh\:mm}";
            lblProximoMovimiento.Text = estado.TextoProximoMovimiento;
            btnFichar.Text = estado.TextoBoton;
            btnFichar.BackColor = estado.DentroDeJornada ? Color.Firebrick : Color.ForestGreen;

            if (estado.TieneIncidencia)
            {
                lblIncidencia.Visible = true;
                lblIncidencia.Text = $"⚠ {estado.MensajeIncidencia}";
            }
            else
            {
                lblIncidencia.Visible = false;
                // Clearing the text as well leaves no stale warning on the hidden label.
                lblIncidencia.Text = string.Empty;
            }
        }

        private void btnFichar_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabling the button blocks a second click while the call runs, and finally
                // re-enables it even after an error.
                btnFichar.Enabled = false;
                _servicioRegistroJornada.Fichar(_sesionActual.Usuario.Id);
                // If Fichar throws, the reload and the success message are skipped.
                CargarPantalla();
                MessageBox.Show("Movimiento registrado correctamente.", "Fichaje",MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error",MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                btnFichar.Enabled = true;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The container owns the timer, so disposing it stops the ticks.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            lblTitulo = new Label();
            lblFecha = new Label();
            lblHora = new Label();
            lblUltimoMovimiento = new Label();
            lblEstado = new Label();
            btnFichar = new Button();
            timerHora = new System.Windows.Forms.Timer(components);
            gbInformacionActual = new GroupBox();
            lblTextoUltimoMovimiento = new Label();
            gbEstadoJornada = new GroupBox();
            lblIncidencia = new Label();
            lblTiempoTrabajado = new Label();
            lblProximoMovimiento = new Label();
            lblTextoProximoMovimiento = new Label();
            tlpPrincipal = new TableLayoutPanel();
            gbInformacionActual.SuspendLayout();
            gbEstadoJornada.SuspendLayout();
            tlpPrincipal.SuspendLayout();
            SuspendLayout();
            // 
            // lblTitulo
            // 
            lblTitulo.Font = new Font("Segoe UI", 24F, FontStyle.Bold);
            lblTitulo.Location = new Point(3, 0);
            lblTitulo.Name = "lblTitulo";
            lblTitulo.Size = new Size(539, 39);
            lblTitulo.TabIndex = 0;
            lblTitulo.Text = "FICHAJE";
            lblTitulo.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblFecha
            // 
            lblFecha.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblFecha.Font = new Font("Segoe UI", 12F);
            lblFecha.Location = new Point(3, 19);
            lblFecha.Name = "lblFecha";
            lblFecha.Size = new Size(533, 23);
            lblFecha.TabIndex = 1;
            lblFecha.Text = "martes, 6 de octubre de 2026";
            lblFecha.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblHora
            // 
            lblHora.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblHora.Font = new Font("Segoe UI", 20F, FontStyle.Bold);
            lblHora.ForeColor = Color.SteelBlue;
            lblHora.Location = new Point(3, 42);
            lblHora.Name = "lblHora";
            lblHora.Size = new Size(533, 40);
            lblHora.TabIndex = 2;
            lblHora.Text = "09:45:23";
            lblHora.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblUltimoMovimiento
            // 
            lblUltimoMovimiento.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblUltimoMovimiento.Location = new Point(3, 135);
            lblUltimoMovimiento.Name = "lblUltimoMovimiento";
            lblUltimoMovimiento.Size = new Size(533, 17);
            lblUltimoMovimiento.TabIndex = 5;
            lblUltimoMovimiento.Text = "Entrada - 08:01";
            lblUltimoMovimiento.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblEstado
            // 
            lblEstado.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblEstado.Font = new Font("Segoe UI", 16F, FontStyle.Bold);
            lblEstado.ForeColor = Color.ForestGreen;
            lblEstado.Location = new Point(3, 18);
            lblEstado.Name = "lblEstado";
            lblEstado.Size = new Size(533, 34);
            lblEstado.TabIndex = 7;
            lblEstado.Text = "DENTRO | FUERA DE JORNADA";
            lblEstado.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnFichar
            // 
            btnFichar.Dock = DockStyle.Top;
            btnFichar.Font = new Font("Segoe UI", 18F, FontStyle.Bold);
            btnFichar.Location = new Point(3, 340);
            btnFichar.Name = "btnFichar";
            btnFichar.Size = new Size(539, 97);
            btnFichar.TabIndex = 8;
            btnFichar.Text = "FICHAR ENTRADA | SALIDA";
            btnFichar.UseVisualStyleBackColor = true;
            btnFichar.Click += btnFichar_Click;
            // 
            // timerHora
            // 
            timerHora.Enabled = true;
            timerHora.Interval = 1000;
            timerHora.Tick += timerHora_Tick;
            // 
            // gbInformacionActual
            // 
            gbInformacionActual.Controls.Add(lblFecha);
            gbInformacionActual.Controls.Add(lblHora);
            gbInformacionActual.Dock = DockStyle.Fill;
            gbInformacionActual.Location = new Point(3, 42);
            gbInformacionActual.Name = "gbInformacionActual";
            gbInformacionActual.Size = new Size(539, 85);
            gbInformacionActual.TabIndex = 9;
            gbInformacionActual.TabStop = false;
            gbInformacionActual.Text = "Información actual";
            // 
            // lblTextoUltimoMovimiento
            // 
            lblTextoUltimoMovimiento.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblTextoUltimoMovimiento.Location = new Point(3, 120);
            lblTextoUltimoMovimiento.Name = "lblTextoUltimoMovimiento";
            lblTextoUltimoMovimiento.Size = new Size(533, 15);
            lblTextoUltimoMovimiento.TabIndex = 4;
            lblTextoUltimoMovimiento.Text = "Último movimiento";
            lblTextoUltimoMovimiento.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // gbEstadoJornada
            // 
            gbEstadoJornada.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gbEstadoJornada.Controls.Add(lblIncidencia);
            gbEstadoJornada.Controls.Add(lblTiempoTrabajado);
            gbEstadoJornada.Controls.Add(lblProximoMovimiento);
            gbEstadoJornada.Controls.Add(lblTextoProximoMovimiento);
            gbEstadoJornada.Controls.Add(lblUltimoMovimiento);
            gbEstadoJornada.Controls.Add(lblTextoUltimoMovimiento);
            gbEstadoJornada.Controls.Add(lblEstado);
            gbEstadoJornada.Location = new Point(3, 133);
            gbEstadoJornada.Name = "gbEstadoJornada";
            gbEstadoJornada.Size = new Size(539, 201);
            gbEstadoJornada.TabIndex = 10;
            gbEstadoJornada.TabStop = false;
            gbEstadoJornada.Text = "Estado de jornada";
            // 
            // lblIncidencia
            // 
            lblIncidencia.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblIncidencia.Location = new Point(3, 54);
            lblIncidencia.Name = "lblIncidencia";
            lblIncidencia.Size = new Size(533, 15);
            lblIncidencia.TabIndex = 11;
            lblIncidencia.Text = "Incidencia";
            lblIncidencia.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblTiempoTrabajado
            // 
            lblTiempoTrabajado.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblTiempoTrabajado.Location = new Point(3, 79);
            lblTiempoTrabajado.Name = "lblTiempoTrabajado";
            lblTiempoTrabajado.Size = new Size(533, 41);
            lblTiempoTrabajado.TabIndex = 10;
            lblTiempoTrabajado.Text = "Tiempo trabajado hoy";
            lblTiempoTrabajado.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblProximoMovimiento
            // 
            lblProximoMovimiento.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblProximoMovimiento.Location = new Point(3, 176);
            lblProximoMovimiento.Name = "lblProximoMovimiento";
            lblProximoMovimiento.Size = new Size(533, 20);
            lblProximoMovimiento.TabIndex = 9;
            lblProximoMovimiento.Text = "Entrada - 08:01";
            lblProximoMovimiento.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblTextoProximoMovimiento
            // 
            lblTextoProximoMovimiento.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblTextoProximoMovimiento.Location = new Point(3, 161);
            lblTextoProximoMovimiento.Name = "lblTextoProximoMovimiento";
            lblTextoProximoMovimiento.Size = new Size(533, 15);
            lblTextoProximoMovimiento.TabIndex = 8;
            lblTextoProximoMovimiento.Text = "Próximo fichaje";
            lblTextoProximoMovimiento.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tlpPrincipal
            // 
            tlpPrincipal.ColumnCount = 1;
            tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpPrincipal.Controls.Add(lblTitulo, 0, 0);
            tlpPrincipal.Controls.Add(gbEstadoJornada, 0, 2);
            tlpPrincipal.Controls.Add(gbInformacionActual, 0, 1);
            tlpPrincipal.Controls.Add(btnFichar, 0, 3);
            tlpPrincipal.Dock = DockStyle.Fill;
            tlpPrincipal.Location = new Point(0, 0);
            tlpPrincipal.Name = "tlpPrincipal";
            tlpPrincipal.RowCount = 4;
            tlpPrincipal.RowStyles.Add(new RowStyle());
            tlpPrincipal.RowStyles.Add(new RowStyle());
            tlpPrincipal.RowStyles.Add(new RowStyle());
            tlpPrincipal.RowStyles.Add(new RowStyle());
            tlpPrincipal.Size = new Size(545, 442);
            tlpPrincipal.TabIndex = 11;
            // 
            // UcFichaje
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tlpPrincipal);
            Name = "UcFichaje";
            Size = new Size(545, 442);
            gbInformacionActual.ResumeLayout(false);
            gbEstadoJornada.ResumeLayout(false);
            tlpPrincipal.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
