/*
 * Runs a two-step page on a WinForms control. The user picks an output folder, a background run
 * builds a zip there, and a second run uploads that zip and then shows a receipt form. Both runs
 * share the single BackgroundWorker bworker. The generate click attaches the generation handlers,
 * while the transfer click attaches the transfer handlers and detaches the generation ones. The
 * shared formatoValidar object carries the folder and base file name between the steps and is the
 * argument of each run. The host sets formatoValidar, generar and transferir before the control
 * loads, and listens to finalizar_Click and anterior_Click.
 */
namespace FennoBex.UserControls {
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Windows.Forms;
    using System.IO;
    using FennoBex.Helpers;
    using FennoBex.Entities;

    public class ucGeneracionTransferencia : UserControl
    {
        /// <summary>
        /// Read only by the Load handler, which copies this flag and transferir into the visibility
        /// of the Generar and Transferir buttons, so both must be set before Load.
        /// </summary>
        public bool generar { get; set; }
        public bool transferir { get; set; }
        /// <summary>
        /// Written by the transfer worker and read by its completed handler after the run ends. It
        /// stays null until an upload returns a result.
        /// </summary>
        public FinTransferenciaDto finTransferencia { get; set; }

        public ucGeneracionTransferencia()
        {
            InitializeComponent();
        }

        private void bwTransferir_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                var formatoAgenteValidacion = e.Argument as FormatoValidar;

