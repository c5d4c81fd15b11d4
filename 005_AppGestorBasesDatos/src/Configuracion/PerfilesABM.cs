/*
 * Lists the system profiles in a read-only grid and opens the PerfilesDetalle dialog to add, edit
 * or copy one, or deletes the selected one through the business layer. The grid is bound to the
 * shared collection Entidades.uPerfiles. RecuperaDatosGrillas fetches a fresh list into that
 * collection, then CargarDatosGrilla rebinds, formats and sets up filters. Opening the form only
 * binds whatever the collection already holds; Refrescar, an OK from a detail dialog, or a delete
 * attempt triggers a new fetch.
 */
namespace App_GestorBasesDatos.Configuracion
{
    using System;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinGrid;

    using CapaEntidades;
    using CapaNegocios;

    public class PerfilesABM : BaseABM
    {
        //Instanciando Clases Variables y Colecciones necesarias para el Formulario.-
        private Grillas eGrilla = new Grillas();
        private System.ComponentModel.IContainer components = null;

        #region Constructor y Eventos.-
        public PerfilesABM()
        {
            InitializeComponent();
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            
            try
            {
                // Caption for the confirmation and result message boxes shown by Eliminar.
                _tituloMSG = "Mensajes de Perfiles";
                this.TituloFormulario("ABM de Perfiles del Sistema.-");
                this.LogosFormularios((int)Enumeraciones.Formularios._Perfiles);
                this.FiltroFormulario(false);
                // No fetch happens on load, so the grid shows the list already stored in
                // Entidades.uPerfiles; Refrescar is what queries the data again.
                this.CargarDatosGrilla();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion  //Constructor y Eventos

        #region  Metodos y Funciones de Formulario.-
        private void FormatearGrilla()
        {
            // Every column is hidden first so only the three formatted below stay visible; the
            // same counter is passed by reference to each call, so each call sees the value left
            // by the previous one.
            this.eGrilla.OcultaTodasLasColumnas(this.ugBaseABM.DisplayLayout.Bands[0]);
            int iColumnasNoOcultas = 1;
            this.eGrilla.FormateaGrilla(this.ugBaseABM.DisplayLayout, 0, "Codigo", "Código", ref iColumnasNoOcultas, 100);
            this.eGrilla.FormateaGrilla(this.ugBaseABM.DisplayLayout, 0, "Descripcion", "Descripción", ref iColumnasNoOcultas, 380);
            this.eGrilla.FormateaGrilla(this.ugBaseABM.DisplayLayout, 0, "Activo", "Estado", ref iColumnasNoOcultas, 80);
            this.CargaBarraSistema(2, this.eGrilla.CantidadRegistrosParaStatusbar(this.ugBaseABM));
        }
        private void CargarDatosGrilla()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Formatting must come after binding because the band's columns come from the
                // bound data source.
                this.ugBaseABM.DataSource = Entidades.uPerfiles;

                this.FormatearGrilla();
                // Filters are set up only on the code and description columns.
                this.FiltrosGrilla(new string[] { "Codigo", "Descripcion" });
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Being async void, callers cannot await it, so Agregar, Editar, Copiar and Eliminar
        /// return before the reload finishes; every exception is caught here and shown in a message
        /// box.
        /// </summary>
        private async void RecuperaDatosGrillas()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // The loading panel is hidden again in finally, so it also clears when the fetch
                // throws.
                VisualizaPanelSistema(eSBPanels.CARGANDODATOS, true);
                // Replaces the shared collection, so any other code reading Entidades.uPerfiles
                // sees the new list too.
                Entidades.uPerfiles = await new Perfiles().GetAll();
                this.CargarDatosGrilla();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                VisualizaPanelSistema(eSBPanels.CARGANDODATOS, false);
                this.Cursor = Cursors.Default;
            }
        }
        #endregion // Metodos y Funciones de Formulario

