/*
 * Edits a connection entity in insert, update or copy mode, with its text fields and server text
 * bound straight to the entity. OnLoad fills the combos and adds the bindings while _Cargando
 * blocks the authentication handler, then sets icon, title and the unbound combo selections for
 * the mode. The authentication and type combos are not bound, so the accept and test-connection
 * handlers copy their selected values into the entity first. Saving goes through
 * CapaNegocios.Conexiones, and testing goes through Negocios.ValidarDatosConexion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static CapaEntidades.Enumeraciones;
using CapaNegocios;
using Infragistics.Win.UltraWinEditors;

namespace App_GestorBasesDatos.Configuracion
{
    public partial class ConexionesDetalle : BaseDeta
    {
        #region Propiedades Privadas

        /// <summary>
        /// Shared helper that fills cmbServidores and the enum combos, both at load time and when
        /// the user asks for the server list.
        /// </summary>
        private Negocios _publicos = new Negocios();
        // Bools ---------
        private bool _Cargando = false;

        #endregion Propiedades Privadas


        public ConexionesDetalle()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Stores the mode and the entity in the base-class fields that OnLoad and the handlers
        /// read. The bindings write user edits into this same object.
        /// </summary>
        public ConexionesDetalle( CapaEntidades.Conexion  entidad, StateForm operacion)
        {
            InitializeComponent();
            
            this.StateForm = operacion;
            this._eEntidades = entidad;

        }

        protected override void OnLoad( EventArgs e )
        {
            base.OnLoad( e );

            this._tituloMSG = "Mensajes de Conexiones";
            // While true, cmbAutenticacion_SelectedIndexChanged returns at once, so loading the
            // combo items does not rewrite the user and password boxes.
            this._Cargando = true;
            
            // The combos get their item lists before BindearControles adds the bindings.
            this.CargaCombosFormulario();
            this.BindearControles();

            this._Cargando = false;

            if ( StateForm == StateForm.Insertar )
            {
                //--botones de encabezado visibles al hacer un nuevo registro
                LogosFormularios(Icono.Agregar);
                TituloFormulario( "Ingreso de Nueva Conexión.-" );

            }
            else if ( StateForm == StateForm.Actualizar )
            {
                LogosFormularios(Icono.Modificar);
                TituloFormulario( "Modificación de Conexión.-" );
                // Selection is matched against the entity's number in string form. This runs after
                // _Cargando is reset, so if it changes the selection, the handler enables or
                // disables the authentication group and fills or clears user and password. In
                // insert mode, nothing here changes the selection, and the group keeps the
                // disabled state set in InitializeComponent.
                cmbAutenticacion.SelectedValue = ( ( CapaEntidades.Conexion ) this._eEntidades ).Autenticacion.ToString();
                cmbTipoConexion.SelectedValue = ( ( CapaEntidades.Conexion ) this._eEntidades ).TipoConexion.ToString();
            }
            else if ( StateForm == StateForm.Copiar )
            {
                LogosFormularios(Icono.Duplicar);
                TituloFormulario( "Copia de Conexión Existente.-" );
                // A copy keeps every bound value of the source entity except the description,
                // which is emptied.
                uteDescripcion.Text = String.Empty;
                uteDescripcion.Text = String.Empty;
                cmbAutenticacion.SelectedValue = ( ( CapaEntidades.Conexion ) this._eEntidades ).Autenticacion.ToString();
                cmbTipoConexion.SelectedValue = ( ( CapaEntidades.Conexion ) this._eEntidades ).TipoConexion.ToString();

            }

            this.uteDescripcion.Select();
        }

        #region Eventos Privados

        /// <summary>
        /// Replaces the server combo's items through _publicos. Any exception is shown as a message
        /// and not rethrown, and the cursor is restored in finally on both paths.
        /// </summary>
        private void BusquedaConexionServidores()
        {

            Cursor.Current = Cursors.WaitCursor;
            try
            {
                this._publicos.CargaComboServidores( ref cmbServidores );

            }
            catch ( Exception e )
            {
                MessageBox.Show( e.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information );
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }
        /// <summary>
        /// Método que según el control que se envíe intercambia entre
        /// ocultar cuando tipoPass = * y visualizar cuando tipoPass = null oscuro, claro o visualizar password
        /// </summary>
        public void OcultaVisualizaClaves( UltraTextEditor control )
        {

            // Toggles between masked and plain text: '*' becomes '\0', which shows the characters.
            // Any other value becomes '*'.
            if ( control.PasswordChar == '*' )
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

        #endregion Eventos Privados

        #region Métodos Privados

        /// <summary>
        /// Every binding uses OnPropertyChanged, so the entity changes on each edit, not on focus
        /// loss. Calling this twice would add a second binding to the same property, which WinForms
        /// rejects with an exception.
        /// </summary>
        public void BindearControles()
        {
            this.uteDescripcion.DataBindings.Add( "Text", this._eEntidades, "Descripcion", true, DataSourceUpdateMode.OnPropertyChanged );
            this.uteUsuarioConexion.DataBindings.Add( "Text", this._eEntidades, "Usuario", true, DataSourceUpdateMode.OnPropertyChanged );
            this.utePasswordConexion.DataBindings.Add( "Text", this._eEntidades, "Password", true, DataSourceUpdateMode.OnPropertyChanged );
            this.uceActivoConexion.DataBindings.Add( "Checked", this._eEntidades, "Activo", true, DataSourceUpdateMode.OnPropertyChanged );
            // The server is bound through Text, not SelectedValue, so a typed name that is not in
            // the list still reaches Servidor.
            this.cmbServidores.DataBindings.Add( "Text", this._eEntidades, "Servidor", true, DataSourceUpdateMode.OnPropertyChanged );
        }

        private void CargaCombosFormulario()
        {
            this.CargaServidorDesdeConexiones( ( CapaEntidades.Conexion ) this._eEntidades );
            this._publicos.CargaComboDesdeEnum( ref this.cmbAutenticacion, CapaEntidades.Enumeraciones.CombosEnum._Autenticacion );
            this._publicos.CargaComboDesdeEnum( ref this.cmbTipoConexion, CapaEntidades.Enumeraciones.CombosEnum._TiposConexión );
        }

        private void CargaServidorDesdeConexiones( CapaEntidades.Conexion eConexion )
        {
            // One-item list built from the entity's own server, with IdConexion as value. The
            // combo therefore shows the current server before any search, and index 0 always
            // exists.
            List<CapaEntidades.EstructuraCombo> sourceServidor = new List<CapaEntidades.EstructuraCombo>() { new CapaEntidades.EstructuraCombo() { Valor = eConexion.IdConexion.ToString(), Texto = eConexion.Servidor.ToString() } };
            this.cmbServidores.DataSource = sourceServidor;
            this.cmbServidores.DisplayMember = "Texto";
            this.cmbServidores.ValueMember = "Valor";
            this.cmbServidores.SelectedIndex = 0;
        }

        #endregion Métodos Privados

        #region ControlEventosNativos

        /// <summary>
        /// The combo values are parsed with int.Parse, so each combo needs a selected value here.
        /// </summary>
        private async void btnAceptarDeta_Click( object sender, EventArgs e )
        {

            // Control de Conexiones Privadas / Públicas
            if ( StateForm == StateForm.Actualizar && int.Parse( cmbTipoConexion.SelectedValue.ToString() ) == ( int ) CapaEntidades.Enumeraciones.TipoConexion.Privada && ( ( CapaEntidades.Conexion ) this._eEntidades ).IdUsuario != CapaEntidades.Entidades.uLogueado.IdUsuario )
            {
                // Rejected case: in update mode, the type chosen is private and the connection's
                // IdUsuario differs from the logged-in user's. The stored type is reused as the
                // combo index to restore the selection, and nothing is saved.
                MessageBox.Show( "No se puede Privatizar una conexión Pública no propia!!!", this._tituloMSG, MessageBoxButtons.OK, MessageBoxIcon.Warning );
                cmbTipoConexion.SelectedIndex = ( ( CapaEntidades.Conexion ) this._eEntidades ).TipoConexion;
                return;
            }

            ( ( CapaEntidades.Conexion ) this._eEntidades ).Autenticacion = int.Parse( cmbAutenticacion.SelectedValue.ToString() );
            ( ( CapaEntidades.Conexion ) this._eEntidades ).TipoConexion = int.Parse( cmbTipoConexion.SelectedValue.ToString() );
            // Only insert and copy set the owner. An updated record keeps its IdUsuario.
            if ( StateForm != StateForm.Actualizar )
                ( ( CapaEntidades.Conexion ) this._eEntidades ).IdUsuario = CapaEntidades.Entidades.uLogueado.IdUsuario;

            // The combo values are now in the entity, because the combos are not bound. A new or
            // copied record gets the current user as owner; an edited one keeps its owner.
            CapaNegocios.Conexiones _rConexiones = new Conexiones();

            // A null or empty result from Guardar means success. Any other result shows the text
            // held in uMensajes.Descripcion, not the returned string.
            if ( String.IsNullOrEmpty( await _rConexiones.Guardar( ( ( CapaEntidades.Conexion ) this._eEntidades ) ) ) )
            {
                // Set before the message, so a caller showing this form modally gets OK once the
                // handler returns.
                this.DialogResult = DialogResult.OK;

                // The mode prefix is joined to this suffix. For example, Insertar gives
                // "Incorporación de Conexión. Exitosa!!!".
                string sMensaje = " de Conexión. Exitosa!!!";

                if ( StateForm == StateForm.Insertar )
                {
                    sMensaje = String.Format( "{0}{1}", "Incorporación", sMensaje );
                }
                else if ( StateForm == StateForm.Actualizar )
                {
                    sMensaje = String.Format( "{0}{1}", "Actualización", sMensaje );
                }
                else if ( StateForm == StateForm.Copiar )
                {
                    sMensaje = String.Format( "{0}{1}", "Copia", sMensaje );
                }


                MessageBox.Show( sMensaje, this._tituloMSG, MessageBoxButtons.OK, MessageBoxIcon.Warning );
            }
            else
            {
                MessageBox.Show( CapaEntidades.Entidades.uMensajes.Descripcion, this._tituloMSG, MessageBoxButtons.OK, MessageBoxIcon.Stop );
            }

        }

        private void btnCancelarDeta_Click( object sender, EventArgs e )
        {
            this.Cerrar();
        }

        /// <summary>
        /// The group is enabled only when the selected value equals the SqlServer code as a string.
        /// Any other authentication empties both boxes.
        /// </summary>
        private void cmbAutenticacion_SelectedIndexChanged( object sender, EventArgs e )
        {

            if ( !this._Cargando )
            {
                gpbAutenticacion.Enabled = cmbAutenticacion.SelectedValue.ToString() == ( ( int ) CapaEntidades.Enumeraciones.Autenticacion.SqlServer ).ToString();

                if ( gpbAutenticacion.Enabled )
                {
                    // User and password are taken back from the entity when SQL Server
                    // authentication is selected again.
                    uteUsuarioConexion.Text = ( ( CapaEntidades.Conexion ) this._eEntidades ).Usuario.ToString();
                    utePasswordConexion.Text = ( ( CapaEntidades.Conexion ) this._eEntidades ).Password.ToString();
                }
                else
                {
                    uteUsuarioConexion.Text = String.Empty;
                    utePasswordConexion.Text = String.Empty;
                }
            }

        }

        private void utePasswordConexion_EditorButtonClick( object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e )
        {
            // Only the password editor has the eye button, so only it toggles.
            OcultaVisualizaClaves( utePasswordConexion );
        }

        private void uteDescripcion_Enter( object sender, EventArgs e )
        {
            // Each editor selects all its text on entry, so typing replaces the value.
            uteDescripcion.SelectAll();
        }

        private void uteUsuarioConexion_Enter( object sender, EventArgs e )
        {
            uteUsuarioConexion.SelectAll();
        }

        private void utePasswordConexion_Enter( object sender, EventArgs e )
        {
            utePasswordConexion.SelectAll();
        }

        private void btnServidores_Click( object sender, EventArgs e )
        {
            // Runs only on demand, because the search blocks the UI behind a wait cursor until the
            // helper returns.
            this.BusquedaConexionServidores();
        }

        /// <summary>
        /// Before validation, the server combo's text and the authentication value are written into
        /// the entity. The test therefore uses what is on screen even if the user never saves.
        /// </summary>
        private void btnConectarBaseDatos_Click( object sender, EventArgs e )
        {

            string Mensaje = string.Empty;
            CapaNegocios.Negocios _comun = new Negocios();
            ( ( CapaEntidades.Conexion ) this._eEntidades ).Servidor = cmbServidores.Text;
            ( ( CapaEntidades.Conexion ) this._eEntidades ).Autenticacion = int.Parse( cmbAutenticacion.SelectedValue.ToString() );

            // ValidarDatosConexion returns true on success. On failure, its out parameter carries
            // the text shown by the second message box.
            if ( _comun.ValidarDatosConexion( ( ( CapaEntidades.Conexion ) this._eEntidades ), out Mensaje ) )
            {

                MessageBox.Show( "Conexión con la Base de Datos, Exitosa !!!", this._tituloMSG, MessageBoxButtons.OK, MessageBoxIcon.Warning );
                return;
            }

            MessageBox.Show( Mensaje, this._tituloMSG, MessageBoxButtons.OK, MessageBoxIcon.Warning );

        }

        #endregion ControlEventosNativos
    }
}
