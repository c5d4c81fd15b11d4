using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App_GestorBasesDatos
{
    /// <summary>
    /// Base sin borde de los formularios que se abren dentro de la ventana principal: barra de título
    /// propia (arrastre, minimizar, maximizar y cerrar), logo, panel de detalle y barra de estado.
    /// </summary>
    public partial class BaseForm : Form
    {
        [DllImport("user32.DLL", EntryPoint = "SendMessage")]
        private static extern int SendMessage(System.IntPtr hWnd, int Msg, int wParam, int lParam);

        [DllImport("user32.DLL", CharSet = CharSet.Auto)]
        private static extern bool ReleaseCapture();

        /// <summary>
        /// Índices de logos comunes de la lista de imágenes; el de la empresa es la imagen 0.
        /// </summary>
        public enum sPublicosLogos
        {
            logoGarmeNo = 0
        }

        public BaseForm()
        {
            this.InitializeComponent();
        }

        #region Metodos Públicos

        public void TituloFormulario(string mTitulo)
        {
            this.lblTituloFormulario.Text = mTitulo;
        }

        /// <summary>
        /// El índice sigue a Enumeraciones.Formularios.
        /// </summary>
        public void LogosFormularios(int idImagen)
        {
            this.pcbImagenFormulario.Image = this.imlBaseForm.Images[idImagen];
        }

        /// <summary>
        /// Paneles de la barra de estado: 0 mensaje, 2 servidor, 4 autenticación, 6 y 7 bases de datos.
        /// </summary>
        public void CargaMensajeProceso(string Texto, bool Visualiza = true, int Orden = 0)
        {
            this.usbBaseForm.Panels[Orden].Text = Visualiza ? Texto : string.Empty;
            this.usbBaseForm.Panels[Orden].Visible = Visualiza;
            this.usbBaseForm.Refresh();
        }

        #endregion

        #region Eventos Barra de Título

        private void pnlBarraTitulo_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || !this.TopLevel)
                return;
            ReleaseCapture();
            SendMessage(this.Handle, 274, 61458, 0);
        }

        private void pcbMinimizar_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void pcbMaximizar_Click(object sender, EventArgs e)
        {
            this.WindowState = this.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        }

        private void pcbCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
