using System;
using System.Windows.Forms;

namespace egraphing
{
    /// <summary>
    /// Pide los DPI de la imagen JPG a importar; tsImportar_Click los lee con getCantDPI.
    /// </summary>
    public partial class SolicitudDPI : Form
    {
        private float cantDPI = 300f;

        public SolicitudDPI()
        {
            InitializeComponent();
        }

        public float getCantDPI()
        {
            return cantDPI;
        }

        // Sólo se acepta un número positivo; si no, el diálogo queda abierto.
        private void Aceptar_Click(object sender, EventArgs e)
        {
            float dpi;
            if (!float.TryParse(this.txtDPI.Text, out dpi) || dpi <= 0)
            {
                MessageBox.Show("Ingrese un número positivo de DPI", "e-graphing");
                return;
            }
            cantDPI = dpi;
            this.DialogResult = DialogResult.OK;
        }
    }
}
