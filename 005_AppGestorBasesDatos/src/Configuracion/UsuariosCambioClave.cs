/*
 * Shows the user's code and name read-only and takes the current, new and confirmation passwords,
 * each with an editor button that toggles masking. Accept checks the current password through
 * CapaNegocios.Usuarios, requires new and confirmation to match, then saves the new password with
 * the current time. When opened with abmUsuario true, an extra button instead resets the password
 * to a value decrypted from the claveIni app setting and clears FechaClave. Both save paths report
 * the outcome and then close the form by clicking the cancel button.
 */
using CapaEntidades;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using System;
using System.Configuration;
using System.Windows.Forms;
using CapaSeguridad;
namespace App_GestorBasesDatos.Configuracion
{
    public partial class UsuariosCambioClave : BaseDeta
    {
        #region Propiedades

        /// <summary>
        /// Holds the entity whose Clave and FechaClave are overwritten before each save; the
        /// parameterless constructor leaves this empty instance in place.
        /// </summary>
        private Usuario _eUsuario = new Usuario();
        private bool _abmUsuario = false;
        #endregion

        #region Constructores

        public UsuariosCambioClave()
        {
            InitializeComponent();
        }

        public UsuariosCambioClave(Usuario entidad, bool abmUsuario)
        {
            InitializeComponent();
            this._eUsuario = entidad;
            this._abmUsuario = abmUsuario;
        }

        #endregion

        #region Metodos privados

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            _tituloMSG = "Mensajes de Cambio de Clave";
            CargaDatosUsuario();
            LogosFormularios((int)Enumeraciones.Formularios._Clave);
            TituloFormulario("Cambio de Clave de Usuario.-");
            LimpiaCamposCarga();

            // Read only at load time, so changing _abmUsuario afterwards does not show or hide the
            // reset button.
            btnInicializaClave.Visible = _abmUsuario;
        }

        public void OcultaVisualizaClaves(UltraTextEditor control)
        {
            // A '\0' PasswordChar displays plain text; any value other than '*' is treated as
            // unmasked and switched back to '*'.
            if (control.PasswordChar == '*')
            {
                control.PasswordChar = '\0';
                control.Refresh();
            }
            else
            {
                control.PasswordChar = '*';
                control.Refresh();
            }
        }

        public void LimpiaCamposCarga()
        {
            uteClaveActual.Text = string.Empty;
            uteClaveNueva.Text = string.Empty;
            uteClaveConfirma.Text = string.Empty;

            // Puts focus on the first password field after clearing all three.
            uteClaveActual.Select();
        }

        public void CargaDatosUsuario()
        {
            // With code 7, Apellidos "Perez" and Nombres "Ana" this displays "(7) Perez Ana"; the
            // Tag keeps the raw code.
            uteCodigoUsuario.Text = String.Format("({0}) {1} {2}", _eUsuario.CodigoUsuario, _eUsuario.Apellidos, _eUsuario.Nombres);
            uteCodigoUsuario.Tag = _eUsuario.CodigoUsuario;
            uteCodigoUsuario.ReadOnly = true;
        }
        private void uteClaveActual_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            OcultaVisualizaClaves(uteClaveActual);
        }

        private void uteClaveNueva_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            OcultaVisualizaClaves(uteClaveNueva);
        }

        private void uteClaveConfirma_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            OcultaVisualizaClaves(uteClaveConfirma);
        }

        /// <summary>
        /// Selecting everything on entry makes typing replace the whole previous value.
        /// </summary>
        private void uteClaveActual_Enter(object sender, EventArgs e)
        {
            uteClaveActual.SelectAll();
        }

        private void uteClaveNueva_Enter(object sender, EventArgs e)
        {
            uteClaveNueva.SelectAll();
        }

        private void uteClaveConfirma_Enter(object sender, EventArgs e)
        {
            uteClaveConfirma.SelectAll();
        }

        private async void btnInicializaClave_Click(object sender, EventArgs e)
        {
            CapaNegocios.Usuarios _rUsuarios = new CapaNegocios.Usuarios();
            // The reset value comes from the encrypted claveIni setting, and FechaClave is set to
            // null rather than a timestamp.
            _eUsuario.Clave = new Seguridad().DesencriptarCadena(ConfigurationManager.AppSettings["claveIni"]);
            _eUsuario.FechaClave = null;
            if (await _rUsuarios.ActualizarClave(_eUsuario))
            {                
                MessageBox.Show("La Clave fue inicializada con exito.", _tituloMSG, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // On failure the text shown is whatever the shared uMensajes.Descripcion holds.
                MessageBox.Show(CapaEntidades.Entidades.uMensajes.Descripcion, _tituloMSG, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // Closes the form whether or not the reset succeeded.
            btnCancelarDeta.PerformClick();
        }

        private async void btnAceptarDeta_Click(object sender, EventArgs e)
        {
            CapaNegocios.Usuarios _rUsuarios = new CapaNegocios.Usuarios();
            // The current password must authenticate before the new and confirmation fields are
            // even compared.
            if (await _rUsuarios.Autenticar(_eUsuario.CodigoUsuario, uteClaveActual.Text))
            {
                if (uteClaveNueva.Text == uteClaveConfirma.Text)
                {
                    _eUsuario.Clave = uteClaveNueva.Text;
                    // Stamps local time as the change date, unlike the reset path.
                    _eUsuario.FechaClave = DateTime.Now;
                    if (await _rUsuarios.ActualizarClave(_eUsuario))
                    {
                        MessageBox.Show("La Clave ingresada fue modificada con exito.", _tituloMSG, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show(CapaEntidades.Entidades.uMensajes.Descripcion, _tituloMSG, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    // Closes the form after a save attempt, successful or not.
                    btnCancelarDeta.PerformClick();
                }
                else
                {
                    // On a mismatch the form stays open and focus returns to the new-password
                    // field.
                    MessageBox.Show("Las Claves ingresadas no son iguales.", _tituloMSG, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    uteClaveNueva.Select();
                }
            }
            else
            {
                MessageBox.Show("La Clave Actual no es valida.", _tituloMSG, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                // A failed check leaves the typed values in place and refocuses the
                // current-password field.
                uteClaveActual.Select();
            }
        }

        private void btnCancelarDeta_Click(object sender, EventArgs e)
        {
            // Also reached through PerformClick from both save handlers.
            Cerrar();
        }

        #endregion
    }
}
