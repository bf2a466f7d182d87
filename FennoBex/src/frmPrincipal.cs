/*
 * Drives the validator UI in three stages: login against the service, then choice of file type,
 * period, year and file, then step controls hosted in one panel. A successful login fills usuario,
 * semestre and fechaServer. Every later FormatoValidar copies these fields, so validating or
 * resending depends on that login. MostrarPaso replaces the group boxes with a step control. Each
 * step's events lead back to MostrarSeleccion or forward to the next step.
 */
using FennoBex.BusinessLogic;
using FennoBex.Entities;
using FennoBex.Helpers;
using FennoBex.UserControls;
using System;
using System.Collections.Specialized;
using System.IO;
using System.Windows.Forms;

namespace FennoBex
{
    /// <summary>
    /// Ingreso del usuario, selección del archivo y pasos de validación, generación y transferencia
    /// </summary>
    public partial class frmPrincipal : Form
    {
        private UsuarioDto usuario;
        private string semestre;
        private FechaDto fechaServer;

        public frmPrincipal()
        {
            InitializeComponent();
        }

        private void btnIngresar_Click(object sender, EventArgs e)
        {
            try
            {
                IServiceValidador service = FactoryServiceValidador.GetInstance;
                // The lookup receives the password, and the returned user is checked again with
                // isCorrectPassword before any field is stored.
                UsuarioDto unUsuario = service.GetUsuario(txtUsuario.Text.Trim(), txtPassword.Text);
                if (!unUsuario.isCorrectPassword(txtPassword.Text))
                {
                    MessageBox.Show("Usuario o contraseña incorrectos.", "ATENCIÓN", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // usuario is set only after the check passes, so a rejected attempt leaves the
                // previous value unchanged.
                usuario = unUsuario;
                cmbTipoArchivo.DataSource = service.GetTiposArchivos(usuario);
                semestre = service.GetSemestre(usuario).tipo;
                fechaServer = service.GetFecha(usuario);
                lbUsuarioActual.Text = string.Format("Usuario: {0} - Empresa: {1} - Semestre: {2}", usuario.nombre, usuario.codigo, semestre);
                MostrarSeleccion();
            }
            catch (ConecctionValidadorException ex)
            {
                MessageBox.Show(ex.Message, "ATENCIÓN", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmbTipoArchivo_SelectedIndexChanged(object sender, EventArgs e)
        {
            TipoArchivoDto tipo = cmbTipoArchivo.SelectedItem as TipoArchivoDto;
            if (tipo != null)
                cmbPeriodo.DataSource = PeriodosBL.GetListPeriodos(short.Parse(tipo.periodo));
        }

        private void pbArchivo_Click(object sender, EventArgs e)
        {
            if (ofdArchivo.ShowDialog() == DialogResult.OK)
                txtArchivo.Text = ofdArchivo.FileName;
        }

        private void btnValidar_Click(object sender, EventArgs e)
        {
            // For the file, this checks only that it exists; an empty year box still passes.
            if (cmbTipoArchivo.SelectedItem == null || cmbPeriodo.SelectedItem == null || !File.Exists(txtArchivo.Text))
            {
                MessageBox.Show("Debe seleccionar el tipo de archivo, el período y el archivo a validar.", "ATENCIÓN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            StringCollection fileString = new StringCollection();
            fileString.AddRange(File.ReadAllLines(txtArchivo.Text));
            FormatoValidar formato = new FormatoValidar()
            {
                usuario = usuario,
                tipoArchivo = (TipoArchivoDto)cmbTipoArchivo.SelectedItem,
                periodo = ((Item)cmbPeriodo.SelectedItem).indice.ToString(),
                año = txtAnio.Text.Trim(),
                semestre = semestre,
                fechaServer = fechaServer,
                version = new ConfigAdmin().version,
                empresa = usuario.codigo,
                pathEntrada = txtArchivo.Text,
                fileString = fileString,
                pathSalida = Path.GetDirectoryName(txtArchivo.Text)
            };
            SalidaValidacionDto salida = ValidadorBL.esValidoPeriodo(formato, usuario);
            if (!salida.resultado)
            {
                // When the result has no detalle, the message falls back to the codigo.
                MessageBox.Show(salida.detalle ?? salida.codigo, "ATENCIÓN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            MostrarValidacion(formato);
        }

        private void btnReenviar_Click(object sender, EventArgs e)
        {
            // The transfer step receives a FormatoValidar with only the user set; no file, type or
            // period is passed.
            ucTransferenciaFTP transferencia = new ucTransferenciaFTP() { formatoValidar = new FormatoValidar() { usuario = usuario } };
            transferencia.finalizar_Click += (s, a) => MostrarSeleccion();
            transferencia.cancelar_Click += (s, a) => MostrarSeleccion();
            MostrarPaso(transferencia);
        }

        private void MostrarValidacion(FormatoValidar formato)
        {
            // The "Sólo validar" checkbox is read once, when the step is built.
            ucValidacionCompleta validacion = new ucValidacionCompleta(formato) { esHastaValidacion = chkSoloValidar.Checked };
            validacion.siguiente_Click += (s, a) => MostrarGeneracion(formato);
            validacion.anterior_Click += (s, a) => MostrarSeleccion();
            validacion.finalizar_Click += (s, a) => MostrarSeleccion();
            MostrarPaso(validacion);
        }

        private void MostrarGeneracion(FormatoValidar formato)
        {
            ucGeneracionTransferencia generacion = new ucGeneracionTransferencia() { formatoValidar = formato, generar = true, transferir = false };
            // Going back rebuilds the validation step from the same formato, so the earlier
            // choices carry over.
            generacion.anterior_Click += (s, a) => MostrarValidacion(formato);
            generacion.finalizar_Click += (s, a) => MostrarSeleccion();
            MostrarPaso(generacion);
        }

        private void MostrarPaso(Control paso)
        {
            // The previous step is removed from the panel before the new one is added, so only one
            // step is hosted at a time.
            pnlPaso.Controls.Clear();
            pnlPaso.Controls.Add(paso);
            grpIngreso.Visible = false;
            grpSeleccion.Visible = false;
            pnlPaso.Visible = true;
        }

        private void MostrarSeleccion()
        {
            pnlPaso.Visible = false;
            pnlPaso.Controls.Clear();
            // grpIngreso stays hidden after login; nothing in this form shows it again.
            grpIngreso.Visible = false;
            grpSeleccion.Visible = true;
        }
    }
}
