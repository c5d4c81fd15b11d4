/*
 * Lets the user log in to a database server, pick one of its databases and prepare scripts to
 * apply to it. OnLoad hides the window, shows the login dialog modally and, only on an Ok result,
 * keeps the connection, builds a GestorServidores from it, fills the database grid and fills the
 * application combo. Pressing a database row's button reads that database's system version into
 * _versionado, resets the script grids and, if a version was found, shows the information tile and
 * presses btnDeshacer. Script grids are bound to filtered slices of the shared Entidades.uScripts
 * list. Marked rows are copied once into dScripts, which feeds the final grid ordered by type and
 * version.
 */
using CapaEntidades;
using CapaNegocios;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabControl;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static CapaEntidades.Enumeraciones;

namespace App_GestorBasesDatos.Operaciones
{
    /// <summary>
    /// CLASE INTERNA PARA EL PROCESO DE RESTAURACION DE BASE(s) DE DATOS. 
    /// CON SUS MODIFICACIONES GENERALES.
    /// </summary>
    public partial class Restore : BaseForm
    {
        #region Controles del Formulario

        private UltraPanel ulpProcesosRestauracion;
        private UltraPanel upnGrillaBases;
        private UltraGrid ugDetalleBases;
        private UltraPanel ulpDetalleProceso;
        private UltraTilePanel utpEstructuraBase;
        private UltraTile ultInformacionBase;
        private UltraPanel ulpDetallesBases;
        private UltraPanel ulpDetalles;
        private UltraPanel ulpTablas;
        private UltraPanel utpTablasBases;
        internal UltraSplitter sptDetalle;
        private UltraPanel ulpDetalle;
        private UltraTabControl utcScripts;
        private UltraTabSharedControlsPage utscp;
        private UltraTabPageControl utpcVersionados;
        private UltraTabPageControl utpcProximos;
        private UltraTabPageControl utpcSistema;
        private UltraTabPageControl utpcInternos;
        internal System.Windows.Forms.Button btnAplicar;
        internal System.Windows.Forms.Button btnDeshacer;
        private UltraPanel ulpCamposBusqueda;
        internal System.Windows.Forms.Label lblVersionado;
        private System.Windows.Forms.Button btnEjecutar;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Button pcbRefreshDB;
        private System.Windows.Forms.Button btnRecargar;
        private System.Windows.Forms.ComboBox cmbVersionHasta;
        private System.Windows.Forms.ComboBox cmbVersionDesde;
        private UltraTabPageControl utpcExternos;
        private UltraPanel ulpScriptExternos;
        internal System.Windows.Forms.Label lblScriptExternos;
        private UltraTextEditor uteScriptsExternos;
        internal System.Windows.Forms.Label lblAplicacion;
        private System.Windows.Forms.ComboBox cmbAplicativos;
        private UltraGrid ugVersionados;
        protected UltraStatusBar usbVersionado;
        protected UltraStatusBar usbProximos;
        protected UltraStatusBar usbSistema;
        protected UltraStatusBar usbInternos;
        protected UltraStatusBar usbExternos;
        protected UltraStatusBar usbScriptFinales;
        private UltraGrid ugProximos;
        private UltraGrid ugSistema;
        private UltraGrid ugInternos;
        private UltraPanel ulpVersionados;
        private UltraPanel ulpProximos;
        private UltraPanel ulpSistema;
        private UltraPanel ulpInternos;
        private UltraPanel ulpExternos;
        private UltraGrid ugExternos;
        private System.Windows.Forms.Button btnRestaurarDB;
        private UltraGrid ugScriptFinales;
        internal System.Windows.Forms.Button btnQuitar;
        internal System.ComponentModel.BackgroundWorker bwProcesos;
        private UltraPanel ultraPanel1;
        internal System.Windows.Forms.PictureBox pcbAplicacion;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraPanel ulpNivelacion;
        private UltraGrid ugNivelacion;
        protected UltraStatusBar usbNivelacion;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Variables globales de la Clase

