namespace Fichar.Presentacion.UserControls
{
    partial class UcUsuarios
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
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            lblTitulo = new System.Windows.Forms.Label();
            dgvUsuarios = new System.Windows.Forms.DataGridView();
            Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Login = new System.Windows.Forms.DataGridViewTextBoxColumn();
            NombreCompleto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colActivo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            colAdministrador = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            flpAcciones = new System.Windows.Forms.FlowLayoutPanel();
            btnNuevo = new FontAwesome.Sharp.IconButton();
            btnEditar = new FontAwesome.Sharp.IconButton();
            btnPassword = new FontAwesome.Sharp.IconButton();
            btnEstado = new FontAwesome.Sharp.IconButton();
            pnlEditor = new System.Windows.Forms.Panel();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            label1 = new System.Windows.Forms.Label();
            lblLogin = new System.Windows.Forms.Label();
            txtLogin = new System.Windows.Forms.TextBox();
            lblNombre = new System.Windows.Forms.Label();
            txtNombre = new System.Windows.Forms.TextBox();
            lblApellidos = new System.Windows.Forms.Label();
            txtApellidos = new System.Windows.Forms.TextBox();
            lblPassword = new System.Windows.Forms.Label();
            txtPassword = new System.Windows.Forms.TextBox();
            lblConfirmarPassword = new System.Windows.Forms.Label();
            txtConfirmarPassword = new System.Windows.Forms.TextBox();
            chkActivo = new System.Windows.Forms.CheckBox();
            chkAdministrador = new System.Windows.Forms.CheckBox();
            pnlBotonesEditar = new System.Windows.Forms.Panel();
            btnCancelar = new FontAwesome.Sharp.IconButton();
            btnGuardar = new FontAwesome.Sharp.IconButton();
            pnlPassword = new System.Windows.Forms.Panel();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            lblUsuarioPassword = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            panel2 = new System.Windows.Forms.Panel();
            btnCancelarPassword = new FontAwesome.Sharp.IconButton();
            btnActualizarPassword = new FontAwesome.Sharp.IconButton();
            txtConfirmaNuevaPassword = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            txtNuevaPassword = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvUsuarios).BeginInit();
            flpAcciones.SuspendLayout();
            pnlEditor.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            pnlBotonesEditar.SuspendLayout();
            pnlPassword.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            panel2.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(lblTitulo, 0, 0);
            tableLayoutPanel1.Controls.Add(dgvUsuarios, 0, 2);
            tableLayoutPanel1.Controls.Add(flpAcciones, 0, 1);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.049979F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.217167F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 78.73285F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new System.Drawing.Size(1980, 1200);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // lblTitulo
            // 
            lblTitulo.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold);
            lblTitulo.Location = new System.Drawing.Point(3, 0);
            lblTitulo.Name = "lblTitulo";
            lblTitulo.Size = new System.Drawing.Size(189, 39);
            lblTitulo.TabIndex = 1;
            lblTitulo.Text = "USUARIOS";
            lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvUsuarios
            // 
            dgvUsuarios.AllowUserToAddRows = false;
            dgvUsuarios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvUsuarios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Id, Login, NombreCompleto, colActivo, colAdministrador });
            dgvUsuarios.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvUsuarios.Location = new System.Drawing.Point(3, 257);
            dgvUsuarios.MultiSelect = false;
            dgvUsuarios.Name = "dgvUsuarios";
            dgvUsuarios.ReadOnly = true;
            dgvUsuarios.RowHeadersVisible = false;
            dgvUsuarios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvUsuarios.Size = new System.Drawing.Size(1974, 940);
            dgvUsuarios.TabIndex = 2;
            dgvUsuarios.CellDoubleClick += dgvUsuarios_CellDoubleClick;
            dgvUsuarios.SelectionChanged += dgvUsuarios_SelectionChanged;
            // 
            // Id
            // 
            Id.DataPropertyName = "Id";
            Id.HeaderText = "Id";
            Id.Name = "Id";
            Id.ReadOnly = true;
            Id.Visible = false;
            // 
            // Login
            // 
            Login.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            Login.DataPropertyName = "Login";
            Login.HeaderText = "Login";
            Login.Name = "Login";
            Login.ReadOnly = true;
            Login.Width = 62;
            // 
            // NombreCompleto
            // 
            NombreCompleto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            NombreCompleto.DataPropertyName = "NombreCompleto";
            NombreCompleto.HeaderText = "Nombre";
            NombreCompleto.Name = "NombreCompleto";
            NombreCompleto.ReadOnly = true;
            // 
            // colActivo
            // 
            colActivo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            colActivo.DataPropertyName = "Activo";
            colActivo.HeaderText = "Activo";
            colActivo.Name = "colActivo";
            colActivo.ReadOnly = true;
            colActivo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            colActivo.Width = 66;
            // 
            // colAdministrador
            // 
            colAdministrador.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            colAdministrador.DataPropertyName = "EsAdministrador";
            colAdministrador.HeaderText = "Admin";
            colAdministrador.Name = "colAdministrador";
            colAdministrador.ReadOnly = true;
            colAdministrador.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            colAdministrador.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            colAdministrador.Width = 68;
            // 
            // flpAcciones
            // 
            flpAcciones.AutoScroll = true;
            flpAcciones.Controls.Add(btnNuevo);
            flpAcciones.Controls.Add(btnEditar);
            flpAcciones.Controls.Add(btnPassword);
            flpAcciones.Controls.Add(btnEstado);
            flpAcciones.Dock = System.Windows.Forms.DockStyle.Fill;
            flpAcciones.Location = new System.Drawing.Point(3, 111);
            flpAcciones.Name = "flpAcciones";
            flpAcciones.Padding = new System.Windows.Forms.Padding(5);
            flpAcciones.Size = new System.Drawing.Size(1974, 140);
            flpAcciones.TabIndex = 3;
            flpAcciones.WrapContents = false;
            // 
            // btnNuevo
            // 
            btnNuevo.IconChar = FontAwesome.Sharp.IconChar.UserPlus;
            btnNuevo.IconColor = System.Drawing.Color.DodgerBlue;
            btnNuevo.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnNuevo.IconSize = 28;
            btnNuevo.Location = new System.Drawing.Point(8, 8);
            btnNuevo.Name = "btnNuevo";
            btnNuevo.Size = new System.Drawing.Size(112, 30);
            btnNuevo.TabIndex = 0;
            btnNuevo.Text = "Nuevo";
            btnNuevo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnNuevo.UseVisualStyleBackColor = true;
            btnNuevo.Click += btnNuevo_Click;
            // 
            // btnEditar
            // 
            btnEditar.IconChar = FontAwesome.Sharp.IconChar.UserPen;
            btnEditar.IconColor = System.Drawing.Color.DarkOrange;
            btnEditar.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnEditar.IconSize = 28;
            btnEditar.Location = new System.Drawing.Point(126, 8);
            btnEditar.Name = "btnEditar";
            btnEditar.Size = new System.Drawing.Size(112, 30);
            btnEditar.TabIndex = 1;
            btnEditar.Text = "Editar";
            btnEditar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnEditar.UseVisualStyleBackColor = true;
            btnEditar.Click += btnEditar_Click;
            // 
            // btnPassword
            // 
            btnPassword.IconChar = FontAwesome.Sharp.IconChar.Key;
            btnPassword.IconColor = System.Drawing.Color.MediumPurple;
            btnPassword.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnPassword.IconSize = 28;
            btnPassword.Location = new System.Drawing.Point(244, 8);
            btnPassword.Name = "btnPassword";
            btnPassword.Size = new System.Drawing.Size(112, 30);
            btnPassword.TabIndex = 2;
            btnPassword.Text = "Contraseña";
            btnPassword.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnPassword.UseVisualStyleBackColor = true;
            btnPassword.Click += btnPassword_Click;
            // 
            // btnEstado
            // 
            btnEstado.IconChar = FontAwesome.Sharp.IconChar.UserCheck;
            btnEstado.IconColor = System.Drawing.Color.ForestGreen;
            btnEstado.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnEstado.IconSize = 28;
            btnEstado.Location = new System.Drawing.Point(362, 8);
            btnEstado.Name = "btnEstado";
            btnEstado.Size = new System.Drawing.Size(112, 30);
            btnEstado.TabIndex = 3;
            btnEstado.Text = "Activar";
            btnEstado.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnEstado.UseVisualStyleBackColor = true;
            btnEstado.Click += btnEstado_Click;
            // 
            // pnlEditor
            // 
            pnlEditor.BackColor = System.Drawing.SystemColors.Control;
            pnlEditor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlEditor.Controls.Add(tableLayoutPanel2);
            pnlEditor.Dock = System.Windows.Forms.DockStyle.Right;
            pnlEditor.ForeColor = System.Drawing.SystemColors.ControlText;
            pnlEditor.Location = new System.Drawing.Point(1710, 0);
            pnlEditor.Name = "pnlEditor";
            pnlEditor.Size = new System.Drawing.Size(270, 1200);
            pnlEditor.TabIndex = 1;
            pnlEditor.Visible = false;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.AutoSize = true;
            tableLayoutPanel2.ColumnCount = 1;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.Controls.Add(label1, 0, 0);
            tableLayoutPanel2.Controls.Add(lblLogin, 0, 1);
            tableLayoutPanel2.Controls.Add(txtLogin, 0, 2);
            tableLayoutPanel2.Controls.Add(lblNombre, 0, 3);
            tableLayoutPanel2.Controls.Add(txtNombre, 0, 4);
            tableLayoutPanel2.Controls.Add(lblApellidos, 0, 5);
            tableLayoutPanel2.Controls.Add(txtApellidos, 0, 6);
            tableLayoutPanel2.Controls.Add(lblPassword, 0, 7);
            tableLayoutPanel2.Controls.Add(txtPassword, 0, 8);
            tableLayoutPanel2.Controls.Add(lblConfirmarPassword, 0, 9);
            tableLayoutPanel2.Controls.Add(txtConfirmarPassword, 0, 10);
            tableLayoutPanel2.Controls.Add(chkActivo, 0, 11);
            tableLayoutPanel2.Controls.Add(chkAdministrador, 0, 12);
            tableLayoutPanel2.Controls.Add(pnlBotonesEditar, 0, 13);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(2);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(25, 0, 25, 0);
            tableLayoutPanel2.RowCount = 15;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.03266F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.8840837F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.8840837F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.8840837F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.8840837F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.8840837F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.8840837F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.8840837F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.8840837F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.8840837F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.8840837F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.70815F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.70815F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.710209F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel2.Size = new System.Drawing.Size(268, 1198);
            tableLayoutPanel2.TabIndex = 1;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            label1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            label1.Location = new System.Drawing.Point(28, 98);
            label1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 10);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(212, 21);
            label1.TabIndex = 18;
            label1.Text = "DATOS DEL USUARIO";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLogin
            // 
            lblLogin.AutoSize = true;
            lblLogin.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblLogin.Location = new System.Drawing.Point(28, 183);
            lblLogin.Name = "lblLogin";
            lblLogin.Size = new System.Drawing.Size(212, 15);
            lblLogin.TabIndex = 0;
            lblLogin.Text = "Login";
            // 
            // txtLogin
            // 
            txtLogin.Dock = System.Windows.Forms.DockStyle.Fill;
            txtLogin.Location = new System.Drawing.Point(28, 201);
            txtLogin.Name = "txtLogin";
            txtLogin.Size = new System.Drawing.Size(212, 23);
            txtLogin.TabIndex = 1;
            // 
            // lblNombre
            // 
            lblNombre.AutoSize = true;
            lblNombre.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblNombre.Location = new System.Drawing.Point(28, 321);
            lblNombre.Name = "lblNombre";
            lblNombre.Size = new System.Drawing.Size(212, 15);
            lblNombre.TabIndex = 2;
            lblNombre.Text = "Nombre";
            // 
            // txtNombre
            // 
            txtNombre.Dock = System.Windows.Forms.DockStyle.Fill;
            txtNombre.Location = new System.Drawing.Point(28, 339);
            txtNombre.Name = "txtNombre";
            txtNombre.Size = new System.Drawing.Size(212, 23);
            txtNombre.TabIndex = 3;
            // 
            // lblApellidos
            // 
            lblApellidos.AutoSize = true;
            lblApellidos.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblApellidos.Location = new System.Drawing.Point(28, 459);
            lblApellidos.Name = "lblApellidos";
            lblApellidos.Size = new System.Drawing.Size(212, 15);
            lblApellidos.TabIndex = 15;
            lblApellidos.Text = "Apellidos";
            // 
            // txtApellidos
            // 
            txtApellidos.Dock = System.Windows.Forms.DockStyle.Fill;
            txtApellidos.Location = new System.Drawing.Point(28, 477);
            txtApellidos.Name = "txtApellidos";
            txtApellidos.Size = new System.Drawing.Size(212, 23);
            txtApellidos.TabIndex = 16;
            // 
            // lblPassword
            // 
            lblPassword.AutoSize = true;
            lblPassword.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblPassword.Location = new System.Drawing.Point(28, 597);
            lblPassword.Name = "lblPassword";
            lblPassword.Size = new System.Drawing.Size(212, 15);
            lblPassword.TabIndex = 4;
            lblPassword.Text = "Contraseña";
            // 
            // txtPassword
            // 
            txtPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            txtPassword.Location = new System.Drawing.Point(28, 615);
            txtPassword.Name = "txtPassword";
            txtPassword.Size = new System.Drawing.Size(212, 23);
            txtPassword.TabIndex = 5;
            txtPassword.UseSystemPasswordChar = true;
            // 
            // lblConfirmarPassword
            // 
            lblConfirmarPassword.AutoSize = true;
            lblConfirmarPassword.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblConfirmarPassword.Location = new System.Drawing.Point(28, 735);
            lblConfirmarPassword.Name = "lblConfirmarPassword";
            lblConfirmarPassword.Size = new System.Drawing.Size(212, 15);
            lblConfirmarPassword.TabIndex = 6;
            lblConfirmarPassword.Text = "Confirmar contraseña";
            // 
            // txtConfirmarPassword
            // 
            txtConfirmarPassword.Dock = System.Windows.Forms.DockStyle.Bottom;
            txtConfirmarPassword.Location = new System.Drawing.Point(28, 793);
            txtConfirmarPassword.Name = "txtConfirmarPassword";
            txtConfirmarPassword.Size = new System.Drawing.Size(212, 23);
            txtConfirmarPassword.TabIndex = 7;
            txtConfirmarPassword.UseSystemPasswordChar = true;
            // 
            // chkActivo
            // 
            chkActivo.AutoSize = true;
            chkActivo.Checked = true;
            chkActivo.CheckState = System.Windows.Forms.CheckState.Checked;
            chkActivo.Dock = System.Windows.Forms.DockStyle.Bottom;
            chkActivo.Location = new System.Drawing.Point(28, 887);
            chkActivo.Name = "chkActivo";
            chkActivo.Size = new System.Drawing.Size(212, 19);
            chkActivo.TabIndex = 12;
            chkActivo.Text = "Usuario activo";
            chkActivo.UseVisualStyleBackColor = true;
            // 
            // chkAdministrador
            // 
            chkAdministrador.AutoSize = true;
            chkAdministrador.Dock = System.Windows.Forms.DockStyle.Bottom;
            chkAdministrador.Location = new System.Drawing.Point(28, 977);
            chkAdministrador.Name = "chkAdministrador";
            chkAdministrador.Size = new System.Drawing.Size(212, 19);
            chkAdministrador.TabIndex = 17;
            chkAdministrador.Text = "Administrador";
            chkAdministrador.UseVisualStyleBackColor = true;
            // 
            // pnlBotonesEditar
            // 
            pnlBotonesEditar.Controls.Add(btnCancelar);
            pnlBotonesEditar.Controls.Add(btnGuardar);
            pnlBotonesEditar.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlBotonesEditar.Location = new System.Drawing.Point(28, 1002);
            pnlBotonesEditar.Name = "pnlBotonesEditar";
            pnlBotonesEditar.Size = new System.Drawing.Size(212, 167);
            pnlBotonesEditar.TabIndex = 14;
            // 
            // btnCancelar
            // 
            btnCancelar.IconChar = FontAwesome.Sharp.IconChar.Ban;
            btnCancelar.IconColor = System.Drawing.Color.Black;
            btnCancelar.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnCancelar.IconSize = 28;
            btnCancelar.Location = new System.Drawing.Point(107, 9);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new System.Drawing.Size(98, 31);
            btnCancelar.TabIndex = 1;
            btnCancelar.Text = "Cancelar";
            btnCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnCancelar.UseVisualStyleBackColor = true;
            btnCancelar.Click += btnCancelar_Click;
            // 
            // btnGuardar
            // 
            btnGuardar.IconChar = FontAwesome.Sharp.IconChar.FloppyDisk;
            btnGuardar.IconColor = System.Drawing.Color.Black;
            btnGuardar.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnGuardar.IconSize = 28;
            btnGuardar.Location = new System.Drawing.Point(5, 9);
            btnGuardar.Name = "btnGuardar";
            btnGuardar.Size = new System.Drawing.Size(100, 31);
            btnGuardar.TabIndex = 0;
            btnGuardar.Text = "Guardar";
            btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnGuardar.UseVisualStyleBackColor = true;
            btnGuardar.Click += btnGuardar_Click;
            // 
            // pnlPassword
            // 
            pnlPassword.BackColor = System.Drawing.SystemColors.Control;
            pnlPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlPassword.Controls.Add(tableLayoutPanel3);
            pnlPassword.Dock = System.Windows.Forms.DockStyle.Right;
            pnlPassword.ForeColor = System.Drawing.SystemColors.ControlText;
            pnlPassword.Location = new System.Drawing.Point(1435, 0);
            pnlPassword.Name = "pnlPassword";
            pnlPassword.Size = new System.Drawing.Size(275, 1200);
            pnlPassword.TabIndex = 2;
            pnlPassword.Visible = false;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 1;
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel3.Controls.Add(lblUsuarioPassword, 0, 1);
            tableLayoutPanel3.Controls.Add(label2, 0, 0);
            tableLayoutPanel3.Controls.Add(panel2, 0, 6);
            tableLayoutPanel3.Controls.Add(txtConfirmaNuevaPassword, 0, 5);
            tableLayoutPanel3.Controls.Add(label7, 0, 4);
            tableLayoutPanel3.Controls.Add(txtNuevaPassword, 0, 3);
            tableLayoutPanel3.Controls.Add(label6, 0, 2);
            tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(2);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.Padding = new System.Windows.Forms.Padding(25, 0, 25, 0);
            tableLayoutPanel3.RowCount = 8;
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.44186F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.44186F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.627907F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.627907F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.627907F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.627907F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.60465F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel3.Size = new System.Drawing.Size(273, 1198);
            tableLayoutPanel3.TabIndex = 1;
            // 
            // lblUsuarioPassword
            // 
            lblUsuarioPassword.AutoSize = true;
            lblUsuarioPassword.Dock = System.Windows.Forms.DockStyle.Top;
            lblUsuarioPassword.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            lblUsuarioPassword.Location = new System.Drawing.Point(28, 203);
            lblUsuarioPassword.Margin = new System.Windows.Forms.Padding(3, 0, 3, 10);
            lblUsuarioPassword.Name = "lblUsuarioPassword";
            lblUsuarioPassword.Size = new System.Drawing.Size(217, 21);
            lblUsuarioPassword.TabIndex = 19;
            lblUsuarioPassword.Text = "USUARIO";
            lblUsuarioPassword.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Dock = System.Windows.Forms.DockStyle.Bottom;
            label2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            label2.Location = new System.Drawing.Point(28, 172);
            label2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 10);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(217, 21);
            label2.TabIndex = 18;
            label2.Text = "CAMBIAR CONTRASEÑA";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            panel2.Controls.Add(btnCancelarPassword);
            panel2.Controls.Add(btnActualizarPassword);
            panel2.Location = new System.Drawing.Point(28, 949);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(217, 51);
            panel2.TabIndex = 14;
            // 
            // btnCancelarPassword
            // 
            btnCancelarPassword.IconChar = FontAwesome.Sharp.IconChar.Ban;
            btnCancelarPassword.IconColor = System.Drawing.Color.Black;
            btnCancelarPassword.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnCancelarPassword.IconSize = 28;
            btnCancelarPassword.Location = new System.Drawing.Point(109, 9);
            btnCancelarPassword.Name = "btnCancelarPassword";
            btnCancelarPassword.Size = new System.Drawing.Size(98, 31);
            btnCancelarPassword.TabIndex = 1;
            btnCancelarPassword.Text = "Cancelar";
            btnCancelarPassword.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnCancelarPassword.UseVisualStyleBackColor = true;
            btnCancelarPassword.Click += btnCancelarPassword_Click;
            // 
            // btnActualizarPassword
            // 
            btnActualizarPassword.IconChar = FontAwesome.Sharp.IconChar.FloppyDisk;
            btnActualizarPassword.IconColor = System.Drawing.Color.Black;
            btnActualizarPassword.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnActualizarPassword.IconSize = 28;
            btnActualizarPassword.Location = new System.Drawing.Point(7, 9);
            btnActualizarPassword.Name = "btnActualizarPassword";
            btnActualizarPassword.Size = new System.Drawing.Size(100, 31);
            btnActualizarPassword.TabIndex = 0;
            btnActualizarPassword.Text = "Guardar";
            btnActualizarPassword.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnActualizarPassword.UseVisualStyleBackColor = true;
            btnActualizarPassword.Click += btnActualizarPassword_Click;
            // 
            // txtConfirmaNuevaPassword
            // 
            txtConfirmaNuevaPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            txtConfirmaNuevaPassword.Location = new System.Drawing.Point(28, 814);
            txtConfirmaNuevaPassword.Name = "txtConfirmaNuevaPassword";
            txtConfirmaNuevaPassword.Size = new System.Drawing.Size(217, 23);
            txtConfirmaNuevaPassword.TabIndex = 7;
            txtConfirmaNuevaPassword.UseSystemPasswordChar = true;
            txtConfirmaNuevaPassword.KeyDown += txtConfirmaNuevaPassword_KeyDown;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Dock = System.Windows.Forms.DockStyle.Bottom;
            label7.Location = new System.Drawing.Point(28, 796);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(217, 15);
            label7.TabIndex = 6;
            label7.Text = "Confirmar contraseña";
            // 
            // txtNuevaPassword
            // 
            txtNuevaPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            txtNuevaPassword.Location = new System.Drawing.Point(28, 544);
            txtNuevaPassword.Name = "txtNuevaPassword";
            txtNuevaPassword.Size = new System.Drawing.Size(217, 23);
            txtNuevaPassword.TabIndex = 5;
            txtNuevaPassword.UseSystemPasswordChar = true;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Dock = System.Windows.Forms.DockStyle.Bottom;
            label6.Location = new System.Drawing.Point(28, 526);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(217, 15);
            label6.TabIndex = 4;
            label6.Text = "Nueva contraseña";
            // 
            // UcUsuarios
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(pnlPassword);
            Controls.Add(pnlEditor);
            Controls.Add(tableLayoutPanel1);
            Name = "UcUsuarios";
            Size = new System.Drawing.Size(1980, 1200);
            Load += UcUsuarios_Load;
            tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvUsuarios).EndInit();
            flpAcciones.ResumeLayout(false);
            pnlEditor.ResumeLayout(false);
            pnlEditor.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            pnlBotonesEditar.ResumeLayout(false);
            pnlPassword.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            panel2.ResumeLayout(false);
            ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.DataGridView dgvUsuarios;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Login;
        private System.Windows.Forms.DataGridViewTextBoxColumn NombreCompleto;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colActivo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colAdministrador;
        private System.Windows.Forms.FlowLayoutPanel flpAcciones;
        private FontAwesome.Sharp.IconButton btnNuevo;
        private FontAwesome.Sharp.IconButton btnEditar;
        private FontAwesome.Sharp.IconButton btnPassword;
        private FontAwesome.Sharp.IconButton btnEstado;
        private System.Windows.Forms.Panel pnlEditor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TextBox txtApellidos;
        private System.Windows.Forms.Label lblApellidos;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.Label lblLogin;
        private System.Windows.Forms.TextBox txtLogin;
        private System.Windows.Forms.Panel pnlBotonesEditar;
        private FontAwesome.Sharp.IconButton btnCancelar;
        private FontAwesome.Sharp.IconButton btnGuardar;
        private System.Windows.Forms.CheckBox chkActivo;
        private System.Windows.Forms.Label lblConfirmarPassword;
        private System.Windows.Forms.TextBox txtConfirmarPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkAdministrador;
        private System.Windows.Forms.Panel pnlPassword;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtNuevaPassword;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtConfirmaNuevaPassword;
        private System.Windows.Forms.Panel panel2;
        private FontAwesome.Sharp.IconButton btnCancelarPassword;
        private FontAwesome.Sharp.IconButton btnActualizarPassword;
        private System.Windows.Forms.Label lblUsuarioPassword;
    }
}
