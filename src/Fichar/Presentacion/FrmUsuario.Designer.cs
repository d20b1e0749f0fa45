namespace Fichar.Presentacion
{
    partial class FrmUsuario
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            txtApellidos = new TextBox();
            lblApellidos = new Label();
            lblNombre = new Label();
            txtNombre = new TextBox();
            lblLogin = new Label();
            txtLogin = new TextBox();
            panel1 = new Panel();
            btnCancelar = new FontAwesome.Sharp.IconButton();
            btnGuardar = new FontAwesome.Sharp.IconButton();
            chkAdministrador = new CheckBox();
            chkActivo = new CheckBox();
            lblConfirmarPassword = new Label();
            txtConfirmarPassword = new TextBox();
            txtPassword = new TextBox();
            lblPassword = new Label();
            tableLayoutPanel1.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 70F));
            tableLayoutPanel1.Controls.Add(txtApellidos, 1, 2);
            tableLayoutPanel1.Controls.Add(lblApellidos, 0, 2);
            tableLayoutPanel1.Controls.Add(lblNombre, 0, 1);
            tableLayoutPanel1.Controls.Add(txtNombre, 1, 1);
            tableLayoutPanel1.Controls.Add(lblLogin, 0, 0);
            tableLayoutPanel1.Controls.Add(txtLogin, 1, 0);
            tableLayoutPanel1.Controls.Add(panel1, 0, 7);
            tableLayoutPanel1.Controls.Add(chkAdministrador, 0, 6);
            tableLayoutPanel1.Controls.Add(chkActivo, 0, 5);
            tableLayoutPanel1.Controls.Add(lblConfirmarPassword, 0, 4);
            tableLayoutPanel1.Controls.Add(txtConfirmarPassword, 1, 4);
            tableLayoutPanel1.Controls.Add(txtPassword, 1, 3);
            tableLayoutPanel1.Controls.Add(lblPassword, 0, 3);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 8;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 14.285714F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 14.285714F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 14.285714F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 14.285714F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 14.285714F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 14.285714F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 14.285714F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 52F));
            tableLayoutPanel1.Size = new Size(534, 361);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // txtApellidos
            // 
            txtApellidos.Dock = DockStyle.Fill;
            txtApellidos.Location = new Point(163, 91);
            txtApellidos.Name = "txtApellidos";
            txtApellidos.Size = new Size(368, 23);
            txtApellidos.TabIndex = 16;
            // 
            // lblApellidos
            // 
            lblApellidos.AutoSize = true;
            lblApellidos.Location = new Point(3, 88);
            lblApellidos.Name = "lblApellidos";
            lblApellidos.Size = new Size(56, 15);
            lblApellidos.TabIndex = 15;
            lblApellidos.Text = "Apellidos";
            // 
            // lblNombre
            // 
            lblNombre.AutoSize = true;
            lblNombre.Location = new Point(3, 44);
            lblNombre.Name = "lblNombre";
            lblNombre.Size = new Size(51, 15);
            lblNombre.TabIndex = 2;
            lblNombre.Text = "Nombre";
            // 
            // txtNombre
            // 
            txtNombre.Dock = DockStyle.Fill;
            txtNombre.Location = new Point(163, 47);
            txtNombre.Name = "txtNombre";
            txtNombre.Size = new Size(368, 23);
            txtNombre.TabIndex = 3;
            // 
            // lblLogin
            // 
            lblLogin.AutoSize = true;
            lblLogin.Location = new Point(3, 0);
            lblLogin.Name = "lblLogin";
            lblLogin.Size = new Size(37, 15);
            lblLogin.TabIndex = 0;
            lblLogin.Text = "Login";
            // 
            // txtLogin
            // 
            txtLogin.Dock = DockStyle.Fill;
            txtLogin.Location = new Point(163, 3);
            txtLogin.Name = "txtLogin";
            txtLogin.Size = new Size(368, 23);
            txtLogin.TabIndex = 1;
            // 
            // panel1
            // 
            tableLayoutPanel1.SetColumnSpan(panel1, 2);
            panel1.Controls.Add(btnCancelar);
            panel1.Controls.Add(btnGuardar);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(3, 311);
            panel1.Name = "panel1";
            panel1.Size = new Size(528, 47);
            panel1.TabIndex = 14;
            // 
            // btnCancelar
            // 
            btnCancelar.IconChar = FontAwesome.Sharp.IconChar.Ban;
            btnCancelar.IconColor = Color.Black;
            btnCancelar.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnCancelar.IconSize = 28;
            btnCancelar.Location = new Point(286, 9);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new Size(103, 31);
            btnCancelar.TabIndex = 1;
            btnCancelar.Text = "Cancelar";
            btnCancelar.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnCancelar.UseVisualStyleBackColor = true;
            // 
            // btnGuardar
            // 
            btnGuardar.IconChar = FontAwesome.Sharp.IconChar.FloppyDisk;
            btnGuardar.IconColor = Color.Black;
            btnGuardar.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnGuardar.IconSize = 28;
            btnGuardar.Location = new Point(160, 9);
            btnGuardar.Name = "btnGuardar";
            btnGuardar.Size = new Size(103, 31);
            btnGuardar.TabIndex = 0;
            btnGuardar.Text = "Guardar";
            btnGuardar.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnGuardar.UseVisualStyleBackColor = true;
            btnGuardar.Click += btnGuardar_Click;
            // 
            // chkAdministrador
            // 
            chkAdministrador.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(chkAdministrador, 2);
            chkAdministrador.Location = new Point(3, 267);
            chkAdministrador.Name = "chkAdministrador";
            chkAdministrador.Size = new Size(102, 19);
            chkAdministrador.TabIndex = 13;
            chkAdministrador.Text = "Administrador";
            chkAdministrador.UseVisualStyleBackColor = true;
            // 
            // chkActivo
            // 
            chkActivo.AutoSize = true;
            chkActivo.Checked = true;
            chkActivo.CheckState = CheckState.Checked;
            tableLayoutPanel1.SetColumnSpan(chkActivo, 2);
            chkActivo.Location = new Point(3, 223);
            chkActivo.Name = "chkActivo";
            chkActivo.Size = new Size(101, 19);
            chkActivo.TabIndex = 12;
            chkActivo.Text = "Usuario activo";
            chkActivo.UseVisualStyleBackColor = true;
            // 
            // lblConfirmarPassword
            // 
            lblConfirmarPassword.AutoSize = true;
            lblConfirmarPassword.Location = new Point(3, 176);
            lblConfirmarPassword.Name = "lblConfirmarPassword";
            lblConfirmarPassword.Size = new Size(122, 15);
            lblConfirmarPassword.TabIndex = 6;
            lblConfirmarPassword.Text = "Confirmar contraseña";
            // 
            // txtConfirmarPassword
            // 
            txtConfirmarPassword.Dock = DockStyle.Fill;
            txtConfirmarPassword.Location = new Point(163, 179);
            txtConfirmarPassword.Name = "txtConfirmarPassword";
            txtConfirmarPassword.Size = new Size(368, 23);
            txtConfirmarPassword.TabIndex = 7;
            txtConfirmarPassword.UseSystemPasswordChar = true;
            // 
            // txtPassword
            // 
            txtPassword.Dock = DockStyle.Fill;
            txtPassword.Location = new Point(163, 135);
            txtPassword.Name = "txtPassword";
            txtPassword.Size = new Size(368, 23);
            txtPassword.TabIndex = 5;
            txtPassword.UseSystemPasswordChar = true;
            // 
            // lblPassword
            // 
            lblPassword.AutoSize = true;
            lblPassword.Location = new Point(3, 132);
            lblPassword.Name = "lblPassword";
            lblPassword.Size = new Size(67, 15);
            lblPassword.TabIndex = 4;
            lblPassword.Text = "Contraseña";
            // 
            // FrmUsuario
            // 
            AcceptButton = btnGuardar;
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancelar;
            ClientSize = new Size(534, 361);
            Controls.Add(tableLayoutPanel1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmUsuario";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Usuario";
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private TableLayoutPanel tableLayoutPanel1;
        private Label lblConfirmarPassword;
        private TextBox txtConfirmarPassword;
        private Label lblPassword;
        private TextBox txtPassword;
        private Label lblNombre;
        private TextBox txtNombre;
        private Label lblLogin;
        private TextBox txtLogin;
        private CheckBox chkActivo;
        private CheckBox chkAdministrador;
        private Panel panel1;
        private FontAwesome.Sharp.IconButton btnCancelar;
        private FontAwesome.Sharp.IconButton btnGuardar;
        private TextBox txtApellidos;
        private Label lblApellidos;
    }
}