                if (formatoAgenteValidacion != null)
                {
                    StringBuilder mensajeError = new StringBuilder();
                    // The argument is the control's formatoValidar, so this rewrites the shared
                    // object before it goes to UploadFile. For example, folder C:\out\Proceso with
                    // base name ABC becomes C:\out\Proceso\ABC.zip.
                    formatoAgenteValidacion.pathSalida = string.Format("{0}\\{1}.zip", formatoAgenteValidacion.pathSalida, formatoAgenteValidacion.baseFileName);

                    // UploadFile is handed the builder for error text. A null result or finOk
                    // false shows whatever text it left there.
                    finTransferencia = BusinessLogic.ValidadorBL.UploadFile(formatoAgenteValidacion, mensajeError);

                    if (finTransferencia == null || !finTransferencia.finOk)
                    {
                        MessageBox.Show(mensajeError.ToString(), "ATENCIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from UploadFile, is only shown. finTransferencia
                // then keeps its earlier value, and the completed handler still runs because the
                // exception was caught.
                MessageBox.Show(ex.Message, "ATENCIÓN", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
            }
        }

        /// <summary>
        /// Whatever the outcome, both action buttons are hidden and only Finalizar is offered, so
        /// this page offers no second upload.
        /// </summary>
        private void bwTransferir_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            pnlControl.Enabled = true;
            this.Cursor = Cursors.Default;

            btnTransferir.Visible = false;
            btnGenerarArchivos.Visible = false;
            btnFinalizar.Visible = true;

            pnLoader.Visible = false;

            if (finTransferencia != null && finTransferencia.finOk)
            {
                // The receipt form gets the result's detalle. It is disposed explicitly because a
                // form shown with ShowDialog is not disposed when it closes.
                frmComprobantePDF frm = new frmComprobantePDF(finTransferencia.detalle);
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        /// <summary>
        /// After a generation that threw (e.Cancelled), Generar and the folder picker stay available,
        /// Transferir stays hidden and the generation handlers are detached, so a new click adds them
        /// once. Otherwise the folder picker is locked, so the transfer uses the folder the zip was
        /// built in.
        /// </summary>
        private void bwGenerarFile_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            pnlControl.Enabled = true;
            this.Cursor = Cursors.Default;

            btnTransferir.Visible = !e.Cancelled;
            btnGenerarArchivos.Visible = e.Cancelled;
            btnGenerarArchivos.Enabled = e.Cancelled;
            pbFileSave.Enabled = e.Cancelled;
            if (e.Cancelled)
            {
                bworker.DoWork -= new System.ComponentModel.DoWorkEventHandler(this.bwGenerarFile_DoWork);
                bworker.RunWorkerCompleted -= new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwGenerarFile_RunWorkerCompleted);
                // Restores the caption that the click handler switched to Transferir Archivo as
                // soon as the run started.
                groupBox1.Text = "Generar Archivos";
            }

            pnLoader.Visible = false;
        }
        /// <summary>
        /// Order matters. The .ini and the .txt copy must exist before zipping, and they are
        /// deleted afterwards so only the zip is left in the folder. A failure is shown here and
        /// marks the run as cancelled for the completed handler.
        /// </summary>
        private void bwGenerarFile_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                FormatoValidar formato = e.Argument as FormatoValidar;
                if (formato != null)
                {
                    // Throws when the folder holds files the user chose to keep, which stops the
                    // steps below before anything is written.
                    VerificarPathSalidaVacio(formato);

                    GenerarArchivoIni(formato);

                    CopiarArchivoBaseASalida(formato);

                    // The transfer step later expects the zip at folder\baseFileName.zip.
                    ComprimirArchivo(formato.pathSalida, formato.baseFileName);

                    EliminarArchivosBases(formato.pathSalida);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ATENCIÓN", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                // BackgroundWorker reports e.Cancel set in DoWork as Cancelled on the completed
                // event's args, which is what bwGenerarFile_RunWorkerCompleted tests.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// There are three outcomes. An empty folder passes without a prompt, and resultado stays
        /// No while noExisteError stays true. A non-empty folder passes if the user answers Yes,
        /// which deletes its files first. Answering No throws an ApplicationException with the same
        /// message, which the generation worker catches, shows and turns into a cancelled run.
        /// </summary>
        private void VerificarPathSalidaVacio(FormatoValidar formato)
        {
            bool noExisteError = true;
            var resultado = DialogResult.No;
            var pathSalida = formato.pathSalida;

            if (FileHelper.isEmptyDirectory(pathSalida) == false)
            {
                resultado = MessageBox.Show(string.Format(Resources.MessageText.ExistenArchivosEnCarpeta, formato.pathSalida), "ATENCIÓN", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                noExisteError = false;
            }

            if (resultado == DialogResult.Yes)
            {
                FileHelper.DeleteAllFile(formato.pathSalida);
                noExisteError = true;
            }

            if (!noExisteError)
                throw new ApplicationException(string.Format(Resources.MessageText.ExistenArchivosEnCarpeta, formato.pathSalida));
        }

        private void CopiarArchivoBaseASalida(FormatoValidar formato)
        {
            // Places the input file from pathEntrada in the output folder under the base name with
            // a .txt extension, e.g. C:\out\Proceso\ABC.txt.
            FileHelper.CopyOrRemplace(formatoValidar.pathEntrada, string.Format("{0}\\{1}.txt", formatoValidar.pathSalida, formato.baseFileName));
        }

        private void EliminarArchivosBases(string pathSalida)
        {
            // Called after the zip exists. The extension list leaves the .zip in place.
            FileHelper.DeleteAllFile4Extensions(pathSalida, new string[] { ".txt", ".ini" });
        }

        private void ComprimirArchivo(string directoryToZip, string fileName)
        {
            FileHelper.CompressFile(directoryToZip, fileName);
        }

        private void GenerarArchivoIni(FormatoValidar formato)
        {
            BusinessLogic.GeneradorArchivoIniBL.Generar(formato);
        }

        #region EVENTOS

        private void btnFinalizar_Click(object sender, EventArgs e)
        {
            // Passes the click on to the host with this button as sender. Nothing happens if no
            // handler is attached.
            if (finalizar_Click != null)
                finalizar_Click(sender, e);
        }

        private void pbFileSave_Click(object sender, EventArgs e)
        {
            // The picked folder only reaches txtArchivo, which is disabled and read-only, so this
            // dialog and the Load default are the two places its text is set.
            DialogResult resultado = fbdSalidaArchivos.ShowDialog();
            if (DialogResult.OK == resultado)
            {
                this.txtArchivo.Text = fbdSalidaArchivos.SelectedPath;
            }
        }

        private void btnTransferir_Click(object sender, EventArgs e)
        {
            // The existence check uses the text box folder, which the upload then uses.
            if (Directory.Exists(this.txtArchivo.Text.Trim()))
            {
                this.formatoValidar.pathSalida = this.txtArchivo.Text.Trim();
                // Transfer handlers are added and generation ones removed, so the next
                // RunWorkerAsync runs only the upload. Removing a handler that is not attached
                // does nothing.
                this.bworker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwTransferir_DoWork);
                this.bworker.DoWork -= new System.ComponentModel.DoWorkEventHandler(this.bwGenerarFile_DoWork);
                this.bworker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwTransferir_RunWorkerCompleted);
                this.bworker.RunWorkerCompleted -= new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwGenerarFile_RunWorkerCompleted);
                lbMensaje.Text = "Transfiriendo Archivos";
                pnLoader.Visible = true;

                bworker.RunWorkerAsync(formatoValidar);
            }
            else
                MessageBox.Show("Debe seleccionar un directorio válido.");
        }

