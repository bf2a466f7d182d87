/*
 * Lets the user pick a .zip, check it, and then upload it in the background. Comprobar unpacks the
 * archive into a "Proceso" folder beside it, reads the .ini file with the archive's base name, and
 * passes its lines to ValidadorBL.ValidarReenvio. Only if that returns true is Transferir shown.
 * Transferir runs ValidadorBL.UploadFile on bworker with formatoValidar, and the completion
 * handler switches to Finalizar and shows the receipt. formatoValidar must be set before the
 * control loads, because Load reads its pathSalida.
 */
using FennoBex.BusinessLogic;
using FennoBex.Entities;
using FennoBex.Helpers;
using FennoBex.Resources;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace FennoBex.UserControls
{
    public partial class ucTransferenciaFTP : UserControl
    {
        public bool anterior { get; set; }

        public bool transferir { get; set; }

        /// <summary>
        /// Written on the worker thread by bwTransferir_DoWork and read afterwards by the
        /// completion handler; it stays null until a transfer has run.
        /// </summary>
        public FinTransferenciaDto finTransferencia { get; set; }

        public ucTransferenciaFTP()
        {
            InitializeComponent();
        }

        #region Events

        public event EventHandler finalizar_Click;

        public event EventHandler siguiente_Click;

        public event EventHandler cancelar_Click;

        public FormatoValidar formatoValidar { get; set; }


        /// <summary>
        /// If the argument is not a FormatoValidar, nothing runs and finTransferencia keeps its
        /// previous value. Exceptions are caught here, so the worker always completes without an
        /// error and the completion handler relies only on finTransferencia.
        /// </summary>
        private void bwTransferir_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                System.Text.StringBuilder message = new System.Text.StringBuilder();
                FormatoValidar auxForm = e.Argument as FormatoValidar;
                if (auxForm != null)
                {
                    finTransferencia = ValidadorBL.UploadFile(auxForm, message);
                    // A null result or finOk false shows the text that UploadFile appended to
                    // message.
                    if (finTransferencia == null || !finTransferencia.finOk)
                    {
                        MessageBox.Show(message.ToString(), "ATENCIÓN", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ATENCIÓN", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
            }
        }

        private void bwTransferir_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pnlControl.Enabled = true;
            pnlLoader.Visible = false;
            // On success Transferir is swapped for Finalizar, and a modal receipt is built from
            // finTransferencia.detalle.
            if (finTransferencia != null && finTransferencia.finOk)
            {
                pnlPath.Enabled = true;
                Cursor = Cursors.Default;
                btnTransferir.Visible = false;
                btnFinalizar.Visible = true;

                //// MOSTRAR COMPROBANTE

                frmComprobantePDF frmComprobante = new frmComprobantePDF(finTransferencia.detalle);
                // ShowDialog blocks until the receipt is closed, and the form is disposed right
                // after.
                frmComprobante.ShowDialog();
                frmComprobante.Dispose();
            }
            else
            {
                pnlPath.Enabled = true;
                Cursor = Cursors.Default;
                // On failure Transferir stays visible, so the user can retry with the same
                // settings.
                btnTransferir.Visible = true;
                btnFinalizar.Visible = false;
            }
        }

        /// <summary>
        /// A non-empty pathSalida prompts the user: Yes deletes its files and returns, No throws
        /// ApplicationException with the same message. An empty folder passes with no prompt.
        /// </summary>
        private void VerificarPathSalidaVacio(FormatoValidar formato)
        {
            bool result = true;
            DialogResult dr = DialogResult.No;
            if (!FileHelper.isEmptyDirectory(formato.pathSalida))
            {
                dr = MessageBox.Show(string.Format(MessageText.ExistenArchivosEnCarpeta, formato.pathSalida), "ATENCIÓN",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                result = false;
            }

            if (dr == DialogResult.Yes)
            {
                FileHelper.DeleteAllFile(formato.pathSalida);
                result = true;
            }

            if (!result)
                throw new ApplicationException(string.Format(MessageText.ExistenArchivosEnCarpeta, formato.pathSalida));
        }

        /// <summary>
        /// Both paths come from the formatoValidar property; only the base name comes from the
        /// parameter. With pathSalida "C:\out" and baseFileName "X", pathEntrada is copied to
        /// "C:\out\X.txt".
        /// </summary>
        private void CopiarArchivoBaseASalida(FormatoValidar formato)
        {
            FileHelper.CopyOrRemplace(formatoValidar.pathEntrada, string.Format("{0}\\{1}.txt", formatoValidar.pathSalida, formato.baseFileName));
        }
        #endregion

        #region Eventos

        private void btnFinalizar_Click(object sender, EventArgs e)
        {
            if (finalizar_Click != null)
                finalizar_Click(sender, e);
        }

        /// <summary>
        /// The chosen archive path is also stored in formatoValidar.pathSalida, and Comprobar is
        /// enabled only after a file is picked.
        /// </summary>
        private void pbFileSave_Click(object sender, EventArgs e)
        {
            DialogResult result = ofdArchivoZip.ShowDialog();
            if (DialogResult.OK == result)
            {
                txtArchivo.Text = ofdArchivoZip.FileName;
                formatoValidar.pathSalida = txtArchivo.Text;
                btnComprobar.Enabled = true;
            }
        }
        #endregion

        private void btnTransferir_Click(object sender, EventArgs e)
        {
            formatoValidar.pathSalida = txtArchivo.Text.Trim();
            pnlControl.Enabled = false;
            // pnlControl stays disabled until the worker completes, so the buttons cannot start a
            // second run while bworker is busy.
            pnlLoader.Visible = true;
            pictureBox3.Visible = true;
            bworker.RunWorkerAsync(formatoValidar);
        }

        /// <summary>
        /// Whatever transferir says, Transferir ends up hidden and Comprobar shown, so every upload
        /// must first pass the check.
        /// </summary>
        private void ucTransferenciaFTP_Load(object sender, EventArgs e)
        {
            btnTransferir.Visible = transferir;
            txtArchivo.Text = formatoValidar.pathSalida;
            bworker.DoWork += new DoWorkEventHandler(bwTransferir_DoWork);
            bworker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwTransferir_RunWorkerCompleted);
            btnTransferir.Visible = false;
            btnComprobar.Visible = true;
            this.Dock = DockStyle.Fill;
        }

        private void btnComprobar_Click(object sender, EventArgs e)
        {
            // For "C:\envios\lote.zip" the archive is unpacked into "C:\envios\Proceso", and
            // "C:\envios\Proceso\lote.ini" is read.
            string pathSalida = Path.GetDirectoryName(txtArchivo.Text) + "\\Proceso";
            try
            {
                Directory.CreateDirectory(pathSalida);
                FennoBex.Helpers.FileHelper.DecompressFile(txtArchivo.Text, pathSalida);

                string[] allInfo = System.IO.File.ReadAllLines(Path.Combine(pathSalida, Path.GetFileNameWithoutExtension(txtArchivo.Text) + ".ini"));
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                allInfo.ToList().ForEach(l => sb.AppendLine(l));

                if (ValidadorBL.ValidarReenvio(formatoValidar, formatoValidar.usuario, allInfo[1], allInfo[2],
                    allInfo[3], allInfo[4], allInfo[5], allInfo[6], allInfo[7], allInfo[8], allInfo[9], allInfo[10]))
                {
                    MessageBox.Show("Comprobación OK", "Comprobación",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    btnTransferir.Visible = true;
                    btnComprobar.Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ATENCIÓN", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only raises cancelar_Click; the host decides what cancelling does.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            if (cancelar_Click != null)
                cancelar_Click(sender, e);
        }
    }
}
