/*
 * Lists the system's applications in the inherited grid, opens AplicativosDetalle to add, edit or
 * copy one, and deletes the selected one after confirmation. The list lives in
 * Entidades.uAplicativos. OnLoad shows whatever it already holds, and RecuperaDatosGrillas refills
 * it from Aplicativos().GetAll() and rebinds the grid. That reload runs on Refrescar, after a
 * detail closes with OK, and after every delete attempt. The BaseABM grid buttons reach this class
 * through the overridden Agregar, Editar, Copiar, Eliminar and Refrescar.
 */
using System;
using System.Windows.Forms;
using CapaEntidades;
using CapaNegocios;

namespace App_GestorBasesDatos.Configuracion
{
    /// <summary>
    /// ABM de los aplicativos del sistema, con el detalle en AplicativosDetalle.
    /// </summary>
    public class AplicativosABM : BaseABM
    {
        /// <summary>
        /// Helper for formatting and reading ugBaseABM; Grillas has no fields, so one instance
        /// serves every call.
        /// </summary>
        private readonly Grillas eGrilla = new Grillas();

        #region Constructor y Eventos.-
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                _tituloMSG = "Mensajes de Aplicativos";
                this.TituloFormulario("ABM de Aplicativos del Sistema.-");
                this.LogosFormularios((int)Enumeraciones.Formularios._Aplicativos);
                this.FiltroFormulario(false);
                // Binds the list already held in Entidades.uAplicativos without calling the back
                // end; only Refrescar and the reloads fetch a fresh one.
                this.CargarDatosGrilla();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region Metodos y Funciones de Formulario.-
        private void CargarDatosGrilla()
        {
            this.ugBaseABM.DataSource = Entidades.uAplicativos;
            this.eGrilla.OcultaTodasLasColumnas(this.ugBaseABM.DisplayLayout.Bands[0]);
            // Every column is hidden first, so only the three formatted below show. The counter
            // starts at 1 and FormateaGrilla raises it on each call, which gives Código position
            // 1, Descripción 2 and Estado 3.
            int iColumnasNoOcultas = 1;
            this.eGrilla.FormateaGrilla(this.ugBaseABM.DisplayLayout, 0, "Codigo", "Código", ref iColumnasNoOcultas, 100);
            this.eGrilla.FormateaGrilla(this.ugBaseABM.DisplayLayout, 0, "DescripcionSist", "Descripción", ref iColumnasNoOcultas, 380);
            this.eGrilla.FormateaGrilla(this.ugBaseABM.DisplayLayout, 0, "Activo", "Estado", ref iColumnasNoOcultas, 80);
            // Sends panel index 2 the filtered row count as text, for example "Registros: 12".
            this.CargaBarraSistema(2, this.eGrilla.CantidadRegistrosParaStatusbar(this.ugBaseABM));
            this.FiltrosGrilla(new string[] { "Codigo", "DescripcionSist" });
        }

        /// <summary>
        /// It is async void so handlers can start it without waiting. For that reason every
        /// exception is caught here, and the finally hides the loading panel and restores the
        /// cursor even when GetAll fails.
        /// </summary>
        private async void RecuperaDatosGrillas()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                VisualizaPanelSistema(eSBPanels.CARGANDODATOS, true);
                // The shared list is replaced only when GetAll succeeds; on failure the assignment
                // and rebind are skipped and the grid keeps its old rows.
                Entidades.uAplicativos = await new Aplicativos().GetAll();
                this.CargarDatosGrilla();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                VisualizaPanelSistema(eSBPanels.CARGANDODATOS, false);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Abre el detalle en el modo dado y recarga la lista si se grabó.
        /// </summary>
        private void AbrirDetalle(Aplicativo eAplicativo, Enumeraciones.StateForm operacion)
        {
            using (var fDetalle = new AplicativosDetalle(eAplicativo, operacion))
            {
                fDetalle.ShowDialog();
                // The reload is started but not awaited, so the dialog is disposed while the data
                // may still be loading.
                if (DialogResult.OK == fDetalle.DialogResult)
                    this.RecuperaDatosGrillas();
            }
        }
        #endregion

        #region Botones de Accion Grilla.-
        protected override void Refrescar()
        {
            this.RecuperaDatosGrillas();
        }

        protected override void Agregar()
        {
            // New records start active and the detail opens in Insertar mode.
            this.AbrirDetalle(new Aplicativo { Activo = true }, Enumeraciones.StateForm.Insertar);
        }

        protected override void Editar()
        {
            this.AbrirDetalle(this.eGrilla.FilaSeleccionada<Aplicativo>(ref this.ugBaseABM), Enumeraciones.StateForm.Actualizar);
        }

        protected override void Copiar()
        {
            var eAplicativoCopiar = this.eGrilla.FilaSeleccionada<Aplicativo>(ref this.ugBaseABM);
            eAplicativoCopiar.IdAplicativo = 0;  // se inicializa para que adopte un valor desde la grabacion.
            this.AbrirDetalle(eAplicativoCopiar, Enumeraciones.StateForm.Copiar);
        }

        protected override async void Eliminar()
        {
            if (MessageBox.Show("¿Está seguro de eliminar el registro seleccionado?", this._tituloMSG, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Aplicativo eAplicativo = this.eGrilla.FilaSeleccionada<Aplicativo>(ref this.ugBaseABM);
                // A non-empty Descripcion is the failure text, whether returned by the back end or
                // taken from the exception, so the single check below covers both.
                try { Entidades.uMensajes.Descripcion = await new Aplicativos().Eliminar(eAplicativo.IdAplicativo); }
                catch (Exception ex) { Entidades.uMensajes.Descripcion = ex.Message; }
                if (string.IsNullOrEmpty(Entidades.uMensajes.Descripcion))
                    MessageBox.Show(string.Format("Eliminacion de Aplicativo ({0}), Exitosa.", eAplicativo.DescripcionSist), _tituloMSG, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                else
                    MessageBox.Show(Entidades.uMensajes.Descripcion, _tituloMSG, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // This runs outside the confirmation, so the list is reloaded even when the user
            // answers No.
            this.RecuperaDatosGrillas();
        }
        #endregion
    }
}
