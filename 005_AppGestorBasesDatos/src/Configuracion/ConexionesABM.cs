/*
 * Lists the database connections available to the logged-in user in an Infragistics grid and
 * handles the add, edit, copy, delete and refresh actions of the base ABM form for them. Data
 * comes from the business-layer Conexiones class into the shared Entidades.uConexiones list.
 * CargarDatosGrilla binds that list to ugBaseABM, and FormatearGrilla then lays out its columns.
 * Add, edit and copy open a ConexionesDetalle dialog and reload the list only when it returns OK.
 * Delete checks who owns the connection, asks for confirmation and calls the business layer
 * itself.
 */
using System;
using System.Windows.Forms;
using CapaNegocios;
using CapaEntidades;
using static CapaEntidades.Enumeraciones;

namespace App_GestorBasesDatos.Configuracion
{
    public class ConexionesABM : App_GestorBasesDatos.BaseABM
    {
        #region "Atributos..."
        //*********************************************//
        public ConexionesABM()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Grid helper shared by every method here: it hides and formats columns, counts rows and
        /// maps the selected row to a Conexion.
        /// </summary>
        private Grillas eGrilla = new Grillas();

        //*********************************************//
        
        #endregion

        #region "Eventos...."

        //*********************************************//
        protected override void OnLoad(EventArgs e)
        {
            // The base form's load runs first, and then the form-specific title, logo, filter and
            // copy settings are applied over it.
            base.OnLoad(e);
            try
            {
                //Variables estandar para todos los formularios ABM
                _tituloMSG = "Mensajes de Conexiones";
                TituloFormulario("ABM de Conexiones del Sistema.-");
                LogosFormularios((int)Enumeraciones.Formularios._Conexiones);
                FiltroFormulario(false);
                // Binds whatever list is already in Entidades.uConexiones; no fetch happens on
                // load, so the grid shows data loaded before this form opened.
                CargarDatosGrilla();
                VisualizaCopia(true);
            }
            catch (Exception ex)
            {
                // A failure in any setup step skips the steps after it, and the form still opens.
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        //*********************************************//

        #endregion

        #region "Metodos...."

        //*********************************************//
        private void FormatearGrilla()
        {
            //Este método internamente oculta todas las columnas y luego especificamente
            //cada una de las columnas que se deben mostrar.
            eGrilla.OcultaTodasLasColumnas(ugBaseABM.DisplayLayout.Bands[0]);
            // The same counter, starting at 1, is passed by reference to every FormateaGrilla call
            // below, so each call can update it for the next one.
            int i = 1;

            eGrilla.FormateaGrilla(ugBaseABM.DisplayLayout, 0, "Descripcion", "Descripcion", 
                ref i, 220, false, Infragistics.Win.HAlign.Default, "", "", Infragistics.Win.UltraWinGrid.Activation.NoEdit, " ",
                Infragistics.Win.UltraWinGrid.ColumnStyle.Default);
            eGrilla.FormateaGrilla(ugBaseABM.DisplayLayout, 0, "Servidor", "Servidor",
                ref i, 220, false, Infragistics.Win.HAlign.Default, "", "", Infragistics.Win.UltraWinGrid.Activation.NoEdit, " ",
                Infragistics.Win.UltraWinGrid.ColumnStyle.Default);
            eGrilla.FormateaGrilla(ugBaseABM.DisplayLayout, 0, "NombreAutentica", "Autenticación",
                ref i, 100, false, Infragistics.Win.HAlign.Center, "", "", Infragistics.Win.UltraWinGrid.Activation.NoEdit, " ",
                Infragistics.Win.UltraWinGrid.ColumnStyle.Default);
            eGrilla.FormateaGrilla(ugBaseABM.DisplayLayout, 0, "Usuario", "Usuario SQL",
                ref i, 130, false, Infragistics.Win.HAlign.Default, "", "", Infragistics.Win.UltraWinGrid.Activation.NoEdit, " ",
                Infragistics.Win.UltraWinGrid.ColumnStyle.Default);
            eGrilla.FormateaGrilla(ugBaseABM.DisplayLayout, 0, "NombreTipoConex", "Tipo",
                ref i, 90, false, Infragistics.Win.HAlign.Center, "", "", Infragistics.Win.UltraWinGrid.Activation.NoEdit, " ",
                Infragistics.Win.UltraWinGrid.ColumnStyle.Default);
            eGrilla.FormateaGrilla(ugBaseABM.DisplayLayout, 0, "NombresUsuarios", "Usuario",
                ref i, 100, false, Infragistics.Win.HAlign.Center, "", "", Infragistics.Win.UltraWinGrid.Activation.NoEdit, " ",
                Infragistics.Win.UltraWinGrid.ColumnStyle.Default);
            eGrilla.FormateaGrilla(ugBaseABM.DisplayLayout, 0, "Activo", "Estado",
                ref i, 80, false, Infragistics.Win.HAlign.Default, "", "", Infragistics.Win.UltraWinGrid.Activation.NoEdit, " ",
                Infragistics.Win.UltraWinGrid.ColumnStyle.Default);

            // Runs after the columns are set up, so the status bar count is taken from the grid
            // that was just bound.
            CargaBarraSistema(2, eGrilla.CantidadRegistrosParaStatusbar(ugBaseABM));
        }

        /// <summary>
        /// Errors are shown in a message box inside this method because an async void method cannot
        /// pass them back to its caller. The finally block hides the loading panel and restores the
        /// cursor even when the fetch fails.
        /// </summary>
        private async void RecuperaDatosGrillas()
        {
            // Sets the form's own Cursor property, unlike CargarDatosGrilla, which uses the static
            // Cursor.Current; the finally block resets it on success and on failure.
            Cursor = Cursors.WaitCursor;
            try
            {
                VisualizaPanelSistema(eSBPanels.CARGANDODATOS, true);

                CapaNegocios.Conexiones _rConexiones = new CapaNegocios.Conexiones();

                // Replaces the shared list with the connections fetched for the logged-in user's
                // IdUsuario. Under the WinForms synchronization context the code after the await
                // resumes on the UI thread, so the grid can be rebound directly.
                Entidades.uConexiones = await _rConexiones.GetConexiones(Entidades.uLogueado.IdUsuario);

                CargarDatosGrilla();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                VisualizaPanelSistema(eSBPanels.CARGANDODATOS, false);
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Binds the shared list and formats the grid. It is called from OnLoad, from Refrescar and
        /// after each fetch.
        /// </summary>
        private void CargarDatosGrilla()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Assigning DataSource rebinds the grid. FormatearGrilla must run after this,
                // because it hides and formats the columns of band 0, which the binding creates.
                ugBaseABM.DataSource = Entidades.uConexiones;

                FormatearGrilla();
                // Only the Descripcion and Servidor columns are given to the filter.
                FiltrosGrilla(new string[] { "Descripcion", "Servidor" });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        protected override void Refrescar()
        {
            // RecuperaDatosGrillas is async void, so it returns at its first await. The call on
            // the next line therefore rebinds the current list at once, and the fetched list is
            // bound again when the fetch completes.
            RecuperaDatosGrillas();
            CargarDatosGrilla();
        }

        protected override void Agregar()
        {
            // A new, empty Conexion is opened in Insertar mode; the using block disposes the
            // dialog after ShowDialog returns.
            using (ConexionesDetalle detalle = new ConexionesDetalle(new Conexion(), StateForm.Insertar))
            {
                detalle.ShowDialog();
                // Any result other than OK leaves the grid as it is, without a reload.
                if (detalle.DialogResult == DialogResult.OK)
                {
                    RecuperaDatosGrillas();
                }
            }
        }

        protected override void Editar()
        {
            // The selected grid row is mapped to a Conexion and opened in Actualizar mode.
            using (
                ConexionesDetalle detalle = new ConexionesDetalle(eGrilla.FilaSeleccionada<Conexion>(ref ugBaseABM),
                    StateForm.Actualizar))
            {
                detalle.ShowDialog();
                if (detalle.DialogResult == DialogResult.OK)
                {
                    RecuperaDatosGrillas();
                }
            }
        }

        protected override void Copiar()
        {
            Conexion eConexion = eGrilla.FilaSeleccionada<Conexion>(ref ugBaseABM);
            // IdConexion is set to 0 and every other field, including Password, IdUsuario and the
            // display names, is carried over. A row with IdConexion 12 therefore opens as a record
            // with IdConexion 0 and the same data, in Copiar mode.
            Conexion eCopia = new Conexion
            {
                IdConexion = 0,
                Descripcion = eConexion.Descripcion,
                Servidor = eConexion.Servidor,
                Usuario = eConexion.Usuario,
                Password = eConexion.Password,
                Autenticacion = eConexion.Autenticacion,
                TipoConexion = eConexion.TipoConexion,
                Activo = eConexion.Activo,
                IdUsuario = eConexion.IdUsuario,
                NombresUsuarios = eConexion.NombresUsuarios,
                NombreAutentica = eConexion.NombreAutentica,
                NombreTipoConex = eConexion.NombreTipoConex,
            };
            //Levanto el Formulario Detalles de la Interface.
            using (ConexionesDetalle detalle = new ConexionesDetalle(eCopia, StateForm.Copiar))
            {
                detalle.ShowDialog();
                if (detalle.DialogResult == DialogResult.OK)
                {
                    RecuperaDatosGrillas();
                }
            }
        }

        protected override async void Eliminar()
        {
            Conexion eConexion = eGrilla.FilaSeleccionada<Conexion>(ref ugBaseABM);

            // Only a public connection that is owned by another user is blocked here;
            // a user's own connection of that type, or any other type, goes on to the
            // confirmation.
            if (eConexion.TipoConexion == (int)TipoConexion.Publica && eConexion.IdUsuario != Entidades.uLogueado.IdUsuario)
            {
                MessageBox.Show("No se puede eliminar una Conexión Publica no Propia.", _tituloMSG, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
            DialogResult dialogResult = MessageBox.Show("¿Está seguro de eliminar el registro seleccionado?", _tituloMSG,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                CapaNegocios.Conexiones _rConexiones = new CapaNegocios.Conexiones();
                string sResultado;
                // Eliminar returns a string, and a null or empty result counts as success. On an
                // exception, its message is written to both Entidades.uMensajes.Descripcion and
                // sResultado, so the error branch below runs.
                try { sResultado = await _rConexiones.Eliminar(eConexion.IdConexion); }
                catch (Exception ex) { sResultado = Entidades.uMensajes.Descripcion = ex.Message; }
                if (string.IsNullOrEmpty(sResultado))
                {
                    MessageBox.Show($"Eliminacion de Conexión ({eConexion.Descripcion}), Exitosa.", _tituloMSG,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // Shows Entidades.uMensajes.Descripcion rather than sResultado; after an
                    // exception both hold the same text.
                    MessageBox.Show(Entidades.uMensajes.Descripcion, _tituloMSG, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Reached after a Yes or a No answer and after success or failure; only the ownership
            // check returns before this line.
            RecuperaDatosGrillas();
        }
                
        //*********************************************//

        #endregion

        #region Codigo generado por el Diseñador de Windows Forms

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here; the base form's Dispose handles the
            // rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConexionesABM));
            this.ugGrillaBaseABM = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tbsBaseABM = new System.Windows.Forms.ToolStrip();
            this.tss01 = new System.Windows.Forms.ToolStripSeparator();
            this.tss02 = new System.Windows.Forms.ToolStripSeparator();
            this.tss03 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbCerrar = new System.Windows.Forms.ToolStripButton();
            this.tsbCopiar = new System.Windows.Forms.ToolStripButton();
            this.tsbExportar = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmExportarExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmExportarPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbRefrescar = new System.Windows.Forms.ToolStripButton();
            this.tsbAgregar = new System.Windows.Forms.ToolStripButton();
            this.tsbEditar = new System.Windows.Forms.ToolStripButton();
            this.tsbEliminar = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.usbBaseABM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugBaseABM)).BeginInit();
            this.utpFiltroBaseABM.ClientArea.SuspendLayout();
            this.utpFiltroBaseABM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugGrillaBaseABM)).BeginInit();
            this.tbsBaseABM.SuspendLayout();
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
            this.ugBaseABM.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugBaseABM.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ugBaseABM.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugBaseABM.DisplayLayout.GroupByBox.Prompt = "Arrastre un título de columna aquí para agrupar.";
            this.ugBaseABM.DisplayLayout.MaxColScrollRegions = 1;
            this.ugBaseABM.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugBaseABM.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugBaseABM.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.ugBaseABM.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.ugBaseABM.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugBaseABM.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugBaseABM.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugBaseABM.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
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
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ugBaseABM.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.ugBaseABM.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ugBaseABM.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugBaseABM.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.ugBaseABM.DisplayLayout.Override.RowAppearance = appearance8;
            this.ugBaseABM.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugBaseABM.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ugBaseABM.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ugBaseABM.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugBaseABM.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugBaseABM.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugBaseABM.Size = new System.Drawing.Size(920, 439);
            // 
            // utpFiltroBaseABM
            // 
            this.utpFiltroBaseABM.Size = new System.Drawing.Size(920, 55);
            // 
            // Gpbx_DatosDestino
            // 
            this.Gpbx_DatosDestino.Size = new System.Drawing.Size(905, 45);
            // 
            // sptBaseABM
            // 
            this.sptBaseABM.Location = new System.Drawing.Point(0, 119);
            this.sptBaseABM.Size = new System.Drawing.Size(920, 16);
            // 
            // ugGrillaBaseABM
            // 
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugGrillaBaseABM.DisplayLayout.Appearance = appearance10;
            this.ugGrillaBaseABM.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugGrillaBaseABM.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.ugGrillaBaseABM.DisplayLayout.GroupByBox.Appearance = appearance11;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugGrillaBaseABM.DisplayLayout.GroupByBox.BandLabelAppearance = appearance12;
            this.ugGrillaBaseABM.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance13.BackColor2 = System.Drawing.SystemColors.Control;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugGrillaBaseABM.DisplayLayout.GroupByBox.PromptAppearance = appearance13;
            this.ugGrillaBaseABM.DisplayLayout.MaxColScrollRegions = 1;
            this.ugGrillaBaseABM.DisplayLayout.MaxRowScrollRegions = 1;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugGrillaBaseABM.DisplayLayout.Override.ActiveCellAppearance = appearance14;
            appearance15.BackColor = System.Drawing.SystemColors.Highlight;
            appearance15.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugGrillaBaseABM.DisplayLayout.Override.ActiveRowAppearance = appearance15;
            this.ugGrillaBaseABM.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugGrillaBaseABM.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            this.ugGrillaBaseABM.DisplayLayout.Override.CardAreaAppearance = appearance16;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            appearance17.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugGrillaBaseABM.DisplayLayout.Override.CellAppearance = appearance17;
            this.ugGrillaBaseABM.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugGrillaBaseABM.DisplayLayout.Override.CellPadding = 0;
            appearance18.BackColor = System.Drawing.SystemColors.Control;
            appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance18.BorderColor = System.Drawing.SystemColors.Window;
            this.ugGrillaBaseABM.DisplayLayout.Override.GroupByRowAppearance = appearance18;
            appearance19.TextHAlignAsString = "Left";
            this.ugGrillaBaseABM.DisplayLayout.Override.HeaderAppearance = appearance19;
            this.ugGrillaBaseABM.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugGrillaBaseABM.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            this.ugGrillaBaseABM.DisplayLayout.Override.RowAppearance = appearance20;
            this.ugGrillaBaseABM.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance21.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugGrillaBaseABM.DisplayLayout.Override.TemplateAddRowAppearance = appearance21;
            this.ugGrillaBaseABM.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugGrillaBaseABM.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugGrillaBaseABM.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ugGrillaBaseABM.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugGrillaBaseABM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugGrillaBaseABM.ExitEditModeOnLeave = false;
            this.ugGrillaBaseABM.Location = new System.Drawing.Point(0, 27);
            this.ugGrillaBaseABM.Margin = new System.Windows.Forms.Padding(4);
            this.ugGrillaBaseABM.Name = "ugGrillaBaseABM";
            this.ugGrillaBaseABM.Size = new System.Drawing.Size(998, 529);
            this.ugGrillaBaseABM.TabIndex = 67;
            this.ugGrillaBaseABM.Text = "ultraGrid1";
            this.ugGrillaBaseABM.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChange;
            // 
            // tbsBaseABM
            // 
            this.tbsBaseABM.AllowItemReorder = true;
            this.tbsBaseABM.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbsBaseABM.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tbsBaseABM.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tss01,
            this.tss02,
            this.tss03,
            this.tsbCerrar});
            this.tbsBaseABM.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.tbsBaseABM.Location = new System.Drawing.Point(0, 0);
            this.tbsBaseABM.Name = "tbsBaseABM";
            this.tbsBaseABM.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tbsBaseABM.Size = new System.Drawing.Size(998, 27);
            this.tbsBaseABM.TabIndex = 66;
            this.tbsBaseABM.Text = "toolStrip1";
            // 
            // tss01
            // 
            this.tss01.Name = "tss01";
            this.tss01.Size = new System.Drawing.Size(6, 27);
            // 
            // tss02
            // 
            this.tss02.Name = "tss02";
            this.tss02.Size = new System.Drawing.Size(6, 27);
            // 
            // tss03
            // 
            this.tss03.Name = "tss03";
            this.tss03.Size = new System.Drawing.Size(6, 27);
            // 
            // tsbCerrar
            // 
            this.tsbCerrar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tsbCerrar.Image = ((System.Drawing.Image)(resources.GetObject("tsbCerrar.Image")));
            this.tsbCerrar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCerrar.Name = "tsbCerrar";
            this.tsbCerrar.Size = new System.Drawing.Size(71, 24);
            this.tsbCerrar.Text = "Cerrar";
            // 
            // tsbCopiar
            // 
            this.tsbCopiar.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tsbCopiar.Image = ((System.Drawing.Image)(resources.GetObject("tsbCopiar.Image")));
            this.tsbCopiar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCopiar.Name = "tsbCopiar";
            this.tsbCopiar.Size = new System.Drawing.Size(72, 24);
            this.tsbCopiar.Text = "Copiar";
            // 
            // tsbExportar
            // 
            this.tsbExportar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmExportarExcel,
            this.tsmExportarPDF});
            this.tsbExportar.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tsbExportar.Image = ((System.Drawing.Image)(resources.GetObject("tsbExportar.Image")));
            this.tsbExportar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExportar.Name = "tsbExportar";
            this.tsbExportar.Size = new System.Drawing.Size(94, 24);
            this.tsbExportar.Text = "Exportar";
            // 
            // tsmExportarExcel
            // 
            this.tsmExportarExcel.Image = ((System.Drawing.Image)(resources.GetObject("tsmExportarExcel.Image")));
            this.tsmExportarExcel.Name = "tsmExportarExcel";
            this.tsmExportarExcel.Size = new System.Drawing.Size(155, 22);
            this.tsmExportarExcel.Text = "Exportar a Excel";
            // 
            // tsmExportarPDF
            // 
            this.tsmExportarPDF.Image = ((System.Drawing.Image)(resources.GetObject("tsmExportarPDF.Image")));
            this.tsmExportarPDF.Name = "tsmExportarPDF";
            this.tsmExportarPDF.Size = new System.Drawing.Size(155, 22);
            this.tsmExportarPDF.Text = "Exportar a PDF";
            // 
            // tsbRefrescar
            // 
            this.tsbRefrescar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tsbRefrescar.Image = ((System.Drawing.Image)(resources.GetObject("tsbRefrescar.Image")));
            this.tsbRefrescar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefrescar.Name = "tsbRefrescar";
            this.tsbRefrescar.Size = new System.Drawing.Size(90, 24);
            this.tsbRefrescar.Text = "Refrescar";
            // 
            // tsbAgregar
            // 
            this.tsbAgregar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tsbAgregar.Image = ((System.Drawing.Image)(resources.GetObject("tsbAgregar.Image")));
            this.tsbAgregar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAgregar.Name = "tsbAgregar";
            this.tsbAgregar.Size = new System.Drawing.Size(81, 24);
            this.tsbAgregar.Text = "Agregar";
            // 
            // tsbEditar
            // 
            this.tsbEditar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tsbEditar.Image = ((System.Drawing.Image)(resources.GetObject("tsbEditar.Image")));
            this.tsbEditar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEditar.Name = "tsbEditar";
            this.tsbEditar.Size = new System.Drawing.Size(86, 24);
            this.tsbEditar.Text = "Modificar";
            // 
            // tsbEliminar
            // 
            this.tsbEliminar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tsbEliminar.Image = ((System.Drawing.Image)(resources.GetObject("tsbEliminar.Image")));
            this.tsbEliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEliminar.Name = "tsbEliminar";
            this.tsbEliminar.Size = new System.Drawing.Size(80, 24);
            this.tsbEliminar.Text = "Eliminar";
            // 
            // ConexionesABM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 600);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ConexionesABM";
            this.Text = "ConexionesABM";
            ((System.ComponentModel.ISupportInitialize)(this.usbBaseABM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugBaseABM)).EndInit();
            this.utpFiltroBaseABM.ClientArea.ResumeLayout(false);
            this.utpFiltroBaseABM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugGrillaBaseABM)).EndInit();
            this.tbsBaseABM.ResumeLayout(false);
            this.tbsBaseABM.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Designer-created controls. Only the three separators and tsbCerrar are added to
        /// tbsBaseABM.Items; the other toolbar buttons and the export menu items are created and
        /// configured but not placed on the strip.
        /// </summary>
        public Infragistics.Win.UltraWinGrid.UltraGrid ugGrillaBaseABM;
        public System.Windows.Forms.ToolStrip tbsBaseABM;
        public System.Windows.Forms.ToolStripButton tsbRefrescar;
        private System.Windows.Forms.ToolStripSeparator tss01;
        public System.Windows.Forms.ToolStripButton tsbAgregar;
        public System.Windows.Forms.ToolStripButton tsbEditar;
        private System.Windows.Forms.ToolStripButton tsbCopiar;
        public System.Windows.Forms.ToolStripButton tsbEliminar;
        private System.Windows.Forms.ToolStripSeparator tss02;
        private System.Windows.Forms.ToolStripDropDownButton tsbExportar;
        private System.Windows.Forms.ToolStripMenuItem tsmExportarExcel;
        private System.Windows.Forms.ToolStripMenuItem tsmExportarPDF;
        private System.Windows.Forms.ToolStripSeparator tss03;
        private System.Windows.Forms.ToolStripButton tsbCerrar;
        private System.ComponentModel.IContainer components = null;
    }
}
