/*
 * Login dialog that requires a typed user code and asks Usuarios to authenticate it with the
 * password. On success it loads that user into eUsuario and closes with DialogResult.OK. A
 * rejected login clears only the password field and refocuses it. Any exception is shown in a
 * message while the dialog stays open for another try. Cancel marks the state as Cancel before
 * closing.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using CapaEntidades;
using CapaNegocios;

namespace App_GestorBasesDatos
{
    /// <summary>
    /// Ingreso al sistema: pide usuario y clave, obtiene el token del back end y carga el usuario.
    /// StateForm queda en Ok sólo cuando el ingreso fue correcto.
    /// </summary>
    public partial class main : BaseDeta
    {
        /// <summary>
        /// Null until a login succeeds; the caller reads it after the dialog closes.
        /// </summary>
        public Usuario eUsuario;

        /// <summary>
        /// Versión instalada, según el App.config.
        /// </summary>
        public string version = ConfigurationManager.AppSettings["version"];

        public main()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this._tituloMSG = "Ingreso al Sistema";
            // If the version key is missing, AppSettings gives null and the title ends in "Vrs: "
            // with nothing after it.
            TituloFormulario($"Ingreso al Sistema.- Vrs: {version}");
            LogosFormularios((int)Enumeraciones.Formularios._Clave);
        }

        #region Eventos
        private async void btnAceptarDeta_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(uteUsuario.Text))
            {
                MessageBox.Show("El Usuario no puede ser vacio", _tituloMSG, MessageBoxButtons.OK, MessageBoxIcon.Error);
                uteUsuario.Focus();
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            try
            {
                Usuarios _rUsuarios = new Usuarios();
                // The user code is trimmed here and in the lookup, but the password is sent as
                // typed, so surrounding spaces count.
                if (await _rUsuarios.Autenticar(uteUsuario.Text.Trim(), uteClave.Text))
                {
                    eUsuario = await _rUsuarios.GetUno(0, uteUsuario.Text.Trim());
                    StateForm = Enumeraciones.StateForm.Ok;
                    // Setting DialogResult closes the form when it was opened with ShowDialog.
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show("Usuario o Clave incorrectos", _tituloMSG, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    uteClave.Text = string.Empty;
                    uteClave.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, _tituloMSG, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnCancelarDeta_Click(object sender, EventArgs e)
        {
            StateForm = Enumeraciones.StateForm.Cancel;
            Cerrar();
        }
        #endregion
    }
}
