namespace FennoBex.UserControls
{
    partial class ucTransferenciaFTP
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
            this.bworker = new System.ComponentModel.BackgroundWorker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pnlControl = new System.Windows.Forms.Panel();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnTransferir = new System.Windows.Forms.Button();
            this.btnComprobar = new System.Windows.Forms.Button();
            this.btnFinalizar = new System.Windows.Forms.Button();
            this.pbFileSave = new System.Windows.Forms.PictureBox();
            this.pnlPath = new System.Windows.Forms.Panel();
            this.txtArchivo = new System.Windows.Forms.TextBox();
            this.pnlLoader = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.ofdArchivoZip = new System.Windows.Forms.OpenFileDialog();
            this.groupBox1.SuspendLayout();
            this.pnlControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFileSave)).BeginInit();
            this.pnlPath.SuspendLayout();
            this.pnlLoader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.groupBox1.Controls.Add(this.pnlControl);
            this.groupBox1.Controls.Add(this.pnlPath);
            this.groupBox1.Controls.Add(this.pnlLoader);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(699, 332);
            this.groupBox1.TabIndex = 34;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Transferir Archivos";
            // 
            // pnlControl
            // 
            this.pnlControl.Controls.Add(this.btnCancelar);
            this.pnlControl.Controls.Add(this.btnTransferir);
            this.pnlControl.Controls.Add(this.btnComprobar);
            this.pnlControl.Controls.Add(this.btnFinalizar);
            this.pnlControl.Controls.Add(this.pbFileSave);
            this.pnlControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlControl.Location = new System.Drawing.Point(3, 50);
            this.pnlControl.Name = "pnlControl";
            this.pnlControl.Size = new System.Drawing.Size(693, 73);
            this.pnlControl.TabIndex = 33;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Image = global::FennoBex.Properties.Resources.No;
            this.btnCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelar.Location = new System.Drawing.Point(370, 15);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(98, 33);
            this.btnCancelar.TabIndex = 42;
            this.btnCancelar.Text = "        Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnTransferir
            // 
            this.btnTransferir.Image = global::FennoBex.Properties.Resources.Upload;
            this.btnTransferir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTransferir.Location = new System.Drawing.Point(249, 15);
            this.btnTransferir.Name = "btnTransferir";
            this.btnTransferir.Size = new System.Drawing.Size(98, 33);
            this.btnTransferir.TabIndex = 40;
            this.btnTransferir.Text = "      Transferir";
            this.btnTransferir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTransferir.UseCompatibleTextRendering = true;
            this.btnTransferir.UseVisualStyleBackColor = true;
            this.btnTransferir.Visible = false;
            this.btnTransferir.Click += new System.EventHandler(this.btnTransferir_Click);
            // 
            // btnComprobar
            // 
            this.btnComprobar.Enabled = false;
            this.btnComprobar.Image = global::FennoBex.Properties.Resources.Yes;
            this.btnComprobar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnComprobar.Location = new System.Drawing.Point(249, 14);
            this.btnComprobar.Name = "btnComprobar";
            this.btnComprobar.Size = new System.Drawing.Size(98, 33);
            this.btnComprobar.TabIndex = 41;
            this.btnComprobar.Text = "Comprobar";
            this.btnComprobar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnComprobar.UseVisualStyleBackColor = true;
            this.btnComprobar.Visible = false;
            this.btnComprobar.Click += new System.EventHandler(this.btnComprobar_Click);
            // 
            // btnFinalizar
            // 
            this.btnFinalizar.Image = global::FennoBex.Properties.Resources.OK;
            this.btnFinalizar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFinalizar.Location = new System.Drawing.Point(249, 14);
            this.btnFinalizar.Name = "btnFinalizar";
            this.btnFinalizar.Size = new System.Drawing.Size(98, 33);
            this.btnFinalizar.TabIndex = 27;
            this.btnFinalizar.Text = "        Finalizar";
            this.btnFinalizar.UseVisualStyleBackColor = true;
            this.btnFinalizar.Visible = false;
            this.btnFinalizar.Click += new System.EventHandler(this.btnFinalizar_Click);
            // 
            // pbFileSave
            // 
            this.pbFileSave.Image = global::FennoBex.Properties.Resources.Folder;
            this.pbFileSave.Location = new System.Drawing.Point(662, 5);
            this.pbFileSave.Name = "pbFileSave";
            this.pbFileSave.Size = new System.Drawing.Size(28, 28);
            this.pbFileSave.TabIndex = 38;
            this.pbFileSave.TabStop = false;
            this.pbFileSave.Click += new System.EventHandler(this.pbFileSave_Click);
            // 
            // pnlPath
            // 
            this.pnlPath.Controls.Add(this.txtArchivo);
            this.pnlPath.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPath.Location = new System.Drawing.Point(3, 16);
            this.pnlPath.Name = "pnlPath";
            this.pnlPath.Size = new System.Drawing.Size(693, 34);
            this.pnlPath.TabIndex = 32;
            // 
            // txtArchivo
            // 
            this.txtArchivo.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtArchivo.Enabled = false;
            this.txtArchivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtArchivo.Location = new System.Drawing.Point(0, 0);
            this.txtArchivo.Name = "txtArchivo";
            this.txtArchivo.ReadOnly = true;
            this.txtArchivo.Size = new System.Drawing.Size(693, 26);
            this.txtArchivo.TabIndex = 37;
            // 
            // pnlLoader
            // 
            this.pnlLoader.Controls.Add(this.label1);
            this.pnlLoader.Controls.Add(this.pictureBox3);
            this.pnlLoader.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlLoader.Location = new System.Drawing.Point(3, 123);
            this.pnlLoader.Name = "pnlLoader";
            this.pnlLoader.Size = new System.Drawing.Size(693, 206);
            this.pnlLoader.TabIndex = 31;
            this.pnlLoader.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DarkRed;
            this.label1.Location = new System.Drawing.Point(297, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 15);
            this.label1.TabIndex = 27;
            this.label1.Text = "Transfiriendo archivo";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::FennoBex.Properties.Resources.ajax_loader3;
            this.pictureBox3.Location = new System.Drawing.Point(249, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(219, 39);
            this.pictureBox3.TabIndex = 26;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.UseWaitCursor = true;
            this.pictureBox3.WaitOnLoad = true;
            // 
            // ofdArchivoZip
            // 
            this.ofdArchivoZip.FileName = "openFileDialog1";
            this.ofdArchivoZip.Filter = "(*.zip)|*.zip";
            // 
            // ucTransferenciaFTP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.Controls.Add(this.groupBox1);
            this.Name = "ucTransferenciaFTP";
            this.Size = new System.Drawing.Size(699, 332);
            this.Load += new System.EventHandler(this.ucTransferenciaFTP_Load);
            this.groupBox1.ResumeLayout(false);
            this.pnlControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbFileSave)).EndInit();
            this.pnlPath.ResumeLayout(false);
            this.pnlPath.PerformLayout();
            this.pnlLoader.ResumeLayout(false);
            this.pnlLoader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.BackgroundWorker bworker;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel pnlPath;
        private System.Windows.Forms.Button btnTransferir;
        private System.Windows.Forms.PictureBox pbFileSave;
        private System.Windows.Forms.TextBox txtArchivo;
        private System.Windows.Forms.Button btnFinalizar;
        private System.Windows.Forms.Panel pnlLoader;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.OpenFileDialog ofdArchivoZip;
        private System.Windows.Forms.Button btnComprobar;
        private System.Windows.Forms.Panel pnlControl;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Label label1;
    }
}
