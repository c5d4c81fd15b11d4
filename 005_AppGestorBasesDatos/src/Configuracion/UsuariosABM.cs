/*
 * Lists the system's users in a read-only grid and offers add, edit, copy and delete actions on
 * them, building on the base ABM form's grid, status bar and filter panel. On load the grid is
 * bound to the user list already held in Entidades.uUsuarios, without fetching it. Refreshing, a
 * detail dialog closed with OK, or the delete action fetches the list again through
 * Usuarios.GetAll, stores it back into that shared field and rebinds. Binding is skipped, and the
 * text shown instead, whenever Entidades.uMensajes.Descripcion holds a message. Edit, copy and
 * delete act on the grid's selected row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.Misc;
using CapaEntidades;
using CapaNegocios;


namespace App_GestorBasesDatos.Configuracion
{
    public class UsuariosABM : BaseABM
    {
        #region Variables y Objetos

        /// <summary>
        /// Grid helper reused for column layout, the row count and reading the selected row as a
        /// Usuario.
        /// </summary>
        private Grillas eGrilla = new Grillas();

        #endregion

        #region Constructor

        public UsuariosABM()
        {
            InitializeComponent();
        }

        #endregion

        #region Eventos 

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                this._tituloMSG = "Mensajes de Usuarios";
                this.TituloFormulario("ABM de Usuarios del Sistema.-");
                this.LogosFormularios((int)Enumeraciones.Formularios._Users);
                this.FiltroFormulario(false);
                // Binds the cached list only; a fresh fetch happens through RecuperaDatosGrillas.
                this.CargarDatosGrilla();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion

        #region Metodos Propios

        private void FormatearGrilla()
        {
            // Every column is hidden first, so only the five formatted below stay visible, with
            // the position counter shared by ref across the calls.
            eGrilla.OcultaTodasLasColumnas(this.ugBaseABM.DisplayLayout.Bands[0]);
            int intPosicionColumna = 1;

            eGrilla.FormateaGrilla(this.ugBaseABM.DisplayLayout, 0, "CodigoUsuario", "Código", ref intPosicionColumna, 100,
                                     false, HAlign.Default, "", "", Activation.ActivateOnly, " ", ColumnStyle.Default);

            eGrilla.FormateaGrilla(this.ugBaseABM.DisplayLayout, 0, "Nombres", "Nombres", ref intPosicionColumna, 240,
                     false, HAlign.Default, "", "", Activation.ActivateOnly, " ", ColumnStyle.Default);

            eGrilla.FormateaGrilla(this.ugBaseABM.DisplayLayout, 0, "Apellidos", "Apellidos", ref intPosicionColumna, 240,
                     false, HAlign.Default, "", "", Activation.ActivateOnly, " ", ColumnStyle.Default);

            eGrilla.FormateaGrilla(this.ugBaseABM.DisplayLayout, 0, "DescripPerfil", "Perfil", ref intPosicionColumna,200,
                     false, HAlign.Default, "", "", Activation.ActivateOnly, " ", ColumnStyle.Default);

            eGrilla.FormateaGrilla(this.ugBaseABM.DisplayLayout, 0, "Activo", "Estado", ref intPosicionColumna, 80,
                     false, HAlign.Default, "", "", Activation.ActivateOnly, " ", ColumnStyle.Default);

            // Runs after binding so the count passed with index 2 reflects the rows just bound.
            this.CargaBarraSistema(2, eGrilla.CantidadRegistrosParaStatusbar(this.ugBaseABM));
        }

        private void CargarDatosGrilla()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // With a non-empty Descripcion the data source is left untouched, so the grid
                // keeps whatever it showed before and the message is displayed instead.
                if (string.IsNullOrEmpty(Entidades.uMensajes.Descripcion) == true)
                {
                    // The data source must be set before formatting, because the formatting calls
                    // address columns of band 0 by name.
                    this.ugBaseABM.DataSource = Entidades.uUsuarios;
                    this.FormatearGrilla();
                    this.FiltrosGrilla(new string[] { "CodigoUsuario", "Nombres", "Apellidos", "DescripPerfil" });
                }
                else
                {
                    MessageBox.Show(Entidades.uMensajes.Descripcion, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Being async void, callers continue before the fetch ends and cannot catch its errors, so
        /// every failure is shown here; it sets the form's own Cursor rather than Cursor.Current.
        /// </summary>
        private async void RecuperaDatosGrillas()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {            
                this.VisualizaPanelSistema(eSBPanels.CARGANDODATOS, true);
                
                // Overwrites the shared list before rebinding, since CargarDatosGrilla reads only
                // from that field.
                Entidades.uUsuarios = await new Usuarios().GetAll();

                this.CargarDatosGrilla();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                // Runs after success or failure so neither the loading panel nor the wait cursor
                // stays on.
                this.VisualizaPanelSistema(eSBPanels.CARGANDODATOS, false);
                this.Cursor = Cursors.Default;
            }         
        }     

        #endregion

        #region Metodos Sobreescritos

        protected override void Refrescar()
        {
            this.RecuperaDatosGrillas();
        }

        protected override void Agregar()
        {
            // A blank Usuario in Insertar mode; the grid reloads only when the dialog closes with
            // OK.
            using (UsuariosDetalle oDetalle = new UsuariosDetalle(new Usuario(), Enumeraciones.StateForm.Insertar))
            {
                oDetalle.ShowDialog();
                if (oDetalle.DialogResult == DialogResult.OK)
                {
                    this.RecuperaDatosGrillas();
                }
            }
        }

        protected override void Editar()
        {
            // The selected row's Usuario opens in Actualizar mode, reloading only on OK.
            using (UsuariosDetalle oDetalle = new UsuariosDetalle(eGrilla.FilaSeleccionada<Usuario>(ref this.ugBaseABM), Enumeraciones.StateForm.Actualizar))
            {
                oDetalle.ShowDialog();
                if (oDetalle.DialogResult == DialogResult.OK)
                {
                    this.RecuperaDatosGrillas();
                }
            }
        }

        protected override void Copiar()
        {

            // The object returned for the selected row is changed before the dialog opens.
            Usuario eUsuario = eGrilla.FilaSeleccionada<Usuario>(ref this.ugBaseABM);
            eUsuario.IdUsuario = 0; // Para que lo inserte como nuevo.

            using (UsuariosDetalle oDetalle = new UsuariosDetalle(eUsuario, Enumeraciones.StateForm.Copiar))
            {
                oDetalle.ShowDialog();
                if (oDetalle.DialogResult == DialogResult.OK)
                {
                    this.RecuperaDatosGrillas();
                }
            }            
        }

        protected override async void Eliminar()
        {
            // Nothing is deleted unless the user answers Yes.
            DialogResult dialogResult = MessageBox.Show("¿Está seguro de eliminar el registro seleccionado?", this._tituloMSG, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                Usuarios _rUsuarios = new Usuarios();
                Usuario eUsuario = eGrilla.FilaSeleccionada<Usuario>(ref this.ugBaseABM);
                string Mensaje;
                // Eliminar throws network errors, which no caller of this async void method could
                // catch, so their text is shown as the failure reason.
                try { Mensaje = await _rUsuarios.Eliminar(eUsuario.IdUsuario); }
                catch (Exception ex) { Mensaje = ex.Message; }
                // Null or empty text counts as success: "" shows the success notice with
                // CodigoUsuario, while any other text, including a caught exception's message, is
                // shown with a Stop icon.
                if (string.IsNullOrEmpty(Mensaje) == true)
                {
                    MessageBox.Show(string.Format("Eliminacion de Usuario ({0}), Exitosa.", eUsuario.CodigoUsuario),
                        this._tituloMSG, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(Mensaje, this._tituloMSG, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            // The grid is reloaded even when the user answers No.
            this.RecuperaDatosGrillas();
        }

        #endregion

        #region Codigo generado por el dise±ador 

        /// <summary>
        /// Disposes the designer container when present, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        IContainer components;

        /// <summary>
        /// Designer layout: the grid is made read-only (no add, delete or update) with
        /// single-column header sorting and group-by, sized for a 920x600 client area; the
        /// BeginInit and SuspendLayout calls pair with the EndInit and ResumeLayout calls at the
        /// end.
        /// </summary>
        void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            ((System.ComponentModel.ISupportInitialize)(this.usbBaseABM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugBaseABM)).BeginInit();
            this.utpFiltroBaseABM.ClientArea.SuspendLayout();
            this.utpFiltroBaseABM.SuspendLayout();
            this.SuspendLayout();
            // 
            // usbBaseABM
            // 
            this.usbBaseABM.Location = new System.Drawing.Point(0, 577);
            this.usbBaseABM.Size = new System.Drawing.Size(920, 23);
            // 
            // ugBaseABM
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugBaseABM.DisplayLayout.Appearance = appearance1;
            this.ugBaseABM.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugBaseABM.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ugBaseABM.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugBaseABM.DisplayLayout.GroupByBox.Prompt = "Arrastre un título de columna aquí para agrupar.";
            this.ugBaseABM.DisplayLayout.MaxColScrollRegions = 1;
            this.ugBaseABM.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugBaseABM.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugBaseABM.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.ugBaseABM.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugBaseABM.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugBaseABM.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugBaseABM.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugBaseABM.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            this.ugBaseABM.DisplayLayout.Override.CardAreaAppearance = appearance3;
            appearance6.BorderColor = System.Drawing.Color.Silver;
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugBaseABM.DisplayLayout.Override.CellAppearance = appearance6;
            this.ugBaseABM.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugBaseABM.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ugBaseABM.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance5.TextHAlignAsString = "Left";
            this.ugBaseABM.DisplayLayout.Override.HeaderAppearance = appearance5;
            this.ugBaseABM.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ugBaseABM.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.BorderColor = System.Drawing.Color.Silver;
            this.ugBaseABM.DisplayLayout.Override.RowAppearance = appearance4;
            this.ugBaseABM.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance8.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugBaseABM.DisplayLayout.Override.TemplateAddRowAppearance = appearance8;
            this.ugBaseABM.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ugBaseABM.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugBaseABM.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugBaseABM.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugBaseABM.Size = new System.Drawing.Size(920, 454);
            // 
            // utpFiltroBaseABM
            // 
            this.utpFiltroBaseABM.Size = new System.Drawing.Size(920, 43);
            // 
            // Gpbx_DatosDestino
            // 
            this.Gpbx_DatosDestino.Size = new System.Drawing.Size(905, 33);
            // 
            // sptBaseABM
            // 
            this.sptBaseABM.Location = new System.Drawing.Point(0, 107);
            this.sptBaseABM.Size = new System.Drawing.Size(920, 16);
            // 
            // UsuariosABM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 600);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "UsuariosABM";
            this.Text = "UsuariosABM";
            ((System.ComponentModel.ISupportInitialize)(this.usbBaseABM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugBaseABM)).EndInit();
            this.utpFiltroBaseABM.ClientArea.ResumeLayout(false);
            this.utpFiltroBaseABM.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