        #region Botones de Accion Grilla.-
        protected override void Refrescar()
        {
            this.RecuperaDatosGrillas();
        }
        protected override void Agregar()
        {
            using (var fAgregarPerfil = new PerfilesDetalle(new Perfil(), Enumeraciones.StateForm.Insertar))
            {
                fAgregarPerfil.ShowDialog();
                // Reloads only on OK, which PerfilesDetalle sets only after Guardar returns an
                // empty message.
                if (DialogResult.OK == fAgregarPerfil.DialogResult)
                {
                    this.RecuperaDatosGrillas();
                }
            }
        }
        protected override void Editar()
        {
            // The selected row object is handed to the detail form, whose bindings write each
            // change into it as the user types.
            using (var fEditarPerfil = new PerfilesDetalle(this.eGrilla.FilaSeleccionada<Perfil>(ref this.ugBaseABM), Enumeraciones.StateForm.Actualizar))
            {
                fEditarPerfil.ShowDialog();
                if (DialogResult.OK == fEditarPerfil.DialogResult)
                {
                    this.RecuperaDatosGrillas();
                }
            }
        }
        protected override void Copiar()
        {
            var ePerfilCopiar = this.eGrilla.FilaSeleccionada<Perfil>(ref this.ugBaseABM);
            ePerfilCopiar.IdPerfil = 0;  // se inicializa para que adopte un valor desde la grabacion.
            using (var fCopiarPerfil = new PerfilesDetalle(ePerfilCopiar, Enumeraciones.StateForm.Copiar))
            {
                fCopiarPerfil.ShowDialog();
                if (DialogResult.OK == fCopiarPerfil.DialogResult)
                {
                    this.RecuperaDatosGrillas();
                }
            }
        }
        protected override async void Eliminar()
        {
            // Nothing is deleted unless the user answers Yes.
            DialogResult result = MessageBox.Show("¿Está seguro de eliminar el registro seleccionado?", this._tituloMSG, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                var _rPerfiles = new Perfiles();
                Perfil ePerfil = this.eGrilla.FilaSeleccionada<Perfil>(ref this.ugBaseABM);
                // Eliminar returns an error text where empty means success; an exception's message
                // is put in the same shared field, so both failure paths end in the single check
                // below.
                try { Entidades.uMensajes.Descripcion = await _rPerfiles.Eliminar(ePerfil.IdPerfil); }
                catch (Exception ex) { Entidades.uMensajes.Descripcion = ex.Message; }
                if (String.IsNullOrEmpty(Entidades.uMensajes.Descripcion))
                {
                    MessageBox.Show(string.Format("Eliminacion de Perfil ({0}), Exitosa.", ePerfil.Descripcion), _tituloMSG, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    MessageBox.Show(Entidades.uMensajes.Descripcion, _tituloMSG, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Runs whether or not the user confirmed, so the grid is refetched after every delete
            // attempt.
            this.RecuperaDatosGrillas();
        }
        #endregion // Botones de Accion Grilla.-

        #region Codigo Windows Form Generado por Designer-
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Only configures controls the form inherits: the grid cannot add, delete or update rows,
        /// a click selects the whole row, a header click sorts by that single column, and rows can
        /// be grouped by dragging headers to the group-by box.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            ((System.ComponentModel.ISupportInitialize)(this.usbBaseABM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugBaseABM)).BeginInit();
            this.utpFiltroBaseABM.ClientArea.SuspendLayout();
            this.utpFiltroBaseABM.SuspendLayout();
            this.SuspendLayout();
            // 
            // usbBaseABM
            // 
            this.usbBaseABM.Location = new System.Drawing.Point(0, 574);
            this.usbBaseABM.Size = new System.Drawing.Size(920, 26);
            // 
            // ugBaseABM
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugBaseABM.DisplayLayout.Appearance = appearance1;
            this.ugBaseABM.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ugBaseABM.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ugBaseABM.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ugBaseABM.DisplayLayout.GroupByBox.Prompt = "Arrastre un título de columna aquí para agrupar.";
            this.ugBaseABM.DisplayLayout.MaxColScrollRegions = 1;
            this.ugBaseABM.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugBaseABM.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugBaseABM.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.ugBaseABM.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugBaseABM.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugBaseABM.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugBaseABM.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugBaseABM.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.ugBaseABM.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugBaseABM.DisplayLayout.Override.CellAppearance = appearance5;
            this.ugBaseABM.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugBaseABM.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop25;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ugBaseABM.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.ugBaseABM.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ugBaseABM.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ugBaseABM.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.ugBaseABM.DisplayLayout.Override.RowAppearance = appearance8;
            this.ugBaseABM.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugBaseABM.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ugBaseABM.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ugBaseABM.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.None;
            this.ugBaseABM.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugBaseABM.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugBaseABM.Size = new System.Drawing.Size(920, 454);
            // 
            // utpFiltroBaseABM
            // 
            this.utpFiltroBaseABM.Size = new System.Drawing.Size(920, 40);
            // 
            // Gpbx_DatosDestino
            // 
            this.Gpbx_DatosDestino.Size = new System.Drawing.Size(905, 30);
            // 
            // sptBaseABM
            // 
            this.sptBaseABM.Size = new System.Drawing.Size(920, 16);
            // 
            // PerfilesABM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 600);
            this.Name = "PerfilesABM";
            this.Text = "PerfilesABM";
            ((System.ComponentModel.ISupportInitialize)(this.usbBaseABM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugBaseABM)).EndInit();
            this.utpFiltroBaseABM.ClientArea.ResumeLayout(false);
            this.utpFiltroBaseABM.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion // Codigo Windows Form Generado por Designer

    }
}
