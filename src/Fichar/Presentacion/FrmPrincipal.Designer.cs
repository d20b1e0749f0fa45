namespace Fichar.Presentacion
{
    partial class FrmPrincipal
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lblUsuario = new Label();
            pnlTitulo = new Panel();
            flowLayoutPanel1 = new FlowLayoutPanel();
            lblAplicacion = new Label();
            pnlMenu = new Panel();
            btnSalir = new Button();
            btnConfiguracion = new Button();
            btnInformes = new Button();
            btnUsuarios = new Button();
            btnFichajes = new Button();
            btnInicio = new Button();
            pnlContenido = new Panel();
            label2 = new Label();
            label1 = new Label();
            pnlTitulo.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            pnlMenu.SuspendLayout();
            pnlContenido.SuspendLayout();
            SuspendLayout();
            // 
            // lblUsuario
            // 
            lblUsuario.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblUsuario.AutoSize = true;
            lblUsuario.Font = new Font("Segoe UI", 10F);
            lblUsuario.ForeColor = Color.White;
            lblUsuario.Location = new Point(518, 0);
            lblUsuario.Name = "lblUsuario";
            lblUsuario.Size = new Size(56, 19);
            lblUsuario.TabIndex = 0;
            lblUsuario.Text = "Usuario";
            lblUsuario.TextAlign = ContentAlignment.MiddleRight;
            // 
            // pnlTitulo
            // 
            pnlTitulo.BackColor = Color.FromArgb(20, 30, 48);
            pnlTitulo.Controls.Add(flowLayoutPanel1);
            pnlTitulo.Controls.Add(lblAplicacion);
            pnlTitulo.Dock = DockStyle.Top;
            pnlTitulo.Location = new Point(0, 0);
            pnlTitulo.Name = "pnlTitulo";
            pnlTitulo.Size = new Size(800, 50);
            pnlTitulo.TabIndex = 1;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            flowLayoutPanel1.Controls.Add(lblUsuario);
            flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel1.Location = new Point(220, 17);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(577, 20);
            flowLayoutPanel1.TabIndex = 2;
            flowLayoutPanel1.WrapContents = false;
            // 
            // lblAplicacion
            // 
            lblAplicacion.AutoSize = true;
            lblAplicacion.Font = new Font("Segoe UI", 14F, FontStyle.Bold);
            lblAplicacion.ForeColor = Color.White;
            lblAplicacion.Location = new Point(15, 12);
            lblAplicacion.Name = "lblAplicacion";
            lblAplicacion.Size = new Size(80, 25);
            lblAplicacion.TabIndex = 1;
            lblAplicacion.Text = "FICHAR";
            // 
            // pnlMenu
            // 
            pnlMenu.BackColor = Color.FromArgb(30, 58, 95);
            pnlMenu.Controls.Add(btnSalir);
            pnlMenu.Controls.Add(btnConfiguracion);
            pnlMenu.Controls.Add(btnInformes);
            pnlMenu.Controls.Add(btnUsuarios);
            pnlMenu.Controls.Add(btnFichajes);
            pnlMenu.Controls.Add(btnInicio);
            pnlMenu.Dock = DockStyle.Left;
            pnlMenu.Location = new Point(0, 50);
            pnlMenu.Name = "pnlMenu";
            pnlMenu.Size = new Size(220, 450);
            pnlMenu.TabIndex = 2;
            // 
            // btnSalir
            // 
            btnSalir.BackColor = Color.Firebrick;
            btnSalir.Dock = DockStyle.Bottom;
            btnSalir.FlatAppearance.BorderSize = 0;
            btnSalir.FlatStyle = FlatStyle.Flat;
            btnSalir.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            btnSalir.ForeColor = Color.White;
            btnSalir.Location = new Point(0, 390);
            btnSalir.Name = "btnSalir";
            btnSalir.Size = new Size(220, 60);
            btnSalir.TabIndex = 5;
            btnSalir.Text = "🚪 SALIR";
            btnSalir.UseVisualStyleBackColor = false;
            btnSalir.Click += btnSalir_Click;
            // 
            // btnConfiguracion
            // 
            btnConfiguracion.Dock = DockStyle.Top;
            btnConfiguracion.FlatAppearance.BorderSize = 0;
            btnConfiguracion.FlatStyle = FlatStyle.Flat;
            btnConfiguracion.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            btnConfiguracion.ForeColor = Color.White;
            btnConfiguracion.Location = new Point(0, 240);
            btnConfiguracion.Name = "btnConfiguracion";
            btnConfiguracion.Size = new Size(220, 60);
            btnConfiguracion.TabIndex = 4;
            btnConfiguracion.Text = "⚙ CONFIGURACIÓN";
            btnConfiguracion.UseVisualStyleBackColor = true;
            btnConfiguracion.Click += btnConfiguracion_Click;
            // 
            // btnInformes
            // 
            btnInformes.Dock = DockStyle.Top;
            btnInformes.FlatAppearance.BorderSize = 0;
            btnInformes.FlatStyle = FlatStyle.Flat;
            btnInformes.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            btnInformes.ForeColor = Color.White;
            btnInformes.Location = new Point(0, 180);
            btnInformes.Name = "btnInformes";
            btnInformes.Size = new Size(220, 60);
            btnInformes.TabIndex = 3;
            btnInformes.Text = "📊 INFORMES";
            btnInformes.UseVisualStyleBackColor = true;
            btnInformes.Click += btnInformes_Click;
            // 
            // btnUsuarios
            // 
            btnUsuarios.Dock = DockStyle.Top;
            btnUsuarios.FlatAppearance.BorderSize = 0;
            btnUsuarios.FlatStyle = FlatStyle.Flat;
            btnUsuarios.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            btnUsuarios.ForeColor = Color.White;
            btnUsuarios.Location = new Point(0, 120);
            btnUsuarios.Name = "btnUsuarios";
            btnUsuarios.Size = new Size(220, 60);
            btnUsuarios.TabIndex = 2;
            btnUsuarios.Text = "👤 USUARIOS";
            btnUsuarios.UseVisualStyleBackColor = true;
            btnUsuarios.Click += btnUsuarios_Click;
            // 
            // btnFichajes
            // 
            btnFichajes.Dock = DockStyle.Top;
            btnFichajes.FlatAppearance.BorderSize = 0;
            btnFichajes.FlatStyle = FlatStyle.Flat;
            btnFichajes.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            btnFichajes.ForeColor = Color.White;
            btnFichajes.Location = new Point(0, 60);
            btnFichajes.Name = "btnFichajes";
            btnFichajes.Size = new Size(220, 60);
            btnFichajes.TabIndex = 1;
            btnFichajes.Text = "⏱ FICHAJE";
            btnFichajes.UseVisualStyleBackColor = true;
            btnFichajes.Click += btnFichajes_Click;
            // 
            // btnInicio
            // 
            btnInicio.Dock = DockStyle.Top;
            btnInicio.FlatAppearance.BorderSize = 0;
            btnInicio.FlatStyle = FlatStyle.Flat;
            btnInicio.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            btnInicio.ForeColor = Color.White;
            btnInicio.Location = new Point(0, 0);
            btnInicio.Name = "btnInicio";
            btnInicio.Size = new Size(220, 60);
            btnInicio.TabIndex = 0;
            btnInicio.Text = "🏠 INICIO";
            btnInicio.UseVisualStyleBackColor = true;
            btnInicio.Click += btnInicio_Click;
            // 
            // pnlContenido
            // 
            pnlContenido.BackColor = Color.WhiteSmoke;
            pnlContenido.Controls.Add(label2);
            pnlContenido.Controls.Add(label1);
            pnlContenido.Dock = DockStyle.Fill;
            pnlContenido.Location = new Point(220, 50);
            pnlContenido.Name = "pnlContenido";
            pnlContenido.Size = new Size(580, 450);
            pnlContenido.TabIndex = 3;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(127, 165);
            label2.Name = "label2";
            label2.Size = new Size(179, 15);
            label2.TabIndex = 1;
            label2.Text = "Seleccione una opción del menú";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(147, 103);
            label1.Name = "label1";
            label1.Size = new Size(119, 15);
            label1.TabIndex = 0;
            label1.Text = "Bienvenido a FICHAR";
            // 
            // FrmPrincipal
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            CancelButton = btnSalir;
            ClientSize = new Size(800, 500);
            Controls.Add(pnlContenido);
            Controls.Add(pnlMenu);
            Controls.Add(pnlTitulo);
            FormBorderStyle = FormBorderStyle.None;
            Name = "FrmPrincipal";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "FrmPrincipal";
            Load += FrmPrincipal_Load;
            pnlTitulo.ResumeLayout(false);
            pnlTitulo.PerformLayout();
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            pnlMenu.ResumeLayout(false);
            pnlContenido.ResumeLayout(false);
            pnlContenido.PerformLayout();
            ResumeLayout(false);
        }

        private Label lblUsuario;
        private Panel pnlTitulo;
        private Label lblAplicacion;
        private Panel pnlMenu;
        private Panel pnlContenido;
        private Button btnUsuarios;
        private Button btnFichajes;
        private Button btnInicio;
        private Button btnSalir;
        private Button btnConfiguracion;
        private Button btnInformes;
        private Label label2;
        private Label label1;
        private FlowLayoutPanel flowLayoutPanel1;
    }
}