        /// <summary>
        /// Stays null until the login dialog returns Ok with a connection, so CargaDatosGrillaBases
        /// and the grid button handler only work after that path in OnLoad has run.
        /// </summary>
        private GestorServidores _GServidor;
        private Conexion _eConexion;
        private Grillas eGrilla = new Grillas();
        /// <summary>
        /// This instance supplies the application combo and the TRANSACCIONSCRIPT parameter, while
        /// _negocios below reads RESPETAPREMARCADO.
        /// </summary>
        private CapaNegocios.Negocios _publicos = new CapaNegocios.Negocios();
        /// <summary>
        /// Set to true around code-driven combo changes in OnLoad and RefrescaGrillasScripts and
        /// set back to false right after.
        /// </summary>
        private bool _Cargando = false;
        /// <summary>
        /// Taken from the "name" cell of the row whose button was pressed; it is passed with
        /// _eConexion when the system version is read.
        /// </summary>
        private string _basedatos = string.Empty;

        /// <summary>
        /// El _versionado esta relacionado a la version de la BD seleccionada 
        /// Y la ultima version aplicada del sistema
        /// </summary>
        private string _versionado = string.Empty;
        /// <summary>
        /// Scripts chosen for execution. AplicaScriptsGrilla appends to it, and the key Sistema +
        /// Version + TipoScripts keeps a script from being added twice. RefrescaDataSourceFinal
        /// shows it sorted.
        /// </summary>
        private List<ScriptGrilla> dScripts = new List<ScriptGrilla>();
        private Negocios _negocios = new Negocios();

        #endregion

        #region Metodos de eventos de la clase

        public Restore()
        {
            InitializeComponent();
        }

        /// <summary>
        /// base.OnLoad runs first. The form then stays invisible until the login result is known.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {

            base.OnLoad(e);

