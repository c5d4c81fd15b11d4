/*
 * Lets the user choose a saved connection, or type a server, authentication type and credentials,
 * and then either connect or save those values as a new connection. OnLoad fills both combos and
 * resets the entry fields. Choosing a saved connection loads it into the server combo and the
 * credential boxes. The connect button copies the fields into _conexion and starts a timer whose
 * tick closes the form with _StateForm set to Ok. The _Cargando flag is raised while code fills
 * the combos, so their SelectedIndexChanged handlers do nothing during that time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

using CapaEntidades;
using CapaNegocios;


namespace App_GestorBasesDatos.Operaciones
{
    public partial class LogueoBasesDatos : BaseForm
    {
        private Negocios _publicos = new Negocios();

        /// <summary>
        /// Set to Cancel by the cancel button and to Ok by the timer tick. It is not assigned when
        /// the window closes any other way.
        /// </summary>
        public Enumeraciones.StateForm _StateForm;
        /// <summary>
        /// Holds the connection built from the form. OnLoad sets it to null, so it has a value only
        /// after a saved connection loads or the connect or save button builds one.
        /// </summary>
        public Conexion _conexion = new Conexion();
        /// <summary>
        /// While true, both combo SelectedIndexChanged handlers return without acting.
        /// </summary>
        private bool _Cargando = false;

        public LogueoBasesDatos()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                TituloFormulario("Logueo a Bases de Datos.-");
                LogosFormularios((int)Enumeraciones.Formularios._Loguin);

                _conexion = null;

                // The combos must be filled before InicializaEntorno sets
                // cmbAutenticacion.SelectedIndex to 0, which needs items to exist.
                CargaCombosFormulario();
                // Runs asynchronously. OnLoad returns once the connection fetch is awaited, and
                // the fields are reset only after that list arrives.
                InicializaEntorno(false);

                //Desbilita Pantalla Completa....
                pcbMaximizar.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Toggles masking: '*' shows asterisks and '\0' shows plain text. Any other mask character
        /// is switched to '*'.
        /// </summary>
        public void OcultaVisualizaClaves(UltraTextEditor control)
        {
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

        private void CargaCombosFormulario()
        {
            //carga Combo Conexiones Seleccionadas ......
            _Cargando = true;
            _publicos.CargaComboConexionesUsuario(cmbConexionesBases);
            // Index -1 leaves no connection chosen, and because _Cargando is true, the handler
            // does not try to load one.
            cmbConexionesBases.SelectedIndex = -1;

            // Carga Combo Autenticacion .....
            _publicos.CargaComboDesdeEnum(ref cmbAutenticacion, Enumeraciones.CombosEnum._Autenticacion);

            _Cargando = false;
        }

        /// <summary>
        /// Refreshes Entidades.uConexiones for the logged-in user. When sEstado is false, it also
        /// clears the credentials and disables the connect and save buttons. In both cases the
        /// credentials group ends disabled and focus goes to the saved-connection combo.
        /// </summary>
        private async void InicializaEntorno(bool sEstado)
        {
            // Inicializa Conexiones Generales y del Usuario......
            Entidades.uConexiones = await new Conexiones().GetConexiones(Entidades.uLogueado.IdUsuario);
            // The SelectedIndex assignment below raises the authentication handler, because
            // _Cargando is false at this point.
            if (!sEstado)
            {
                //Envía Conexion Windows...
                cmbAutenticacion.SelectedIndex = 0;
                uteUsuarioConexion.Text = string.Empty;
                utePasswordConexion.Text = string.Empty;

                btnConectarBaseDatos.Enabled = false;
                btnGuardarLogueo.Enabled = false;
            }

            gpbAutenticacion.Enabled = false;
            cmbConexionesBases.Select();
        }

        private void BusquedaConexionServidores()
        {
            // Cursor..
            this.Cursor = Cursors.WaitCursor;
            CargaMensajeProceso("Localizando Servidores en la Red...", true, 0);
            try
            {
                // Búsqueda de servidores en la red ...
                _publicos.CargaComboServidores(ref cmbServidores);

                // The buttons are enabled only if the search bound a data source. Pressing Enter
                // in the server combo can enable them without a search.
                btnConectarBaseDatos.Enabled = (cmbServidores.DataSource != null);
                btnGuardarLogueo.Enabled = (cmbServidores.DataSource != null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                // Cursor..
                this.Cursor = Cursors.Default;
                CargaMensajeProceso(string.Empty, false, 0);
            }
        }

        /// <summary>
        /// Fetches one stored connection by id, shows its server and authentication values, and
        /// fills the credentials only for SQL Server logins.
        /// </summary>
        private async void CargaDatosConexion(int IdConexion)
        {
            // Cursor..
            this.Cursor = Cursors.WaitCursor;
            CargaMensajeProceso("Cargando Datos de Conexión...", true, 0);
            try
            {
                // Recupera conexión......
                var eConexion = await new Conexiones().GetUno(IdConexion);

                // A null result leaves _conexion unchanged. The next call then dereferences
                // eConexion and throws, and the catch shows that message.
                if (eConexion != null)
                {
                    _conexion = eConexion;
                }

                // Envía Datos Servidores.......
                CargaServidorDesdeConexiones(eConexion);

                // Desactiva evento Combo Autenticación......
                _Cargando = true;

                // Envía Datos Autenticación....
                cmbAutenticacion.SelectedValue = eConexion.Autenticacion.ToString();

                // Activa evento Combo Autenticación......
                _Cargando = false;

                //Envía Conexion SQL Server...
                if (eConexion.Autenticacion == (int)Enumeraciones.Autenticacion.SqlServer)
                {
                    // The authentication handler was muted by _Cargando above, so the credentials
                    // group is set here by hand: enabled for SQL Server logins, and disabled and
                    // cleared otherwise.
                    gpbAutenticacion.Enabled = true;
                    uteUsuarioConexion.Text = eConexion.Usuario;
                    utePasswordConexion.Text = eConexion.Password;
                }
                else
                {
                    gpbAutenticacion.Enabled = false;
                    uteUsuarioConexion.Text = string.Empty;
                    utePasswordConexion.Text = string.Empty;
                }

                // CargaServidorDesdeConexiones always assigns a DataSource, so both buttons are
                // enabled once a connection has loaded.
                btnConectarBaseDatos.Enabled = (cmbServidores.DataSource != null);
                btnGuardarLogueo.Enabled = (cmbServidores.DataSource != null);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                // Cursor..
                this.Cursor = Cursors.Default;
                CargaMensajeProceso(string.Empty, false, 0);
            }
        }
        /// <summary>
        /// Replaces the server list with a single entry whose value is IdConexion and whose text is
        /// Servidor. For example, connection 7 on server "DBHOST" gives one item that shows
        /// "DBHOST" and has the value "7".
        /// </summary>
        private void CargaServidorDesdeConexiones(Conexion eConexion)
        {
            // Envía Servidor a Combo......
            var storedValues = new List<EstructuraCombo>
            {
                new EstructuraCombo
                {
                    Valor = eConexion.IdConexion.ToString(),
                    Texto = eConexion.Servidor.ToString()
                }
            };

            cmbServidores.DataSource = storedValues;
            cmbServidores.DisplayMember = "Texto";
            cmbServidores.ValueMember = "Valor";

            // Selecting index 0 puts the server name into cmbServidores.Text, which the connect
            // and save handlers read.
            cmbServidores.SelectedIndex = 0;
        }

        private void btnCancelarLogueo_Click(object sender, EventArgs e)
        {
            _StateForm = Enumeraciones.StateForm.Cancel;

            this.Close();
        }

        private void btnConectarBaseDatos_Click(object sender, EventArgs e)
        {
            // Cursor..
            this.Cursor = Cursors.WaitCursor;
            // This message and the wait cursor stay visible until the timer tick clears them.
            CargaMensajeProceso($"Conectando con el Servidor {cmbServidores.Text}...", true, 0);
            try
            {
                // Instacia objeto Conexion.....
                if (_conexion == null)
                {
                    _conexion = new Conexion();
                }

                // Envía Datos Conexión.......
                _conexion.Servidor = cmbServidores.Text;

                // SelectedValue holds the enum's number as text (see the comparison in the
                // authentication handler). Enum.Parse turns a numeric string such as "2" into the
                // member with that value, which is then cast back to int. If nothing is selected,
                // SelectedValue is null, and the exception is shown by the catch.
                _conexion.Autenticacion = (int)(Enumeraciones.Autenticacion)Enum.Parse(typeof(Enumeraciones.Autenticacion), cmbAutenticacion.SelectedValue.ToString());
                _conexion.Usuario = uteUsuarioConexion.Text;
                _conexion.Password = utePasswordConexion.Text;

                // The form closes with Ok only when this timer ticks, after its 3000
                // ms interval. The wait cursor and progress message stay up until then, because
                // they are reset in the Tick handler rather than here.
                tmrLogueoBaseDatos.Enabled = true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Runs after the timer interval set by the connect button. It records Ok, closes the form,
        /// and the finally block restores the cursor and clears the progress message.
        /// </summary>
        private void tmrLogueoBaseDatos_Tick(object sender, EventArgs e)
        {
            try
            {
                _StateForm = Enumeraciones.StateForm.Ok;

                this.Close();
            }
            finally
            {
                // Cursor..
                this.Cursor = Cursors.Default;
                CargaMensajeProceso(string.Empty, false, 0);
            }
        }

        private void btnServidores_Click(object sender, EventArgs e)
        {
            BusquedaConexionServidores();
        }
        private void cmbConexionesBases_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_Cargando)
            {
                // The combo's value is the connection id as text, so it is parsed to an int before
                // loading.
                CargaDatosConexion(Int32.Parse(cmbConexionesBases.SelectedValue.ToString()));
            }
        }
        private void cmbAutenticacion_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_Cargando)
            {
                // The group is enabled only when the selected value equals the numeric value of
                // SqlServer as a string.
                gpbAutenticacion.Enabled = (cmbAutenticacion.SelectedValue.ToString() == ((int)Enumeraciones.Autenticacion.SqlServer).ToString());

                if (gpbAutenticacion.Enabled)
                {

                }
                else
                {
                    // Credentials are cleared whenever the chosen authentication is not SQL
                    // Server, so stale values are not copied into _conexion.
                    uteUsuarioConexion.Text = string.Empty;
                    utePasswordConexion.Text = string.Empty;
                }

            }
        }

        /// <summary>
        /// Builds a new Conexion from the fields with IdConexion 0 and Activo true, replacing
        /// _conexion, and opens ConexionesDetalle in Copiar mode to store it.
        /// </summary>
        private async void btnGuardarLogueo_Click(object sender, EventArgs e)
        {

            if (_conexion == null)
            {
                _conexion = new Conexion();
            }
            // Envía Datos Conexión.......
            _conexion = new Conexion
            {
                IdConexion = 0,
                Activo = true,
                Servidor = cmbServidores.Text,
                Autenticacion = (int)(Enumeraciones.Autenticacion)Enum.Parse(typeof(Enumeraciones.Autenticacion), cmbAutenticacion.SelectedValue.ToString()),
                Usuario = uteUsuarioConexion.Text,
                Password = utePasswordConexion.Text
            };

            using (var frm = new Configuracion.ConexionesDetalle(_conexion, Enumeraciones.StateForm.Copiar))
            {
                frm.ShowDialog();
            }
            // Refreshes the shared connection list once the dialog closes. The saved-connection
            // combo itself is refilled only by double-clicking its label.
            Entidades.uConexiones = await new Conexiones().GetConexiones(Entidades.uLogueado.IdUsuario);
        }

        private void utePasswordConexion_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            OcultaVisualizaClaves(utePasswordConexion);
        }

        private void utePasswordConexion_Enter(object sender, EventArgs e)
        {
            // Selecting all text on entry means typing replaces the current value.
            utePasswordConexion.SelectAll();
        }

        private void uteUsuarioConexion_Enter(object sender, EventArgs e)
        {
            uteUsuarioConexion.SelectAll();
        }

        private void lblConexionesBases_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the label refills the saved-connection combo. As on load, no
            // connection is loaded until the user picks one.
            _Cargando = true;
            _publicos.CargaComboConexionesUsuario(cmbConexionesBases);
            cmbConexionesBases.SelectedIndex = -1;
            _Cargando = false;
        }

        private void cmbServidores_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the server combo enables both buttons, so a server name typed by hand can
            // be used without running a network search.
            if (e.KeyChar.ToString() == ((char)Keys.Enter).ToString())
            {
                btnConectarBaseDatos.Enabled = true;
                btnGuardarLogueo.Enabled = true;
            }

        }
    }
}
