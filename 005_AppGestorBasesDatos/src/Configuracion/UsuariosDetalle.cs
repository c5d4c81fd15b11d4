/*
 * A detail form for creating, editing or copying one user record, built on BaseDeta. The
 * constructor stores the entity and the operation. OnLoad then fills the profile combo, binds the
 * editors to the entity's properties, and sets the icon, title and editable fields for that
 * operation. Accept saves the bound entity through Usuarios.Guardar and treats an empty returned
 * string as success. Cancel calls Cerrar, and in update mode a button opens a password-change
 * dialog for the same entity.
 */
using System;
using System.Windows.Forms;
using static CapaEntidades.Enumeraciones;
using CapaNegocios;
using Entidades = CapaEntidades;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;

namespace App_GestorBasesDatos.Configuracion
{
    public partial class UsuariosDetalle : BaseDeta
    {
        #region Inicializaciones

        /// <summary>
        /// Used here only to fill the profile combo.
        /// </summary>
        private Negocios _publicos = new Negocios();

        private Button button1;
        private UltraTextEditor uteNombreUsuario;
        private UltraLabel ulbNombreUsuario;
        private UltraTextEditor uteCodigoUsuario;
        private UltraLabel ulbCodigoUsuario;
        private UltraCheckEditor uceActivoUsuario;
        private UltraLabel ulbPerfilUsuario;
        private UltraTextEditor uteApellidoUsuario;
        private UltraLabel ulbApellidoUsuario;
        private ComboBox cmbPerfilesUsuario;
        /// <summary>
        /// Public flag that is true only while CargaCombosFormulario fills the profile combo.
        /// </summary>
        public bool _Cargando = false;
        private UltraButton btnCambiarClave;


        /// <summary>
        /// Sets no entity or operation; those are assigned only by the other constructor.
        /// </summary>
        public UsuariosDetalle()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The operation picks OnLoad's title and field rules and the success message. The entity
        /// is the object every control binds to and the one that gets saved.
        /// </summary>
        public UsuariosDetalle(Entidades.Usuario entidad, StateForm operacion) 
        {          
            InitializeComponent();
            this.StateForm = operacion;
            this._eEntidades = entidad;
        }
        #endregion

        #region Métodos

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this._tituloMSG = "Mensajes de Usuarios";
            // The combo is filled before binding so that the IdPerfil binding on SelectedValue can
            // match an item that already exists.
            this.CargaCombosFormulario();
            this.BindearControles();

            if (this.StateForm == Entidades.Enumeraciones.StateForm.Insertar)
            {
                this.LogosFormularios(Icono.Agregar);
                this.TituloFormulario("Ingreso de Nuevo Usuario.-");
            }
            else if (this.StateForm == Entidades.Enumeraciones.StateForm.Actualizar)
            {
                this.LogosFormularios(Icono.Modificar);
                this.TituloFormulario("Modificación de Usuario.-");
                // In update mode the code cannot be edited, and the password button, which the
                // designer hides, is shown.
                this.uteCodigoUsuario.Enabled = false;
                this.btnCambiarClave.Visible = true;
            }
            else if (this.StateForm == Entidades.Enumeraciones.StateForm.Copiar)
            {
                this.LogosFormularios(Icono.Duplicar);
                this.TituloFormulario("Copia de Usuario Existente.-");
                // Copy mode clears the code after binding, and the empty text is written back to
                // the entity's CodigoUsuario, so the copy needs a new code.
                this.uteCodigoUsuario.Text = string.Empty;
            }            
        }

        public void BindearControles()
        {
            // OnPropertyChanged pushes each edit into the entity as the user types, so Guardar
            // gets current values without any read-back. Call this once per form, because a second
            // call would add duplicate bindings for the same properties.
            this.uteCodigoUsuario.DataBindings.Add("Text", this._eEntidades, "CodigoUsuario", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            this.uteNombreUsuario.DataBindings.Add("Text", this._eEntidades, "Nombres", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            this.uteApellidoUsuario.DataBindings.Add("Text", this._eEntidades, "Apellidos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            this.cmbPerfilesUsuario.DataBindings.Add("SelectedValue", this._eEntidades, "IdPerfil", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            this.uceActivoUsuario.DataBindings.Add("Checked", this._eEntidades, "Activo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
        }

        private void CargaCombosFormulario()
        {
            _Cargando = true;
            this._publicos.CargaComboPerfiles(this.cmbPerfilesUsuario);          
            _Cargando = false;
        }

        private async void btnAceptarDeta_Click(object sender, EventArgs e)
        {
            Usuarios _rUsuarios = new Usuarios();
            string Mensaje = string.Empty;           
            // A null or empty message means success. On success, DialogResult OK closes the modal
            // form and a message built from the operation is shown, for example Insertar gives
            // "Incorporación de Usuario. Exitosa!!!". Any other text is shown as an error and the
            // form stays open.
            Mensaje = await _rUsuarios.Guardar((Entidades.Usuario)this._eEntidades);
            if (string.IsNullOrEmpty(Mensaje))
            {
                this.DialogResult = DialogResult.OK;
                string sMensaje = " de Usuario. Exitosa!!!";

                if (this.StateForm == Entidades.Enumeraciones.StateForm.Insertar)
                    sMensaje = string.Format("{0}{1}", "Incorporación", sMensaje);

                else if (this.StateForm == Entidades.Enumeraciones.StateForm.Actualizar)
                    sMensaje = string.Format("{0}{1}", "Actualización", sMensaje);

                else if (this.StateForm == Entidades.Enumeraciones.StateForm.Copiar)
                    sMensaje = string.Format("{0}{1}", "Copia", sMensaje);

                MessageBox.Show(sMensaje, this._tituloMSG, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                MessageBox.Show(Mensaje, this._tituloMSG, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancelarDeta_Click(object sender, EventArgs e)
        {
            this.Cerrar();
        }

        private void btnCambiarClave_Click(object sender, EventArgs e)
        {
            // Opens the dialog modally for the same entity object, and the using block disposes it
            // once it closes.
            using (UsuariosCambioClave Detalle = new UsuariosCambioClave((Entidades.Usuario)this._eEntidades, true))
            {
                Detalle.ShowDialog();
            }
        }

        #endregion


    }
}