            // The inner catch reports failures from the login dialog and the first data load. The
            // outer one covers setting the title and logo. Both only show the message, so the form
            // stays open.
            try
            {
                TituloFormulario("Restauración de Bases de Datos.- ");
                LogosFormularios((int)BaseForm.sPublicosLogos.logoGarmeNo);
                try
                {
                    // Hiding the form and setting its opacity to zero leave only the login dialog
                    // on screen while it is open.
                    this.Visible = false;
                    this.Opacity = 0;
                    using (LogueoBasesDatos frmLogueo = new LogueoBasesDatos())
                    {
                        frmLogueo.ShowInTaskbar = false;
                        frmLogueo.StartPosition = FormStartPosition.CenterScreen;
                        frmLogueo.ShowDialog();

                        // Any result other than Ok closes this form. With Ok but a null
                        // connection, the form is shown, but no grid or combo is loaded and
                        // _GServidor stays null.
                        if (frmLogueo._StateForm == StateForm.Ok)
                        {
                            this.Visible = true;
                            this.Opacity = 1;
                            if (frmLogueo._conexion != null)
                            {
                                this._eConexion = frmLogueo._conexion;
                                this._GServidor = new GestorServidores(this._eConexion);
                                CargaStatusBarFormulario(frmLogueo._conexion);

                                // Calls the refresh handler directly to fill the database grid and
                                // hide the tiles. This needs _GServidor, which was assigned two
                                // lines above.
                                pcbRefreshDB_Click(pcbRefreshDB, e);

                                // The combo is filled and then cleared to index -1 with the flag
                                // raised, so the form opens with no application chosen.
                                _Cargando = true;
                                this._publicos.CargaComboAplicativos(cmbAplicativos);
                                cmbAplicativos.SelectedIndex = -1;
                                _Cargando = false;
                            }
                        }
                        else
                        {
                            this.Close();
                        }
                    }
                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }


        #endregion 

        #region Procesos Privados de la Clase

        /// <summary>
        /// Hides every column of band 0, then shows only Marca, Ver, name and CompatibilityLevel.
        /// ColVisible starts at 1 and is passed by reference to each call in that order.
        /// </summary>
        private void FormatearGrilla()
        {
            eGrilla.OcultaTodasLasColumnas(ugDetalleBases.DisplayLayout.Bands[0]);
            var ColVisible = 1;
            eGrilla.FormateaGrilla(ugDetalleBases.DisplayLayout, 0, "Marca", "", ref ColVisible, 35, true, HAlign.Default, "", "", Activation.AllowEdit, " ", ColumnStyle.Default);
            eGrilla.FormateaGrilla(ugDetalleBases.DisplayLayout, 0, "Ver", "Ver", ref ColVisible, 35, false, HAlign.Center, "", "", Activation.ActivateOnly, " ", ColumnStyle.Button);

            eGrilla.FormateaGrilla(ugDetalleBases.DisplayLayout, 0, "name", "Base de Datos", ref ColVisible, 230, false, HAlign.Default, "", "", Activation.ActivateOnly, " ", ColumnStyle.Default);
            eGrilla.FormateaGrilla(ugDetalleBases.DisplayLayout, 0, "CompatibilityLevel", "Compatibilidad", ref ColVisible, 110, false, HAlign.Center, "", "", Activation.ActivateOnly, " ", ColumnStyle.Default);

            // Status panel 6 shows the number of rows that pass the grid's current filter, not the
            // total bound count.
            CargaMensajeProceso(string.Format("Bases de Datos.: {0}", ugDetalleBases.Rows.FilteredInRowCount.ToString()), true, 6);
        }

        /// <summary>
        /// Shared layout for the per-type script grids. Only the grid named "ugSistema" gets a
        /// 100-wide left-aligned Version and a 190-wide Descripcion. Every other grid gets 80
        /// centred and 198.
        /// </summary>
        private void FormateaGrillaScript(UltraGrid ugGrilla)
        {
            eGrilla.OcultaTodasLasColumnas(ugGrilla.DisplayLayout.Bands[0]);
            var ColVisible = 1;
            eGrilla.FormateaGrilla(ugGrilla.DisplayLayout, 0, "Marca", "", ref ColVisible, 30, false, HAlign.Default, "", "", Activation.AllowEdit, " ", ColumnStyle.Default);
            eGrilla.FormateaGrilla(ugGrilla.DisplayLayout, 0, "Ver", "V", ref ColVisible, 30, false, HAlign.Center, "", "", Activation.ActivateOnly, " ", ColumnStyle.Button);
            if (ugGrilla.Name == "ugSistema")
            {
                eGrilla.FormateaGrilla(ugGrilla.DisplayLayout, 0, "Version", "Versión", ref ColVisible, 100, false, HAlign.Left, "", "", Activation.ActivateOnly, " ", ColumnStyle.Default);
                eGrilla.FormateaGrilla(ugGrilla.DisplayLayout, 0, "Descripcion", "Descripcion", ref ColVisible, 190, false, HAlign.Left, "", "", Activation.ActivateOnly, " ", ColumnStyle.Default);
            }
            else
            {
                eGrilla.FormateaGrilla(ugGrilla.DisplayLayout, 0, "Version", "Versión", ref ColVisible, 80, false, HAlign.Center, "", "", Activation.ActivateOnly, " ", ColumnStyle.Default);
                eGrilla.FormateaGrilla(ugGrilla.DisplayLayout, 0, "Descripcion", "Descripcion", ref ColVisible, 198, false, HAlign.Left, "", "", Activation.ActivateOnly, " ", ColumnStyle.Default);
            }

            // Passes the TipoScripts column name to the inline filter helper.
            FiltrosGrilla(ugGrilla, new string[1] { "TipoScripts" });

        }
        /// <summary>
        /// UpdateData commits any pending cell edit to the bound data before the layout is rebuilt.
        /// This layout also shows the type description, the error detail and an editable button
        /// column bound to Error.
        /// </summary>
        private void FormateaGrillaScriptF(UltraGrid ugGrilla)
        {
            ugGrilla.UpdateData();
            eGrilla.OcultaTodasLasColumnas(ugGrilla.DisplayLayout.Bands[0]);
            var ColVisible = 1;
            eGrilla.FormateaGrilla(ugGrilla.DisplayLayout, 0, "Marca", "", ref ColVisible, 30, false, HAlign.Default, "", "", Activation.AllowEdit, " ", ColumnStyle.Default);
            eGrilla.FormateaGrilla(ugGrilla.DisplayLayout, 0, "Version", "Versión", ref ColVisible, 140, false, HAlign.Center, "", "", Activation.ActivateOnly, " ", ColumnStyle.Default);
            eGrilla.FormateaGrilla(ugGrilla.DisplayLayout, 0, "DescripcionTipo", "Tipo", ref ColVisible, 120, false, HAlign.Center, "", "", Activation.ActivateOnly, " ", ColumnStyle.Default);
            eGrilla.FormateaGrilla(ugGrilla.DisplayLayout, 0, "Descripcion", "Descripcion", ref ColVisible, 210, false, HAlign.Left, "", "", Activation.ActivateOnly, " ", ColumnStyle.Default);
            eGrilla.FormateaGrilla(ugGrilla.DisplayLayout, 0, "Detalle", "Detalle Error", ref ColVisible, 510, false, HAlign.Left, "", "", Activation.ActivateOnly, " ", ColumnStyle.Default);
            eGrilla.FormateaGrilla(ugGrilla.DisplayLayout, 0, "Error", "Ver", ref ColVisible, 20, false, HAlign.Center, "", "", Activation.AllowEdit, " ", ColumnStyle.Button);

            FiltrosGrilla(ugGrilla, new string[1] { "TipoScripts" });

        }
        /// <summary>
        /// Clears panel 0, writes the server to panel 2 and the authentication to panel 4. The
        /// authentication value goes through its string form into the Autenticacion enum so the
        /// panel shows the member name. A numeric string parses to the member with that value.
        /// </summary>
        private void CargaStatusBarFormulario(Conexion eConex)
        {

            CargaMensajeProceso(string.Empty, true, 0);
            CargaMensajeProceso(eConex.Servidor, true, 2);
            CargaMensajeProceso(string.Format("Aut.: {0}", (Autenticacion)Enum.Parse(typeof(Autenticacion), eConex.Autenticacion.ToString())), true, 4);
        }
        /// <summary>
        /// Binds whatever GetStringBasesDatos returns and formats the grid even when msgError comes
        /// back filled. The message is shown afterwards. The finally block restores the default
        /// cursor on every path.
        /// </summary>
        private void CargaDatosGrillaBases()
        {
            var msgError = string.Empty;

            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            try
            {
                ugDetalleBases.DataSource = _GServidor.GetStringBasesDatos(ref msgError);
                FormatearGrilla();
                if (!string.IsNullOrEmpty(msgError))
                    MessageBox.Show(msgError, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Loads the Proximos, Nivelacion, Sistema and Internos grids in that order, each followed
        /// by its status bar. ActualizaBarraScripts also sets btnEjecutar, so after this runs the
        /// button follows whether ugInternos has rows.
        /// </summary>
        private void CargaGrillasScriptsBaseDatos()
        {
            CargaGrillaScripts(ugProximos, CapaEntidades.Enumeraciones.TipoScript.Proximos);
            ActualizaBarraScripts(this.ugProximos, this.usbProximos, 2);

            CargaGrillaScripts(ugNivelacion, CapaEntidades.Enumeraciones.TipoScript.Nivelacion);
            ActualizaBarraScripts(this.ugNivelacion, this.usbNivelacion, 2);

            CargaGrillaScripts(ugSistema, CapaEntidades.Enumeraciones.TipoScript.Sistema);
            ActualizaBarraScripts(this.ugSistema, this.usbSistema, 2);

            CargaGrillaScripts(ugInternos, CapaEntidades.Enumeraciones.TipoScript.Internos);
            ActualizaBarraScripts(this.ugInternos, this.usbInternos, 2);
        }

        /// <summary>
        /// Proceso que carga cada una de las grillas con los scripts, tanto Version, Sistema y Nivelacion
        /// </summary>
        private void CargaGrillaScripts(UltraGrid ugGrilla, CapaEntidades.Enumeraciones.TipoScript tipoScript)
        {
            // A missing or empty parameter counts as false. Other values go through
            // Convert.ToBoolean, which accepts "true"/"false" in any case and throws
            // FormatException for values such as "1".
            var PreMarcadoInicio = _negocios.GetParametros("RESPETAPREMARCADO");
            var RespetaPreMarcado = !string.IsNullOrEmpty(PreMarcadoInicio) && Convert.ToBoolean(PreMarcadoInicio);
            // Filters the global list by script type and by the application chosen in
            // cmbAplicativos, whose SelectedValue is unboxed to int.
            var qResultado = Entidades.uScripts.Where(p => p.TipoScripts == (int)tipoScript && p.Sistema == (int)cmbAplicativos.SelectedValue).ToList();

            foreach (var eScript in qResultado)
            {
                // ToList copies references only, so these writes change the shared objects in
                // Entidades.uScripts. Every reload resets Marca to PreMarcado when pre-marking is
                // honoured, and to false otherwise.
                eScript.Marca = RespetaPreMarcado ? eScript.PreMarcado : false;
                eScript.Ver = "";
            }

            ugGrilla.DataSource = qResultado;
            FormateaGrillaScript(ugGrilla);
        }


        /// <summary>
        /// Evento que se dispara, cuando se aprieta el botón VER, de la Grilla de Version, Sistema, Interno y Nivelacion
        /// Su función es de cargar un formulario para ver el detalle del Script.
        /// </summary>
        private async void CargaScriptEjecutar(UltraGrid ugGrilla)
        {
            if (Entidades.uLogueado.IdPerfil == (int)Perfiles.sPerfiles.Administrador || Entidades.uLogueado.IdPerfil == (int)Perfiles.sPerfiles.Super)
            {
                var _entidad = eGrilla.FilaSeleccionada<Script>(ref ugGrilla);
                using (App_GestorBasesDatos.Configuracion.ScriptSistemaDetalle frm = new Configuracion.ScriptSistemaDetalle(_entidad, StateForm.Consultar, ""))
                {
                    frm.ShowDialog();

                    if (frm.DialogResult == DialogResult.OK)
                    {
                        _entidad.ScriptVersion = frm.uteScriptVersion.Text;
                    }

                }
                Entidades.uScripts = await new Scripts().GetAll();
            }

        }

        /// <summary>
        /// Proceso que hace filtros en con las grillas
        /// </summary>
        public void FiltrosGrilla(UltraGrid ugGrilla, string[] columnasContains)
        {

            eGrilla.AgregarFiltroEnLinea(ref ugGrilla, columnasContains);
        }

        /// <summary>
        /// Reloads only the database grid. Tiles and script grids are left untouched here.
        /// </summary>
        private void ProcesoRefreshDB()
        {
            CargaDatosGrillaBases();

        }

        /// <summary>
        /// Hides every tile in the structure panel, including the database information tile.
        /// </summary>
        private void OcultaUltraTilePanel()
        {
            foreach (UltraTile tile in utpEstructuraBase.Tiles)
            {
                tile.SetVisible(false, false);
            }

        }
        private void VisualizaUltraTilePanel(Infragistics.Win.Misc.UltraTile uTile, bool estado)
        {
            uTile.Visible = estado;

        }
        /// <summary>
        /// Panel 0 is enabled only when the grid has rows, while the count text in the given panel
        /// is written in both cases. btnEjecutar is enabled by the row count of the grid passed
        /// last, so each call overrides the previous one.
        /// </summary>
        private void ActualizaBarraScripts(UltraGrid ugGrilla, UltraStatusBar usbGrilla, int panel)
        {
            if (ugGrilla.Rows.Count > 0)
            {
                usbGrilla.Panels[0].Enabled = true;
                usbGrilla.Panels[panel].Text = eGrilla.CantidadScriptParaStatusbar(ugGrilla);
            }
            else
            {
                usbGrilla.Panels[0].Enabled = false;
                usbGrilla.Panels[panel].Text = eGrilla.CantidadScriptParaStatusbar(ugGrilla);
            }

            btnEjecutar.Enabled = ugGrilla.Rows.Count > 0;
        }
        /// <summary>
        /// Proceso que carga mensajes en la barra de estado del formulario
        /// </summary>
        public void CargaMensajeBarraScript(string Texto, bool Visualiza, int Orden)
        {
            if (Visualiza)
            {
                this.usbScriptFinales.Panels[Orden].Text = Texto;
            }
            else
            {
                this.usbScriptFinales.Panels[Orden].Text = "";
            }

            this.usbScriptFinales.Panels[Orden].Visible = Visualiza;
            this.usbScriptFinales.Refresh();
        }
        /// <summary>
        /// Returns the script area to its starting state: first tab selected, application and both
        /// version combos cleared with the flag raised, the version combos disabled, and each of
        /// the five status bars given Tag false with panel 0 disabled.
        /// </summary>
        private void RefrescaGrillasScripts()
        {
            this.utcScripts.Tabs[0].Selected = true;

            _Cargando = true;
            cmbAplicativos.SelectedIndex = -1;
            this.cmbVersionDesde.SelectedIndex = -1;
            this.cmbVersionDesde.Enabled = false;
            this.cmbVersionHasta.SelectedIndex = -1;
            this.cmbVersionHasta.Enabled = false;
            _Cargando = false;


            this.usbVersionado.Tag = false;
            this.usbVersionado.Panels[0].Enabled = false;

            this.usbProximos.Tag = false;
            this.usbProximos.Panels[0].Enabled = false;

            this.usbSistema.Tag = false;
            this.usbSistema.Panels[0].Enabled = false;

            this.usbInternos.Tag = false;
            this.usbInternos.Panels[0].Enabled = false;

            this.usbExternos.Tag = false;
            this.usbExternos.Panels[0].Enabled = false;

            // Called with Ninguno, so these grids are presumably bound to an empty list. It
            // also needs a selected application, even though the combo was just cleared above.
            CargaGrillaScripts(this.ugVersionados, CapaEntidades.Enumeraciones.TipoScript.Ninguno);
            CargaGrillaScripts(this.ugExternos, CapaEntidades.Enumeraciones.TipoScript.Ninguno);

        }


        private string BuscaVersionSiguiente()
        {
            var strFiltroSistema = new System.Text.StringBuilder();
            strFiltroSistema.AppendFormat(" AND Sistema = '{0}'", cmbAplicativos.SelectedValue.ToString());
            strFiltroSistema.AppendFormat(" AND TipoScripts = 1");
            strFiltroSistema.AppendFormat(" AND (Version >= '{0}') ", _versionado);

            var negocios = new Scripts();
            // The in-memory script list is turned into a DataTable so the filter can use
            // DataTable.Select expression syntax.
            var Scripts = negocios.EntidadToDataTable(Entidades.uScripts);
            var qResultado =
            from row in Scripts.Select(string.Format("1 = 1 {0}", strFiltroSistema.ToString()))
            orderby row["Version"]
            select row;

            var primeraRow = qResultado.FirstOrDefault();
            if (primeraRow == null)
            {
                return string.Empty;

            }
            else
            {
                return (primeraRow.Field<string>("Version")).ToString();
            }
        }
        /// <summary>
        /// For each marked row, looks for a script in dScripts with the same Sistema, Version and
        /// TipoScripts. If none is found, it copies the row's cells into a new ScriptGrilla with
        /// Marca false and empty Error and Detalle. Either way the row is unmarked, so marking it
        /// again later adds nothing. A null Marca cell counts as unmarked.
        /// </summary>
        private void AplicaScriptsGrilla(Infragistics.Win.UltraWinGrid.RowsCollection dtGrilla)
        {
            foreach (UltraGridRow fila in dtGrilla)
            {
                if (fila.Cells["Marca"].Value != null && (bool)fila.Cells["Marca"].Value)
                {
                    var qResultado = dScripts.Where(p => p.Sistema == fila.Cells["Sistema"].Value.ToString() && p.Version == fila.Cells["Version"].Value.ToString() && p.TipoScripts == (int)fila.Cells["TipoScripts"].Value).ToList();
                    if (qResultado.Count == 0)
                    {
                        fila.Cells["Marca"].Value = false;
                        ScriptGrilla eScript = new ScriptGrilla();
                        eScript.Marca = false;
                        eScript.Ver = "";
                        eScript.Sistema = fila.Cells["Sistema"].Value.ToString();
                        eScript.Version = fila.Cells["Version"].Value.ToString();
                        eScript.Descripcion = fila.Cells["Descripcion"].Value.ToString();
                        // Fecha goes through its string form and DateTime.Parse, which uses the
                        // current culture.
                        eScript.Fecha = DateTime.Parse(fila.Cells["Fecha"].Value.ToString());
                        eScript.ScriptVersion = fila.Cells["ScriptVersion"].Value.ToString();
                        eScript.TipoScripts = (int)fila.Cells["TipoScripts"].Value;
                        eScript.DescripcionTipo = fila.Cells["DescripcionTipo"].Value.ToString();
                        eScript.Error = string.Empty;
                        eScript.Detalle = string.Empty;
                        dScripts.Add(eScript);
                    }
                    else
                    {
                        fila.Cells["Marca"].Value = false;
                    }
                }


            }

        }

        private void RefrescaDataSourceFinal()
        {
            // The final scripts are shown ordered by type and then version, by Scripts.ClaveVersion so
            // that "1.10" comes after "1.9". ToArray hands the grid a snapshot, so later additions to
            // dScripts only appear after this method runs again.
            this.ugScriptFinales.DataSource = dScripts.OrderBy(p => p.TipoScripts).ThenBy(p => Scripts.ClaveVersion(p.Version)).ToArray();
            // Panel 3 shows the final count, and btnEjecutar now follows whether the final grid
            // has rows.
            ActualizaBarraScripts(this.ugScriptFinales, this.usbScriptFinales, 3);

            // Panel 2 shows the transaction mode from the TRANSACCIONSCRIPT parameter. When that
            // parameter is empty or missing, the text is "Por SCRIPT".
            var strValor = _publicos.GetParametros("TRANSACCIONSCRIPT");
            CargaMensajeBarraScript(string.Format("Por {0}", string.IsNullOrEmpty(strValor) ? "SCRIPT" : strValor), true, 2);
        }

        #endregion

        #region Metodos de eventos de Controles del Formulario


        /// <summary>
        /// Reloads the database list and hides the tiles, so information about a previously chosen
        /// database is no longer shown.
        /// </summary>
        private void pcbRefreshDB_Click(object sender, EventArgs e)
        {
            ProcesoRefreshDB();
            OcultaUltraTilePanel();

        }


        /// <summary>
        /// Clicking any database cell hides the tiles. Only the button cell path below shows the
        /// information tile again.
        /// </summary>
        private void ugDetalleBases_ClickCell(object sender, ClickCellEventArgs e)
        {
            OcultaUltraTilePanel();
        }


        /// <summary>
        /// Handles the button cell of a database row. It clears _versionado and resets the script
        /// grids before reading the new database's version, so nothing from the previous database
        /// remains if reading fails.
        /// </summary>
        private void ugDetalleBases_ClickCellButton(object sender, CellEventArgs e)
        {
            _basedatos = e.Cell.Row.Cells["name"].Value.ToString();
            _versionado = string.Empty;

            RefrescaGrillasScripts();

            var sinergiaImportada = _GServidor.CargaSinergiaBasesDatos(_eConexion, _basedatos);
            if (sinergiaImportada.Any(p => p.Descripcion == "Version del Sistema"))
            {
                // The row whose Descripcion is "Version del Sistema" must hold four dot-separated
                // integers; fewer than four parts throws IndexOutOfRange, and nothing here catches
                // it.
                var versionActual = sinergiaImportada.Where(p => p.Descripcion == "Version del Sistema").Select(s => s.Valor).FirstOrDefault().Split('.');
                _versionado = string.Format("{0}.{1}.{2}.{3}", int.Parse(versionActual[0]).ToString("00"), int.Parse(versionActual[1]).ToString("00"), int.Parse(versionActual[2]).ToString("00"), int.Parse(versionActual[3]).ToString("0"));

            }
            else
            {
                // With no system version read from the database, this value marks the database as
                // not recognised; the check below relies on this exact string.
                _versionado = "25.00.00.0";
            }

            if (_versionado != "25.00.00.0")
            {
                ultInformacionBase.Caption = string.Format("Base de Datos - [{0} ({1})]", _basedatos, _versionado);
                VisualizaUltraTilePanel(ultInformacionBase, true);
                btnDeshacer.PerformClick();
            }
            else
            {

                // For an unrecognised database, the tiles stay hidden and the user is told the
                // database does not match the expected format.
                OcultaUltraTilePanel();
                MessageBox.Show("La Base de Datos seleccionada, no corresponde a ningun formato GARMENO S.A.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }


        }


        #endregion
    }
}
