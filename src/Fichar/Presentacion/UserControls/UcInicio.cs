/*
 * Home view of the main window, shown on load and from the INICIO button: the welcome text.
 */
namespace Fichar.Presentacion.UserControls
{
    public class UcInicio : UserControl
    {
        private Label lblBienvenida;
        private Label lblIndicacion;

        public UcInicio()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The settings sit between SuspendLayout and ResumeLayout, so layout runs once at the end
        /// instead of once per change.
        /// </summary>
        private void InitializeComponent()
        {
            lblBienvenida = new Label();
            lblIndicacion = new Label();
            SuspendLayout();
            // 
            // lblBienvenida
            // 
            lblBienvenida.AutoSize = true;
            lblBienvenida.Location = new Point(147, 103);
            lblBienvenida.Name = "lblBienvenida";
            lblBienvenida.Size = new Size(119, 15);
            lblBienvenida.TabIndex = 0;
            lblBienvenida.Text = "Bienvenido a FICHAR";
            // 
            // lblIndicacion
            // 
            lblIndicacion.AutoSize = true;
            lblIndicacion.Location = new Point(127, 165);
            lblIndicacion.Name = "lblIndicacion";
            lblIndicacion.Size = new Size(179, 15);
            lblIndicacion.TabIndex = 1;
            lblIndicacion.Text = "Seleccione una opción del menú";
            // 
            // UcInicio
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            Controls.Add(lblIndicacion);
            Controls.Add(lblBienvenida);
            Name = "UcInicio";
            Size = new Size(580, 450);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
