/*
 * Dialog that edits one Perfil in insert, update or copy mode. The constructor stores the entity
 * and the mode. On load, three controls are bound two-way to the entity, and the title, icon and
 * code field are adjusted for the mode. Aceptar saves through Perfiles.Guardar and sets
 * DialogResult to OK only on success, which the calling list form checks before reloading.
 */
namespace App_GestorBasesDatos.Configuracion
{
    using System;
    using System.Windows.Forms;

    using CapaEntidades;
    using static CapaEntidades.Enumeraciones;
    using CapaNegocios;
    public partial class PerfilesDetalle : BaseDeta
    {
        #region Constructor y Eventos Mapeo Formulario.-
        public PerfilesDetalle()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Constructor Detalle Perfiles.
        /// </summary>
        /// <param name="entidad">Perfil con campos a operar</param>
        /// <param name="operacion">Operación a realizar, nueva, modificación, etc.</param>
        public PerfilesDetalle(Perfil entidad, StateForm operacion)
        {
            InitializeComponent();
            // The mode must be set before OnLoad runs, because OnLoad and the Aceptar handler both
            // branch on it.
            base.StateForm = operacion;
            this._eEntidades = entidad;
        }
        /// <summary>
        /// Evento On Load del Formulario, controla y cambia comportamientos.
        /// </summary>
        /// <param name="e">Parámetros del Evento</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this._tituloMSG = "Mensajes de Perfiles";
            // Binding comes before the mode-specific changes, so clearing the code in copy mode is
            // pushed into the entity through the binding.
            this.BindearControles();   // Aca se Vincula la Entidad con los Controles que tendra informacion.            
            if (StateForm == StateForm.Insertar)
            {
                this.LogosFormularios(Icono.Agregar);
                this.TituloFormulario("Ingreso de Nuevo Perfil.-");
            } else if (StateForm == StateForm.Actualizar)
            {
                this.LogosFormularios(Icono.Modificar);
                this.TituloFormulario("Modificación de Perfil.-");
                // In update mode the code stays fixed; only description and active state can
                // change.
                this.uteCodigoPerfil.Enabled = false;
            } else if (StateForm == StateForm.Copiar)
            {
                this.LogosFormularios(Icono.Duplicar);
                this.TituloFormulario("Copia de Perfil Existente.-");
                // Because of the binding, this also empties the copied entity's Codigo, so the
                // user must enter a new code before saving.
                this.uteCodigoPerfil.Text = string.Empty;
            }
        }
        /// <summary>
        /// Metodo que realiza el Bind de Cada ciertoi Control con los Datos de la Entidad Administrada en el Formulario.
        /// </summary>
        public void BindearControles()
        {
            // OnPropertyChanged updates the entity on every edit, so when Aceptar sends it to
            // Guardar it already mirrors the controls.
            this.uteCodigoPerfil.DataBindings.Add("Text", this._eEntidades, "Codigo", true, DataSourceUpdateMode.OnPropertyChanged);
            this.uteDescripcionPerfil.DataBindings.Add("Text", this._eEntidades, "Descripcion", true, DataSourceUpdateMode.OnPropertyChanged);
            this.uceActivoPerfil.DataBindings.Add("Checked", this._eEntidades, "Activo", true, DataSourceUpdateMode.OnPropertyChanged);
        }
        #endregion // Constructor y Eventos de Mapeo Formulario

        #region Eventos de Botones Detalle.-
        private async void btnAceptarDeta_Click(object sender, EventArgs e)
        {
            var _rPerfiles = new Perfiles();
            // Guardar returns an empty string on success. On failure DialogResult is left unset,
            // so the modal dialog stays open for correction.
            if (String.IsNullOrEmpty(await _rPerfiles.Guardar((Perfil)this._eEntidades)))
            {
                base.DialogResult = DialogResult.OK;
                // The mode chooses the prefix. For example, Insertar produces "Incorporación de
                // Perfil. Exitosa!!!".
                string sMensaje = " de Perfil. Exitosa!!!";
                if (StateForm == StateForm.Insertar)
                {
                    sMensaje = string.Format("{0}{1}", "Incorporación", sMensaje);
                }
                else if (StateForm == StateForm.Actualizar)
                {
                    sMensaje = String.Format("{0}{1}", "Actualización", sMensaje);
                }
                else if (StateForm == StateForm.Copiar)
                {
                    sMensaje = string.Format("{0}{1}", "Copia", sMensaje);
                }
                MessageBox.Show(sMensaje, this._tituloMSG, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            } else
            {
                // The error text shown is the one held in the shared Entidades.uMensajes, not the
                // string Guardar returned.
                MessageBox.Show(Entidades.uMensajes.Descripcion, this._tituloMSG, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btnCancelarDeta_Click(object sender, EventArgs e)
        {
            this.Cerrar();
        }
        #endregion // Eventos de Botones Detalle
    }
}
