/*
 * Shows the logged-in user's code, names, active flag and profile in non-editable controls, and
 * lets the user close the form or open UsuariosCambioClave modally. On load it sets the title and
 * logo, then copies each field from Entidades.uLogueado; any exception there appears in a message
 * box instead of propagating.
 */
using System;
using System.Windows.Forms;
using CapaEntidades;

namespace App_GestorBasesDatos.Configuracion
{
    public partial class DatosUsuario : BaseForm
    {
        public DatosUsuario()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            try
            {
                this.TituloFormulario("Datos del Usuario Logueado.-");
                this.LogosFormularios((int)Enumeraciones.Formularios._User);
                // Runs after base.OnLoad, so Load event handlers have already fired.
                CargaDatosUsuario();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void CargaDatosUsuario()
        {
            txtCodigoUsuario.Text = Entidades.uLogueado.CodigoUsuario;
            txtNombreUsuario.Text = Entidades.uLogueado.Nombres;
            txtApellidoUsuario.Text = Entidades.uLogueado.Apellidos;
            uceActivoUsuario.Checked = Entidades.uLogueado.Activo;
            txtPerfilUsuario.Text = Entidades.uLogueado.DescripPerfil;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCambiarClave_Click(object sender, EventArgs e)
        {
            // The dialog is modal and is disposed by the using block once ShowDialog returns.
            using (UsuariosCambioClave frm = new UsuariosCambioClave(CapaEntidades.Entidades.uLogueado, false))
            {
                frm.ShowDialog();
            }

        }
    }
}
