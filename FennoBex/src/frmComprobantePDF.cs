using System;
using System.Windows.Forms;

namespace FennoBex
{
    /// <summary>
    /// Muestra el comprobante de recepción que entrega el WebServices al finalizar la transferencia
    /// </summary>
    public partial class frmComprobantePDF : Form
    {
        public frmComprobantePDF(string comprobante)
        {
            InitializeComponent();
            txtComprobante.Text = comprobante;
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
