namespace FennoBex.UserControls
{
    partial class ucValidacionCompleta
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.fbdSalidaProceso = new System.Windows.Forms.FolderBrowserDialog();
            this.bworker = new System.ComponentModel.BackgroundWorker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bar = new System.Windows.Forms.ProgressBar();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtArchivo = new System.Windows.Forms.TextBox();
            this.lbSalida = new System.Windows.Forms.Label();
            this.pnlSigAnt = new System.Windows.Forms.Panel();
            this.btnSiguiente = new System.Windows.Forms.Button();
            this.btnValidar = new System.Windows.Forms.Button();
            this.btnFinalizar = new System.Windows.Forms.Button();
            this.btnAnterior = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlSigAnt.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.bar);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.txtArchivo);
            this.groupBox1.Controls.Add(this.lbSalida);
            this.groupBox1.Controls.Add(this.pnlSigAnt);
            this.groupBox1.Location = new System.Drawing.Point(9, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(681, 319);
            this.groupBox1.TabIndex = 32;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Valida Archivo Completo";
            // 
            // bar
            // 
            this.bar.Location = new System.Drawing.Point(14, 56);
            this.bar.Name = "bar";
            this.bar.Size = new System.Drawing.Size(573, 23);
            this.bar.TabIndex = 36;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::FennoBex.Properties.Resources.Folder;
            this.pictureBox1.Location = new System.Drawing.Point(558, 22);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(28, 28);
            this.pictureBox1.TabIndex = 35;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // txtArchivo
            // 
            this.txtArchivo.Enabled = false;
            this.txtArchivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtArchivo.Location = new System.Drawing.Point(117, 24);
            this.txtArchivo.Name = "txtArchivo";
            this.txtArchivo.ReadOnly = true;
            this.txtArchivo.Size = new System.Drawing.Size(435, 26);
            this.txtArchivo.TabIndex = 34;
            // 
            // lbSalida
            // 
            this.lbSalida.AutoSize = true;
            this.lbSalida.Location = new System.Drawing.Point(5, 29);
            this.lbSalida.Name = "lbSalida";
            this.lbSalida.Size = new System.Drawing.Size(106, 13);
            this.lbSalida.TabIndex = 33;
            this.lbSalida.Text = "Salida de Validación:";
            // 
            // pnlSigAnt
            // 
            this.pnlSigAnt.Controls.Add(this.btnSiguiente);
            this.pnlSigAnt.Controls.Add(this.btnValidar);
            this.pnlSigAnt.Controls.Add(this.btnFinalizar);
            this.pnlSigAnt.Controls.Add(this.btnAnterior);
            this.pnlSigAnt.Location = new System.Drawing.Point(247, 85);
            this.pnlSigAnt.Name = "pnlSigAnt";
            this.pnlSigAnt.Size = new System.Drawing.Size(341, 44);
            this.pnlSigAnt.TabIndex = 32;
            // 
            // btnSiguiente
            // 
            this.btnSiguiente.Image = global::FennoBex.Properties.Resources.Next;
            this.btnSiguiente.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSiguiente.Location = new System.Drawing.Point(258, 8);
            this.btnSiguiente.Name = "btnSiguiente";
            this.btnSiguiente.Size = new System.Drawing.Size(80, 33);
            this.btnSiguiente.TabIndex = 29;
            this.btnSiguiente.Text = "Siguiente   ";
            this.btnSiguiente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSiguiente.UseVisualStyleBackColor = true;
            this.btnSiguiente.Visible = false;
            this.btnSiguiente.Click += new System.EventHandler(this.btnSiguiente_Click);
            // 
            // btnValidar
            // 
            this.btnValidar.Image = global::FennoBex.Properties.Resources.Yes;
            this.btnValidar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnValidar.Location = new System.Drawing.Point(3, 8);
            this.btnValidar.Name = "btnValidar";
            this.btnValidar.Size = new System.Drawing.Size(80, 33);
            this.btnValidar.TabIndex = 28;
            this.btnValidar.Text = "        Validar";
            this.btnValidar.UseVisualStyleBackColor = true;
            this.btnValidar.Click += new System.EventHandler(this.btnValidar_Click);
            // 
            // btnFinalizar
            // 
            this.btnFinalizar.Image = global::FennoBex.Properties.Resources.OK;
            this.btnFinalizar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFinalizar.Location = new System.Drawing.Point(258, 8);
            this.btnFinalizar.Name = "btnFinalizar";
            this.btnFinalizar.Size = new System.Drawing.Size(80, 33);
            this.btnFinalizar.TabIndex = 27;
            this.btnFinalizar.Text = "        Finalizar";
            this.btnFinalizar.UseVisualStyleBackColor = true;
            this.btnFinalizar.Visible = false;
            this.btnFinalizar.Click += new System.EventHandler(this.btnFinalizar_Click);
            // 
            // btnAnterior
            // 
            this.btnAnterior.Image = global::FennoBex.Properties.Resources.Previous;
            this.btnAnterior.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAnterior.Location = new System.Drawing.Point(112, 8);
            this.btnAnterior.Name = "btnAnterior";
            this.btnAnterior.Size = new System.Drawing.Size(80, 33);
            this.btnAnterior.TabIndex = 26;
            this.btnAnterior.Text = "  Anterior";
            this.btnAnterior.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAnterior.UseVisualStyleBackColor = true;
            this.btnAnterior.Click += new System.EventHandler(this.btnAnterior_Click);
            // 
            // ucValidacionCompleta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.Controls.Add(this.groupBox1);
            this.Name = "ucValidacionCompleta";
            this.Size = new System.Drawing.Size(699, 332);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlSigAnt.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FolderBrowserDialog fbdSalidaProceso;
        private System.ComponentModel.BackgroundWorker bworker;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ProgressBar bar;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox txtArchivo;
        private System.Windows.Forms.Label lbSalida;
        private System.Windows.Forms.Panel pnlSigAnt;
        private System.Windows.Forms.Button btnSiguiente;
        private System.Windows.Forms.Button btnValidar;
        private System.Windows.Forms.Button btnFinalizar;
        private System.Windows.Forms.Button btnAnterior;
    }
}