        private void btnAnterior_Click(object sender, EventArgs e)
        {
            // C:\out\Proceso becomes C:\out: the 8 removed characters are the backslash and the
            // seven letters, matched in any case. Load builds the folder text as pathSalida plus
            // \Proceso, so this keeps a later Load on the same formatoValidar from giving
            // C:\out\Proceso\Proceso.
            if (formatoValidar.pathSalida.EndsWith("\\proceso", StringComparison.OrdinalIgnoreCase))
            {
                //Elimiar \\proceso de S
                formatoValidar.pathSalida = formatoValidar.pathSalida.Remove(formatoValidar.pathSalida.Length - 8);
            }

            // Raised after the path is trimmed, so the host sees the base folder.
            if (anterior_Click != null)
                anterior_Click(sender, e);
        }

        private void btnGenerarArchivos_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtArchivo.Text))
            {
                // A missing folder is created before the run, so the worker writes into an
                // existing directory.
                if (!Directory.Exists(this.txtArchivo.Text.Trim()))
                    Directory.CreateDirectory(this.txtArchivo.Text.Trim());

                this.formatoValidar.pathSalida = this.txtArchivo.Text.Trim();
                // Locks the inputs and Generar while the run is going, because RunWorkerAsync
                // throws if called again on a busy worker.
                pnlControl.Enabled = false;
                pnLoader.Visible = true;
                btnGenerarArchivos.Enabled = false;
                this.Cursor = Cursors.WaitCursor;

                // These handlers are added on each click. After a run the completed handler hides
                // the button, or detaches them when generation failed.
                bworker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwGenerarFile_DoWork);
                bworker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwGenerarFile_RunWorkerCompleted);
                lbMensaje.Text = "Generando Archivos";
                pnLoader.Visible = true;

                bworker.RunWorkerAsync(formatoValidar);

                // Set right after starting the run, not on success. The completed handler puts
                // back Generar Archivos if generation fails.
                groupBox1.Text = "Transferir Archivo";
            }
            else
                MessageBox.Show("Debe seleccionar un carpeta de para poder continuar");
        }

        private void ucGeneracionTransferencia_Load(object sender, EventArgs e)
        {
            // Needs formatoValidar set before Load, since its pathSalida is read here. For
            // example, C:\out gives the default folder C:\out\Proceso.
            btnTransferir.Visible = transferir;
            btnGenerarArchivos.Visible = generar;
            this.txtArchivo.Text = formatoValidar.pathSalida + "\\Proceso";
        }

    #endregion

        public event EventHandler finalizar_Click;

        public event EventHandler siguiente_Click;

        public event EventHandler anterior_Click;

        public bool envioOk { get; set; }

        /// <summary>
        /// Passed as the argument of both runs. Its pathSalida is reset from txtArchivo before each
        /// run and rewritten to the zip path during a transfer, so the UI thread sees that change
        /// afterwards.
        /// </summary>
        public FormatoValidar formatoValidar { get; set; }

        #region Diseñador

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel pnlControl;
        private System.Windows.Forms.Button btnFinalizar;
        private System.Windows.Forms.Panel pnLoader;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pbFileSave;
        private System.Windows.Forms.TextBox txtArchivo;
        private System.Windows.Forms.Label lbSalida;
        /// <summary>
        /// Serves both steps. The work it does depends on which handlers are attached when
        /// RunWorkerAsync is called.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bworker;
        private System.Windows.Forms.Button btnTransferir;
        private System.Windows.Forms.Button btnAnterior;
        private System.Windows.Forms.FolderBrowserDialog fbdSalidaArchivos;
        private System.Windows.Forms.Button btnGenerarArchivos;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbMensaje;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Generar and Transferir sit at the same point, 413,55, so their Visible flags decide
        /// which one the user sees. txtArchivo is disabled and read-only, and Finalizar and the
        /// loader panel start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlControl = new System.Windows.Forms.Panel();
            this.btnGenerarArchivos = new System.Windows.Forms.Button();
            this.btnTransferir = new System.Windows.Forms.Button();
            this.btnAnterior = new System.Windows.Forms.Button();
            this.pbFileSave = new System.Windows.Forms.PictureBox();
            this.txtArchivo = new System.Windows.Forms.TextBox();
            this.lbSalida = new System.Windows.Forms.Label();
            this.btnFinalizar = new System.Windows.Forms.Button();
            this.pnLoader = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.bworker = new System.ComponentModel.BackgroundWorker();
            this.fbdSalidaArchivos = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbMensaje = new System.Windows.Forms.Label();
            this.pnlControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFileSave)).BeginInit();
            this.pnLoader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlControl
            // 
            this.pnlControl.Controls.Add(this.btnGenerarArchivos);
            this.pnlControl.Controls.Add(this.btnTransferir);
            this.pnlControl.Controls.Add(this.btnAnterior);
            this.pnlControl.Controls.Add(this.pbFileSave);
            this.pnlControl.Controls.Add(this.txtArchivo);
            this.pnlControl.Controls.Add(this.lbSalida);
            this.pnlControl.Controls.Add(this.btnFinalizar);
            this.pnlControl.Location = new System.Drawing.Point(6, 19);
            this.pnlControl.Name = "pnlControl";
            this.pnlControl.Size = new System.Drawing.Size(669, 94);
            this.pnlControl.TabIndex = 32;
            // 
            // btnGenerarArchivos
            // 
            this.btnGenerarArchivos.Image = global::FennoBex.Properties.Resources.Downloads_folder;
            this.btnGenerarArchivos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGenerarArchivos.Location = new System.Drawing.Point(413, 55);
            this.btnGenerarArchivos.Name = "btnGenerarArchivos";
            this.btnGenerarArchivos.Size = new System.Drawing.Size(81, 33);
            this.btnGenerarArchivos.TabIndex = 41;
            this.btnGenerarArchivos.Text = "   Generar Archivo";
            this.btnGenerarArchivos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGenerarArchivos.UseCompatibleTextRendering = true;
            this.btnGenerarArchivos.UseVisualStyleBackColor = true;
            this.btnGenerarArchivos.Click += new System.EventHandler(this.btnGenerarArchivos_Click);
            // 
            // btnTransferir
            // 
            this.btnTransferir.Image = global::FennoBex.Properties.Resources.Upload;
            this.btnTransferir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTransferir.Location = new System.Drawing.Point(413, 55);
            this.btnTransferir.Name = "btnTransferir";
            this.btnTransferir.Size = new System.Drawing.Size(81, 33);
            this.btnTransferir.TabIndex = 40;
            this.btnTransferir.Text = "      Transferir";
            this.btnTransferir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTransferir.UseCompatibleTextRendering = true;
            this.btnTransferir.UseVisualStyleBackColor = true;
            this.btnTransferir.Visible = false;
            this.btnTransferir.Click += new System.EventHandler(this.btnTransferir_Click);
            // 
            // btnAnterior
            // 
            this.btnAnterior.Image = global::FennoBex.Properties.Resources.Previous;
            this.btnAnterior.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAnterior.Location = new System.Drawing.Point(500, 55);
            this.btnAnterior.Name = "btnAnterior";
            this.btnAnterior.Size = new System.Drawing.Size(80, 33);
            this.btnAnterior.TabIndex = 39;
            this.btnAnterior.Text = "  Anterior";
            this.btnAnterior.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAnterior.UseVisualStyleBackColor = true;
            this.btnAnterior.Click += new System.EventHandler(this.btnAnterior_Click);
            // 
            // pbFileSave
            // 
            this.pbFileSave.Image = global::FennoBex.Properties.Resources.Folder;
            this.pbFileSave.Location = new System.Drawing.Point(638, 3);
            this.pbFileSave.Name = "pbFileSave";
            this.pbFileSave.Size = new System.Drawing.Size(28, 28);
            this.pbFileSave.TabIndex = 38;
            this.pbFileSave.TabStop = false;
            this.pbFileSave.Click += new System.EventHandler(this.pbFileSave_Click);
            // 
            // txtArchivo
            // 
            this.txtArchivo.Enabled = false;
            this.txtArchivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtArchivo.Location = new System.Drawing.Point(117, 3);
            this.txtArchivo.Name = "txtArchivo";
            this.txtArchivo.ReadOnly = true;
            this.txtArchivo.Size = new System.Drawing.Size(515, 26);
            this.txtArchivo.TabIndex = 37;
            // 
            // lbSalida
            // 
            this.lbSalida.AutoSize = true;
            this.lbSalida.Location = new System.Drawing.Point(3, 11);
            this.lbSalida.Name = "lbSalida";
            this.lbSalida.Size = new System.Drawing.Size(98, 13);
            this.lbSalida.TabIndex = 36;
            this.lbSalida.Text = "Salida de Archivos:";
            // 
            // btnFinalizar
            // 
            this.btnFinalizar.Image = global::FennoBex.Properties.Resources.OK;
            this.btnFinalizar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFinalizar.Location = new System.Drawing.Point(586, 55);
            this.btnFinalizar.Name = "btnFinalizar";
            this.btnFinalizar.Size = new System.Drawing.Size(80, 33);
            this.btnFinalizar.TabIndex = 27;
            this.btnFinalizar.Text = "        Finalizar";
            this.btnFinalizar.UseVisualStyleBackColor = true;
            this.btnFinalizar.Visible = false;
            this.btnFinalizar.Click += new System.EventHandler(this.btnFinalizar_Click);
            // 
            // pnLoader
            // 
            this.pnLoader.Controls.Add(this.lbMensaje);
            this.pnLoader.Controls.Add(this.pictureBox3);
            this.pnLoader.Location = new System.Drawing.Point(191, 141);
            this.pnLoader.Name = "pnLoader";
            this.pnLoader.Size = new System.Drawing.Size(271, 46);
            this.pnLoader.TabIndex = 31;
            this.pnLoader.Visible = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::FennoBex.Properties.Resources.ajax_loader3;
            this.pictureBox3.Location = new System.Drawing.Point(20, 3);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(219, 22);
            this.pictureBox3.TabIndex = 26;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.UseWaitCursor = true;
            this.pictureBox3.WaitOnLoad = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pnlControl);
            this.groupBox1.Controls.Add(this.pnLoader);
            this.groupBox1.Location = new System.Drawing.Point(9, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(681, 319);
            this.groupBox1.TabIndex = 33;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Generar Archivos";
            // 
            // lbMensaje
            // 
            this.lbMensaje.AutoSize = true;
            this.lbMensaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMensaje.ForeColor = System.Drawing.Color.DarkRed;
            this.lbMensaje.Location = new System.Drawing.Point(72, 26);
            this.lbMensaje.Name = "lbMensaje";
            this.lbMensaje.Size = new System.Drawing.Size(41, 15);
            this.lbMensaje.TabIndex = 27;
            this.lbMensaje.Text = "label1";
            // 
            // ucGeneracionTransferencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.Controls.Add(this.groupBox1);
            this.Location = new System.Drawing.Point(9, 3);
            this.Name = "ucGeneracionTransferencia";
            this.Size = new System.Drawing.Size(699, 332);
            this.Load += new System.EventHandler(this.ucGeneracionTransferencia_Load);
            this.pnlControl.ResumeLayout(false);
            this.pnlControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFileSave)).EndInit();
            this.pnLoader.ResumeLayout(false);
            this.pnLoader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
