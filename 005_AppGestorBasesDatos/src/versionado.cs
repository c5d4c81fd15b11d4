/*
 * Shows the installed version, read from the version app setting, next to the available version
 * passed to the constructor; the close picture closes the form.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using System.Configuration;

namespace App_GestorBasesDatos
{
    public partial class versionado : Form
    {
        public string _versionAPP = string.Empty;
        public versionado() { InitializeComponent(); }
        /// <summary>
        /// The parameterless constructor leaves the available version empty, so only a colon shows.
        /// </summary>
        public versionado(string versionAPP) { InitializeComponent(); _versionAPP = versionAPP; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            try
            {
                // A missing version key yields null, which string.Format prints as nothing,
                // leaving just the colon.
                this.utlActual.Text = string.Format(":{0}", ConfigurationManager.AppSettings["version"]);
                this.utlDisponible.Text = string.Format(":{0}", _versionAPP);
            }
            catch (Exception Mens_Error)
            {
                MessageBox.Show(Mens_Error.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, 0);
            }
        }

        private void ulbDetalleMensaje_Click(object sender, EventArgs e) { }
        private void pcbCerrar_Click(object sender, EventArgs e) { Close(); }
    }
}
