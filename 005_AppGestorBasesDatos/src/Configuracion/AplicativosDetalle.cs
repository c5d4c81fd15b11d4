/*
 * Edits one Aplicativo entity in a dialog built on BaseDeta. The constructor stores the entity and
 * the operation mode. OnLoad binds the code, description and active editors to that entity and
 * sets the icon, title and editors for the mode. Aceptar passes the bound entity to
 * CapaNegocios.Aplicativos.Guardar.
 */
using System;
using System.Windows.Forms;

namespace App_GestorBasesDatos.Configuracion
{
    public partial class AplicativosDetalle : BaseDeta
    {
        #region Constructor
        public AplicativosDetalle()
        {
            InitializeComponent();
        }

        public AplicativosDetalle(CapaEntidades.Aplicativo entidad, CapaEntidades.Enumeraciones.StateForm operacion)
        {
            InitializeComponent();
            // StateForm must be set before OnLoad runs, since OnLoad picks the icon, title and
            // editor state from it.
            StateForm = operacion;
            _eEntidades = entidad;
        }
        #endregion Constructor

        #region Formularios
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this._tituloMSG = "Mensajes de Aplicativos";
            // Binding comes before the mode branches, so clearing the code text in Copiar also
            // writes an empty Codigo into the entity through the OnPropertyChanged binding.
            BindearControles();

            if (StateForm == CapaEntidades.Enumeraciones.StateForm.Insertar)
            {
                LogosFormularios(Icono.Agregar);
                TituloFormulario("Ingreso de Nuevo Aplicativo.-");
            }
            else if (StateForm == CapaEntidades.Enumeraciones.StateForm.Actualizar)
            {
                LogosFormularios(Icono.Modificar);
                TituloFormulario("Modificación de Aplicativo.-");
                uteCodigoAplicativo.Enabled = false; // No se debe poder modificar Código
            }
            else if (StateForm == CapaEntidades.Enumeraciones.StateForm.Copiar)
            {
                LogosFormularios(Icono.Duplicar);
                TituloFormulario("Copia de Perfil Aplicativo.-");
                uteCodigoAplicativo.Text = string.Empty;  // Inicializar Código
            }
        }

        public void BindearControles()
        {
            // OnPropertyChanged pushes every edit straight into the entity, so Guardar receives
            // the current values without any read-back from the controls.
            uteCodigoAplicativo.DataBindings.Add("Text", this._eEntidades, "Codigo", true, DataSourceUpdateMode.OnPropertyChanged);
            uteDescripcionAplicativo.DataBindings.Add("Text", this._eEntidades, "DescripcionSist", true, DataSourceUpdateMode.OnPropertyChanged);
            uceActivoAplicativo.DataBindings.Add("Checked", this._eEntidades, "Activo", true, DataSourceUpdateMode.OnPropertyChanged);
        }
        #endregion Formularios

        #region Eventos
        private async void btnAceptarDeta_Click(object sender, EventArgs e)
        {
            var _rAplicativos = new CapaNegocios.Aplicativos();
            // An empty or null result from Guardar means success. On failure the message shown
            // comes from the shared uMensajes.Descripcion, not from the returned string.
            if (string.IsNullOrEmpty(await _rAplicativos.Guardar((CapaEntidades.Aplicativo)_eEntidades)))
            {
                DialogResult = DialogResult.OK;
                var sMensaje = " de Aplicativo. Exitosa!!!";
                // For example, Actualizar yields "Actualización de Aplicativo. Exitosa!!!". Any
                // other mode leaves the text starting with " de Aplicativo".
                if (StateForm == CapaEntidades.Enumeraciones.StateForm.Insertar)
                    sMensaje = $"{"Incorporación"}{sMensaje}";
                else if (StateForm == CapaEntidades.Enumeraciones.StateForm.Actualizar)
                    sMensaje = $"{"Actualización"}{sMensaje}";
                else if (StateForm == CapaEntidades.Enumeraciones.StateForm.Copiar)
                    sMensaje = $"{"Copia"}{sMensaje}";

                MessageBox.Show(sMensaje, _tituloMSG, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                MessageBox.Show(CapaEntidades.Entidades.uMensajes.Descripcion, _tituloMSG, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancelarDeta_Click(object sender, EventArgs e)
        {
            Cerrar();
        }
        #endregion Eventos
    }
}
