/*
 * Opens the database analyzer window by first setting its title and logo, then hiding it while a
 * modal LogueoBasesDatos dialog is shown, and making it visible again once that dialog closes.
 * Errors from either step are caught and shown in a message box rather than allowed to escape
 * OnLoad.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using CapaEntidades;
using CapaSeguridad;
using Infragistics.Win;
using System.Security.Cryptography;
using App_GestorBasesDatos.Operaciones;
using System.Net.Configuration;
using System.Data.SqlClient;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using CapaNegocios;

namespace App_GestorBasesDatos.Operaciones
{
    public partial class Analizer : BaseForm
    {
        public Analizer() { InitializeComponent(); }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            try
            {
                this.TituloFormulario("Analizador de Bases de Datos.- ");
                LogosFormularios((int)Enumeraciones.Formularios._Analizer);

                try
                {
                    // Both visibility and opacity are cleared so the window is out of view while
                    // the login dialog is up.
                    this.Visible = false;
                    this.Opacity = 0;

                    using (LogueoBasesDatos frm = new LogueoBasesDatos())
                    {
                        frm.ShowInTaskbar = false;
                        frm.StartPosition = FormStartPosition.CenterScreen;
                        // ShowDialog blocks here until the dialog closes, so the lines below run
                        // only after that.
                        frm.ShowDialog();
                        // The form stays open whatever the result, so it is shown again.
                        this.Visible = true;
                        this.Opacity = 1;

                        // The state is read inside the using block, before the dialog is disposed.
                        switch (frm._StateForm)
                        {
                            case CapaEntidades.Enumeraciones.StateForm.Cancel:
                                break;
                            case CapaEntidades.Enumeraciones.StateForm.Ok:
                                break;
                        }
                    }

                }
                catch (Exception Mens_Error)
                {
                    MessageBox.Show(Mens_Error.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, 0);
                }
            }
            catch (Exception Mens_Error)
            {
                // The inner handler covers the dialog step, and this outer one covers the title
                // and logo setup.
                MessageBox.Show(Mens_Error.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, 0);
            }
        }
    }
}
