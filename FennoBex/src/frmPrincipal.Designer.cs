namespace FennoBex
{
    partial class frmPrincipal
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
            this.grpIngreso = new System.Windows.Forms.GroupBox();
            this.lbUsuario = new System.Windows.Forms.Label();
            this.txtUsuario = new System.Windows.Forms.TextBox();
            this.lbPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnIngresar = new System.Windows.Forms.Button();
            this.grpSeleccion = new System.Windows.Forms.GroupBox();
            this.lbUsuarioActual = new System.Windows.Forms.Label();
            this.lbTipoArchivo = new System.Windows.Forms.Label();
            this.cmbTipoArchivo = new System.Windows.Forms.ComboBox();
            this.lbPeriodo = new System.Windows.Forms.Label();
            this.cmbPeriodo = new System.Windows.Forms.ComboBox();
            this.lbAnio = new System.Windows.Forms.Label();
            this.txtAnio = new System.Windows.Forms.TextBox();
            this.lbArchivo = new System.Windows.Forms.Label();
            this.txtArchivo = new System.Windows.Forms.TextBox();
            this.pbArchivo = new System.Windows.Forms.PictureBox();
            this.btnValidar = new System.Windows.Forms.Button();
            this.btnReenviar = new System.Windows.Forms.Button();
            this.chkSoloValidar = new System.Windows.Forms.CheckBox();
            this.pnlPaso = new System.Windows.Forms.Panel();
            this.ofdArchivo = new System.Windows.Forms.OpenFileDialog();
            this.grpIngreso.SuspendLayout();
            this.grpSeleccion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbArchivo)).BeginInit();
            this.pnlPaso.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpIngreso
            // 
            this.grpIngreso.Controls.Add(this.lbUsuario);
            this.grpIngreso.Controls.Add(this.txtUsuario);
            this.grpIngreso.Controls.Add(this.lbPassword);
            this.grpIngreso.Controls.Add(this.txtPassword);
            this.grpIngreso.Controls.Add(this.btnIngresar);
            this.grpIngreso.Location = new System.Drawing.Point(9, 3);
            this.grpIngreso.Name = "grpIngreso";
            this.grpIngreso.Size = new System.Drawing.Size(699, 332);
            this.grpIngreso.TabIndex = 0;
            this.grpIngreso.TabStop = false;
            this.grpIngreso.Text = "Ingreso al Validador";
            // 
            // lbUsuario
            // 
            this.lbUsuario.AutoSize = true;
            this.lbUsuario.Location = new System.Drawing.Point(20, 33);
            this.lbUsuario.Name = "lbUsuario";
            this.lbUsuario.TabIndex = 0;
            this.lbUsuario.Text = "Usuario:";
            // 
            // txtUsuario
            // 
            this.txtUsuario.Location = new System.Drawing.Point(120, 30);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Size = new System.Drawing.Size(200, 20);
            this.txtUsuario.TabIndex = 1;
            // 
            // lbPassword
            // 
            this.lbPassword.AutoSize = true;
            this.lbPassword.Location = new System.Drawing.Point(20, 63);
            this.lbPassword.Name = "lbPassword";
            this.lbPassword.TabIndex = 2;
            this.lbPassword.Text = "Contraseña:";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(120, 60);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(200, 20);
            this.txtPassword.TabIndex = 3;
            // 
            // btnIngresar
            // 
            this.btnIngresar.Image = global::FennoBex.Properties.Resources.Yes;
            this.btnIngresar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIngresar.Location = new System.Drawing.Point(240, 90);
            this.btnIngresar.Name = "btnIngresar";
            this.btnIngresar.Size = new System.Drawing.Size(80, 33);
            this.btnIngresar.TabIndex = 4;
            this.btnIngresar.Text = "      Ingresar";
            this.btnIngresar.UseVisualStyleBackColor = true;
            this.btnIngresar.Click += new System.EventHandler(this.btnIngresar_Click);
            // 
            // grpSeleccion
            // 
            this.grpSeleccion.Controls.Add(this.lbUsuarioActual);
            this.grpSeleccion.Controls.Add(this.lbTipoArchivo);
            this.grpSeleccion.Controls.Add(this.cmbTipoArchivo);
            this.grpSeleccion.Controls.Add(this.lbPeriodo);
            this.grpSeleccion.Controls.Add(this.cmbPeriodo);
            this.grpSeleccion.Controls.Add(this.lbAnio);
            this.grpSeleccion.Controls.Add(this.txtAnio);
            this.grpSeleccion.Controls.Add(this.lbArchivo);
            this.grpSeleccion.Controls.Add(this.txtArchivo);
            this.grpSeleccion.Controls.Add(this.pbArchivo);
            this.grpSeleccion.Controls.Add(this.btnValidar);
            this.grpSeleccion.Controls.Add(this.btnReenviar);
            this.grpSeleccion.Controls.Add(this.chkSoloValidar);
            this.grpSeleccion.Location = new System.Drawing.Point(9, 3);
            this.grpSeleccion.Name = "grpSeleccion";
            this.grpSeleccion.Size = new System.Drawing.Size(699, 332);
            this.grpSeleccion.TabIndex = 1;
            this.grpSeleccion.TabStop = false;
            this.grpSeleccion.Text = "Seleccionar Archivo";
            this.grpSeleccion.Visible = false;
            // 
            // lbUsuarioActual
            // 
            this.lbUsuarioActual.AutoSize = true;
            this.lbUsuarioActual.Location = new System.Drawing.Point(20, 25);
            this.lbUsuarioActual.Name = "lbUsuarioActual";
            this.lbUsuarioActual.TabIndex = 0;
            // 
            // lbTipoArchivo
            // 
            this.lbTipoArchivo.AutoSize = true;
            this.lbTipoArchivo.Location = new System.Drawing.Point(20, 60);
            this.lbTipoArchivo.Name = "lbTipoArchivo";
            this.lbTipoArchivo.TabIndex = 1;
            this.lbTipoArchivo.Text = "Tipo de Archivo:";
            // 
            // cmbTipoArchivo
            // 
            this.cmbTipoArchivo.DisplayMember = "descripcion";
            this.cmbTipoArchivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoArchivo.Location = new System.Drawing.Point(120, 57);
            this.cmbTipoArchivo.Name = "cmbTipoArchivo";
            this.cmbTipoArchivo.Size = new System.Drawing.Size(300, 21);
            this.cmbTipoArchivo.TabIndex = 2;
            this.cmbTipoArchivo.SelectedIndexChanged += new System.EventHandler(this.cmbTipoArchivo_SelectedIndexChanged);
            // 
            // lbPeriodo
            // 
            this.lbPeriodo.AutoSize = true;
            this.lbPeriodo.Location = new System.Drawing.Point(20, 90);
            this.lbPeriodo.Name = "lbPeriodo";
            this.lbPeriodo.TabIndex = 3;
            this.lbPeriodo.Text = "Período:";
            // 
            // cmbPeriodo
            // 
            this.cmbPeriodo.DisplayMember = "valor";
            this.cmbPeriodo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPeriodo.Location = new System.Drawing.Point(120, 87);
            this.cmbPeriodo.Name = "cmbPeriodo";
            this.cmbPeriodo.Size = new System.Drawing.Size(150, 21);
            this.cmbPeriodo.TabIndex = 4;
            // 
            // lbAnio
            // 
            this.lbAnio.AutoSize = true;
            this.lbAnio.Location = new System.Drawing.Point(20, 120);
            this.lbAnio.Name = "lbAnio";
            this.lbAnio.TabIndex = 5;
            this.lbAnio.Text = "Año:";
            // 
            // txtAnio
            // 
            this.txtAnio.Location = new System.Drawing.Point(120, 117);
            this.txtAnio.Name = "txtAnio";
            this.txtAnio.Size = new System.Drawing.Size(80, 20);
            this.txtAnio.TabIndex = 6;
            // 
            // lbArchivo
            // 
            this.lbArchivo.AutoSize = true;
            this.lbArchivo.Location = new System.Drawing.Point(20, 153);
            this.lbArchivo.Name = "lbArchivo";
            this.lbArchivo.TabIndex = 7;
            this.lbArchivo.Text = "Archivo:";
            // 
            // txtArchivo
            // 
            this.txtArchivo.Location = new System.Drawing.Point(120, 150);
            this.txtArchivo.Name = "txtArchivo";
            this.txtArchivo.ReadOnly = true;
            this.txtArchivo.Size = new System.Drawing.Size(432, 20);
            this.txtArchivo.TabIndex = 8;
            // 
            // pbArchivo
            // 
            this.pbArchivo.Image = global::FennoBex.Properties.Resources.Folder;
            this.pbArchivo.Location = new System.Drawing.Point(558, 146);
            this.pbArchivo.Name = "pbArchivo";
            this.pbArchivo.Size = new System.Drawing.Size(28, 28);
            this.pbArchivo.TabIndex = 9;
            this.pbArchivo.TabStop = false;
            this.pbArchivo.Click += new System.EventHandler(this.pbArchivo_Click);
            // 
            // btnValidar
            // 
            this.btnValidar.Image = global::FennoBex.Properties.Resources.Yes;
            this.btnValidar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnValidar.Location = new System.Drawing.Point(420, 190);
            this.btnValidar.Name = "btnValidar";
            this.btnValidar.Size = new System.Drawing.Size(80, 33);
            this.btnValidar.TabIndex = 10;
            this.btnValidar.Text = "        Validar";
            this.btnValidar.UseVisualStyleBackColor = true;
            this.btnValidar.Click += new System.EventHandler(this.btnValidar_Click);
            // 
            // btnReenviar
            // 
            this.btnReenviar.Image = global::FennoBex.Properties.Resources.Upload;
            this.btnReenviar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReenviar.Location = new System.Drawing.Point(506, 190);
            this.btnReenviar.Name = "btnReenviar";
            this.btnReenviar.Size = new System.Drawing.Size(80, 33);
            this.btnReenviar.TabIndex = 11;
            this.btnReenviar.Text = "      Reenviar";
            this.btnReenviar.UseVisualStyleBackColor = true;
            this.btnReenviar.Click += new System.EventHandler(this.btnReenviar_Click);
            // 
            // chkSoloValidar
            // 
            this.chkSoloValidar.AutoSize = true;
            this.chkSoloValidar.Location = new System.Drawing.Point(120, 198);
            this.chkSoloValidar.Name = "chkSoloValidar";
            this.chkSoloValidar.TabIndex = 12;
            this.chkSoloValidar.Text = "Sólo validar";
            this.chkSoloValidar.UseVisualStyleBackColor = true;
            // 
            // pnlPaso
            // 
            this.pnlPaso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPaso.Location = new System.Drawing.Point(0, 0);
            this.pnlPaso.Name = "pnlPaso";
            this.pnlPaso.Size = new System.Drawing.Size(716, 340);
            this.pnlPaso.TabIndex = 2;
            this.pnlPaso.Visible = false;
            // 
            // ofdArchivo
            // 
            this.ofdArchivo.Filter = "(*.txt;*.csv)|*.txt;*.csv|(*.*)|*.*";
            // 
            // frmPrincipal
            // 
            this.AcceptButton = this.btnIngresar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.ClientSize = new System.Drawing.Size(716, 340);
            this.Controls.Add(this.pnlPaso);
            this.Controls.Add(this.grpSeleccion);
            this.Controls.Add(this.grpIngreso);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FennoBex - Validador de Archivos";
            this.grpIngreso.ResumeLayout(false);
            this.grpIngreso.PerformLayout();
            this.grpSeleccion.ResumeLayout(false);
            this.grpSeleccion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbArchivo)).EndInit();
            this.pnlPaso.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpIngreso;
        private System.Windows.Forms.Label lbUsuario;
        private System.Windows.Forms.TextBox txtUsuario;
        private System.Windows.Forms.Label lbPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Button btnIngresar;
        private System.Windows.Forms.GroupBox grpSeleccion;
        private System.Windows.Forms.Label lbUsuarioActual;
        private System.Windows.Forms.Label lbTipoArchivo;
        private System.Windows.Forms.ComboBox cmbTipoArchivo;
        private System.Windows.Forms.Label lbPeriodo;
        private System.Windows.Forms.ComboBox cmbPeriodo;
        private System.Windows.Forms.Label lbAnio;
        private System.Windows.Forms.TextBox txtAnio;
        private System.Windows.Forms.Label lbArchivo;
        private System.Windows.Forms.TextBox txtArchivo;
        private System.Windows.Forms.PictureBox pbArchivo;
        private System.Windows.Forms.Button btnValidar;
        private System.Windows.Forms.Button btnReenviar;
        private System.Windows.Forms.CheckBox chkSoloValidar;
        private System.Windows.Forms.Panel pnlPaso;
        private System.Windows.Forms.OpenFileDialog ofdArchivo;
    }
}
