/*
 * Validates a whole file against its format and writes any errors into a folder the user picks.
 * Validar first runs FormatoBL.GetStringValidacionSimple on formatoValidar.fileString. Only an
 * empty result starts bworker with the folder path. The worker takes the first format from the
 * factory and runs ValidadorBL.isValidoFormato, which reports progress to the bar. On failure it
 * writes the collected messages to a text file. The completion handler then shows navigation
 * buttons based on esHastaValidacion and result.
 */
using FennoBex.BusinessLogic;
using FennoBex.Entities;
using FennoBex.Helpers;
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using FennoBex.Resources;

namespace FennoBex.UserControls
{
    public partial class ucValidacionCompleta : UserControl
    {
        /// <summary>
        /// When true, Finalizar is shown after validation instead of Siguiente.
        /// </summary>
        public bool esHastaValidacion { get; set; }

        #region Events

        public event EventHandler siguiente_Click;

        public event EventHandler anterior_Click;

        public event EventHandler finalizar_Click;


        #endregion

        public FormatoValidar formatoValidar { get; set; }

        public FormatoDto formatoDto { get; set; }

        /// <summary>
        /// Reset to None at the start of each run, set to OK only when isValidoFormato succeeds,
        /// and read by the completion handler.
        /// </summary>
        public DialogResult result { get; set; }

        /// <summary>
        /// formatoValidador must not be null, since its pathSalida fills the text box right away.
        /// The handlers are attached once here, so each run reuses them.
        /// </summary>
        public ucValidacionCompleta(FormatoValidar formatoValidador)
        {
            InitializeComponent();
            formatoValidar = formatoValidador;
            bworker.DoWork += new DoWorkEventHandler(bw_DoWork);
            bworker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            bworker.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
            bworker.WorkerReportsProgress = true;
            txtArchivo.Text = formatoValidar.pathSalida;
        }

        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            // The argument is the trimmed folder path passed by btnValidar_Click.
            string dir = e.Argument.ToString();
            result = DialogResult.None;
            if (!string.IsNullOrEmpty(dir) && Directory.Exists(dir.Trim()))
             {
                 StringCollection salida = new StringCollection();
                 // Only the first returned format is used. An empty list throws here, and the
                 // exception reaches e.Error in the completion handler.
                 formatoDto = FactoryServiceValidador.GetInstance.GetFormatos(formatoValidar.tipoArchivo, formatoValidar.usuario)[0];
                if (ValidadorBL.isValidoFormato(formatoValidar, salida, formatoDto, bworker))
                {
                    MessageBox.Show(MessageText.ValidacionOk);
                    result = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show(MessageText.ValidacionError);
                    // Format arguments go in the order folder, code, then date, with slashes in
                    // the short date turned into underscores. For dir "C:\out" and code "A1", the
                    // name is "Salida_De_Proceso_A1_" followed by the date and ".txt".
                    string pathSalida = string.Format("{0}\\Salida_De_Proceso_{2}_{1}.txt", dir, DateTime.Now.ToShortDateString().Replace('/', '_'), formatoValidar.tipoArchivo.codigo);
                    FennoBex.Helpers.FileHelper.CreatFile("", pathSalida, true);
                    this.GenerarContenidoSalida(pathSalida, salida);
                    MessageBox.Show(string.Format("Se procesó y se guardó el resultado en {0}", pathSalida)
                        , "ATENCIÓN", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                }
            }
            else
                MessageBox.Show(MessageText.IngresarCarpetaDeSalida, "ATENCIÓN", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);

        }

        /// <summary>
        /// Siguiente appears only when esHastaValidacion is false and validation returned OK. When
        /// esHastaValidacion is true, Finalizar is shown instead. An error thrown in the worker is
        /// shown to the user.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pnlSigAnt.Enabled = true;
            // e.Error is set only when bw_DoWork throws, because that method has no catch.
            if (e.Error != null)
                MessageBox.Show(e.Error.Message, "ATENCIÓN", MessageBoxButtons.OK, MessageBoxIcon.Error);
            if (esHastaValidacion)
            {
                btnFinalizar.Visible = true;
                btnAnterior.Visible = true;
            }
            else
            {
                btnFinalizar.Visible = false;
                btnAnterior.Visible = true;
                if (result == DialogResult.OK)
                    btnSiguiente.Visible = true;
                else
                    btnSiguiente.Visible = false;
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs on the UI thread. With the bar's default 0–100 range, a percentage outside it
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (bar != null)
            {
                bar.Value = e.ProgressPercentage;
                bar.Update();
            }
        }

        /// <summary>
        /// The trimmed path is saved before the host navigates, so going back keeps the chosen
        /// folder.
        /// </summary>
        private void btnAnterior_Click(object sender, EventArgs e)
        {
            formatoValidar.pathSalida = txtArchivo.Text.Trim();

            if (anterior_Click != null)
                anterior_Click(sender, e);
        }

        private void btnSiguiente_Click(object sender, EventArgs e)
        {
            formatoValidar.pathSalida = txtArchivo.Text.Trim();

            if (siguiente_Click != null)
                siguiente_Click(sender, e);
        }

        private void btnFinalizar_Click(object sender, EventArgs e)
        {
            if (finalizar_Click != null)
                finalizar_Click(sender, e);
        }

        /// <summary>
        /// This local result hides the result property, which is left unchanged.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            DialogResult result = fbdSalidaProceso.ShowDialog();
            if (DialogResult.OK == result)
            {
                txtArchivo.Text = fbdSalidaProceso.SelectedPath;
            }
        }

        private void btnValidar_Click(object sender, EventArgs e)
        {
            // A blank or missing folder makes the click do nothing.
            if (!string.IsNullOrEmpty(txtArchivo.Text) && Directory.Exists(txtArchivo.Text.Trim()))
            {
                bar.Value = 0;
                bar.Update();
                pnlSigAnt.Enabled = false;
                Cursor = Cursors.WaitCursor;
                formatoValidar.pathSalida = txtArchivo.Text;
                formatoDto = FactoryServiceValidador.GetInstance.GetFormatos(formatoValidar.tipoArchivo, formatoValidar.usuario)[0];
                string validacionSimple = FormatoBL.GetStringValidacionSimple(formatoDto, formatoValidar.fileString);
                // An empty string means the simple check passed. Otherwise the message is shown
                // and Validar is disabled, leaving only navigation.
                if (string.IsNullOrEmpty(validacionSimple))
                {
                    bworker.RunWorkerAsync(txtArchivo.Text.Trim());
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(validacionSimple);
                    Cursor = Cursors.Default;
                    btnAnterior.Enabled = true;
                    pnlSigAnt.Enabled = true;
                    btnValidar.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Appends each collected message as one line to the file just created by bw_DoWork, then
        /// pauses the worker thread for five seconds before the completion message.
        /// </summary>
        private void GenerarContenidoSalida(string pathSalida, StringCollection strSalida)
        {
            using (StreamWriter sw = File.AppendText(pathSalida))
            {
                foreach (string log in strSalida)
                {
                    sw.WriteLine(string.Format("{0}", log));
                }
            }
            System.Threading.Thread.Sleep(5000);
        }
    }
}
