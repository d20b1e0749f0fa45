namespace Fichar.Presentacion
{
    partial class FrmLogin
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLogin));
            pnlIzquierdo = new System.Windows.Forms.Panel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            lblTitulo = new System.Windows.Forms.Label();
            lblLogo = new System.Windows.Forms.Label();
            pnlDerecho = new System.Windows.Forms.Panel();
            btnSalir = new FontAwesome.Sharp.IconButton();
            lblMensajeError = new System.Windows.Forms.Label();
            btnEntrar = new System.Windows.Forms.Button();
            txtPassword = new System.Windows.Forms.TextBox();
            lblPassword = new System.Windows.Forms.Label();
            txtUsuario = new System.Windows.Forms.TextBox();
            lblUsuario = new System.Windows.Forms.Label();
            pnlIzquierdo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            pnlDerecho.SuspendLayout();
            SuspendLayout();
            // 
            // pnlIzquierdo
            // 
            pnlIzquierdo.BackColor = System.Drawing.Color.FromArgb(30, 58, 95);
            pnlIzquierdo.Controls.Add(pictureBox1);
            pnlIzquierdo.Controls.Add(lblTitulo);
            pnlIzquierdo.Controls.Add(lblLogo);
            pnlIzquierdo.Dock = System.Windows.Forms.DockStyle.Left;
            pnlIzquierdo.Location = new System.Drawing.Point(0, 0);
            pnlIzquierdo.Name = "pnlIzquierdo";
            pnlIzquierdo.Size = new System.Drawing.Size(297, 330);
            pnlIzquierdo.TabIndex = 1;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = (System.Drawing.Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new System.Drawing.Point(22, 115);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(251, 163);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 2;
            pictureBox1.TabStop = false;
            // 
            // lblTitulo
            // 
            lblTitulo.AutoSize = true;
            lblTitulo.Font = new System.Drawing.Font("Segoe UI", 32F, System.Drawing.FontStyle.Bold);
            lblTitulo.ForeColor = System.Drawing.Color.White;
            lblTitulo.Location = new System.Drawing.Point(12, 21);
            lblTitulo.Name = "lblTitulo";
            lblTitulo.Size = new System.Drawing.Size(179, 59);
            lblTitulo.TabIndex = 1;
            lblTitulo.Text = "FICHAR";
            // 
            // lblLogo
            // 
            lblLogo.AutoSize = true;
            lblLogo.Font = new System.Drawing.Font("Segoe UI Emoji", 50F);
            lblLogo.ForeColor = System.Drawing.Color.White;
            lblLogo.Location = new System.Drawing.Point(167, 4);
            lblLogo.Name = "lblLogo";
            lblLogo.Size = new System.Drawing.Size(130, 89);
            lblLogo.TabIndex = 0;
            lblLogo.Text = "⏱";
            // 
            // pnlDerecho
            // 
            pnlDerecho.Controls.Add(btnSalir);
            pnlDerecho.Controls.Add(lblMensajeError);
            pnlDerecho.Controls.Add(btnEntrar);
            pnlDerecho.Controls.Add(txtPassword);
            pnlDerecho.Controls.Add(lblPassword);
            pnlDerecho.Controls.Add(txtUsuario);
            pnlDerecho.Controls.Add(lblUsuario);
            pnlDerecho.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlDerecho.Location = new System.Drawing.Point(297, 0);
            pnlDerecho.Name = "pnlDerecho";
            pnlDerecho.Size = new System.Drawing.Size(403, 330);
            pnlDerecho.TabIndex = 2;
            // 
            // btnSalir
            // 
            btnSalir.BackColor = System.Drawing.Color.Firebrick;
            btnSalir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSalir.ForeColor = System.Drawing.Color.Firebrick;
            btnSalir.IconChar = FontAwesome.Sharp.IconChar.Xmark;
            btnSalir.IconColor = System.Drawing.Color.White;
            btnSalir.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnSalir.Location = new System.Drawing.Point(313, 21);
            btnSalir.Name = "btnSalir";
            btnSalir.Size = new System.Drawing.Size(47, 44);
            btnSalir.TabIndex = 8;
            btnSalir.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            btnSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnSalir.UseVisualStyleBackColor = false;
            btnSalir.Click += btnSalir_Click;
            // 
            // lblMensajeError
            // 
            lblMensajeError.AutoSize = true;
            lblMensajeError.Font = new System.Drawing.Font("Segoe UI", 12F);
            lblMensajeError.ForeColor = System.Drawing.Color.Red;
            lblMensajeError.Location = new System.Drawing.Point(60, 192);
            lblMensajeError.Name = "lblMensajeError";
            lblMensajeError.Size = new System.Drawing.Size(128, 21);
            lblMensajeError.TabIndex = 6;
            lblMensajeError.Text = "Mensaje de error";
            lblMensajeError.Visible = false;
            // 
            // btnEntrar
            // 
            btnEntrar.BackColor = System.Drawing.Color.FromArgb(30, 58, 95);
            btnEntrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnEntrar.ForeColor = System.Drawing.Color.White;
            btnEntrar.Location = new System.Drawing.Point(60, 240);
            btnEntrar.Name = "btnEntrar";
            btnEntrar.Size = new System.Drawing.Size(300, 50);
            btnEntrar.TabIndex = 5;
            btnEntrar.Text = "INICIAR SESIÓN";
            btnEntrar.UseVisualStyleBackColor = false;
            btnEntrar.Click += btnEntrar_Click;
            // 
            // txtPassword
            // 
            txtPassword.Font = new System.Drawing.Font("Segoe UI", 12F);
            txtPassword.Location = new System.Drawing.Point(60, 150);
            txtPassword.Name = "txtPassword";
            txtPassword.Size = new System.Drawing.Size(300, 29);
            txtPassword.TabIndex = 4;
            txtPassword.UseSystemPasswordChar = true;
            // 
            // lblPassword
            // 
            lblPassword.AutoSize = true;
            lblPassword.Location = new System.Drawing.Point(60, 129);
            lblPassword.Name = "lblPassword";
            lblPassword.Size = new System.Drawing.Size(67, 15);
            lblPassword.TabIndex = 3;
            lblPassword.Text = "Contraseña";
            // 
            // txtUsuario
            // 
            txtUsuario.Font = new System.Drawing.Font("Segoe UI", 12F);
            txtUsuario.Location = new System.Drawing.Point(60, 85);
            txtUsuario.Name = "txtUsuario";
            txtUsuario.Size = new System.Drawing.Size(300, 29);
            txtUsuario.TabIndex = 2;
            // 
            // lblUsuario
            // 
            lblUsuario.AutoSize = true;
            lblUsuario.Location = new System.Drawing.Point(60, 67);
            lblUsuario.Name = "lblUsuario";
            lblUsuario.Size = new System.Drawing.Size(47, 15);
            lblUsuario.TabIndex = 1;
            lblUsuario.Text = "Usuario";
            // 
            // FrmLogin
            // 
            AcceptButton = btnEntrar;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            CancelButton = btnSalir;
            ClientSize = new System.Drawing.Size(700, 330);
            Controls.Add(pnlDerecho);
            Controls.Add(pnlIzquierdo);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "FrmLogin";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Fichar";
            Shown += FrmLogin_Shown;
            pnlIzquierdo.ResumeLayout(false);
            pnlIzquierdo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            pnlDerecho.ResumeLayout(false);
            pnlDerecho.PerformLayout();
            ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlIzquierdo;
        private System.Windows.Forms.Panel pnlDerecho;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblLogo;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtUsuario;
        private System.Windows.Forms.Label lblUsuario;
        private System.Windows.Forms.Button btnEntrar;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblMensajeError;
        private FontAwesome.Sharp.IconButton btnSalir;
    }
}
