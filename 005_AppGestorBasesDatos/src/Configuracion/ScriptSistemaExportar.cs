/*
 * Filters the loaded script list by application, script type and version range, lets the user tick
 * rows in a grid and pick a destination folder, and then writes the ticked scripts there on a
 * background worker. OnLoad fills the application and type combos, and changing the type fills
 * both version combos from Entidades.uScripts. Consultar turns the active filters into a
 * DataTable.Select expression and binds a filtered copy with an added Check column. Procesar
 * validates, disables the inputs, sizes the progress bar and starts bwProcesos. The saver's events
 * come back through ReportProgress and update rows and status-bar panels until the finished event
 * restores the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CapaEntidades;
using static CapaEntidades.Enumeraciones;
using CapaNegocios;
using CapaNegocios.EventArgs;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
namespace App_GestorBasesDatos.Configuracion
{
    public partial class ScriptSistemaExportar : BaseProce
    {
        #region Variables - Globales
        /// <summary>
        /// Shared helper used to fill the application combo and the script-type combo from its enum
        /// source.
        /// </summary>
        private readonly CapaNegocios.Negocios _publicos = new CapaNegocios.Negocios();
        /// <summary>
        /// While true, cmbTiposScripts_SelectedIndexChanged skips loading version combos, so
        /// changes made by code to the combos do not trigger that work or its warning message.
        /// </summary>
        private bool _Cargando = false;
        /// <summary>
        /// Grid helper that hides, lays out and counts the columns of ugDescarga.
        /// </summary>
        private readonly Grillas eGrilla = new Grillas();
        private readonly List<_grillaProcesos> _GrillaProcesos = new List<_grillaProcesos>();
        #endregion

        #region Constructor
        public ScriptSistemaExportar()
        {
            InitializeComponent();
        }
        #endregion

        #region Form
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                // The inner try keeps a failure while filling combos from escaping; the outer one
                // covers the title and logo calls.
                TituloFormulario("Proceso de Descarga de Archivos.- ");
                LogosFormularios((int)Enumeraciones.Formularios._Exportar);
                try
                {
                    _Cargando = true;
                    // Both combos end with SelectedIndex -1, so no filter value is preselected;
                    // _Cargando stays true during the fill so the type combo's change handler does
                    // nothing yet.
                    _publicos.CargaComboDesdeEnum(ref cmbTiposScripts, CombosEnum._TiposScripts);

                    cmbTiposScripts.SelectedIndex = -1;
                    _publicos.CargaComboAplicativos(cmbAplicativos);
                    cmbAplicativos.SelectedIndex = -1;
                    _Cargando = false;
                    // The status bar Tag holds the mark-all toggle state; false means the next
                    // click on panel 0 ticks every row. usbVersionado_ButtonClick does nothing
                    // while Tag is null, so this line is what turns the toggle on.
                    usbScripts.Tag = false;
                    pcbMinimizar.Visible = false;
                    pcbMaximizar.Visible = false;
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
        #endregion

        #region Hilos procesos varios
        /// <summary>
        /// Runs on the worker thread; every progress report from the saver is forwarded as
        /// UserState, so UI changes happen in bwProcesos_ProgressChanged instead of here.
        /// </summary>
        private void bwProcesos_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Procedimientos();
            }
            catch (Exception err)
            {
                // Reports the exception as UserState; the ProgressChanged handler has an empty
                // branch for Exception, so the message box below is the only place the error is
                // shown.
                bwProcesos.ReportProgress(0, err);
                bwProcesos.CancelAsync();
                MessageBox.Show(err.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Re-enables the filter box, location panel and grid once DoWork returns, whether it
        /// finished or failed.
        /// </summary>
        private void bwProcesos_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            HabilitaControles(true);
        }

        /// <summary>
        /// Dispatches on the type of UserState, because every saver event is reported with
        /// percentage 0 and only the argument object tells them apart.
        /// </summary>
        private void bwProcesos_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.UserState is AvanceEventArgs)
            {
                var avance = e.UserState as AvanceEventArgs;
                if (avance != null) MostrarAvance(avance);
            }
            else if (e.UserState is EstadoEventArgs)
            {
                var estado = e.UserState as EstadoEventArgs;
                if (estado != null) MostrarEstado(estado);
            }
            else if (e.UserState is CapaNegocios.EventArgs.ErrorEventArgs)
            {
                var error = e.UserState as CapaNegocios.EventArgs.ErrorEventArgs;
                if (error != null) MostrarErrors(error);
            }
            else if (e.UserState is ProcesoFinalizadoEventArgs)
            {
                var proceso = e.UserState as ProcesoFinalizadoEventArgs;
                if (proceso != null) ProcesoFinalizado(proceso);
            }
            else if (e.UserState is Exception)
            {
            }
        }

        /// <summary>
        /// BaseDatos carries two parts joined by '&amp;'; for "A&amp;B", A goes to status panel 1
        /// (pnlAplicativo) and B to panel 2 (pnlVersion). Both parts must be present, or indexing
        /// grillas[1] throws.
        /// </summary>
        private void MostrarAvance(AvanceEventArgs avance)
        {
            var grillas = avance.BaseDatos.Split('&');
            CargaMensajeBarraScript(grillas[0], true, 1);
            CargaMensajeBarraScript(grillas[1], true, 2);
        }

        /// <summary>
        /// BaseDatos holds system, version and script type joined by '&amp;'. For
        /// "3&amp;1.0.2&amp;1", every grid row whose Sistema is "3", Version is "1.0.2" and
        /// TipoScripts is "1" gets unticked, marking it as done. Message must parse as an integer;
        /// it becomes the progress value in panel 5, whose maximum was set to the ticked count in
        /// btnProcesar_Click.
        /// </summary>
        private void MostrarEstado(EstadoEventArgs estado)
        {
            var grillas = estado.BaseDatos.Split('&');
            foreach (var row in ugDescarga.Rows)
            {
                if (row.Cells["Sistema"].Value.ToString() == grillas[0] && row.Cells["Version"].Value.ToString() == grillas[1] &&
                    row.Cells["TipoScripts"].Value.ToString() == grillas[2])
                {
                    row.Cells["Check"].Value = false;
                }
            }
            CargaMensajeBarraScript("Procesando...", true, 4);
            ActualizaValorProceso(int.Parse(estado.Message), true, 5);
        }

        private void MostrarErrors(CapaNegocios.EventArgs.ErrorEventArgs error)
        {
        }

        /// <summary>
        /// Restores the form after the saver reports completion: controls re-enabled, grid
        /// reloaded, toggle reset to "mark all", and panels 1, 2, 4 and 5 hidden and cleared.
        /// </summary>
        private void ProcesoFinalizado(ProcesoFinalizadoEventArgs proceso)
        {
            HabilitaControles(true);
            // Reloads data, re-fires InitializeRow and then redraws, so the Check values changed
            // during the run show up.
            ugDescarga.Rows.Refresh(RefreshRow.ReloadData);
            ugDescarga.Rows.Refresh(RefreshRow.FireInitializeRow);
            ugDescarga.Rows.Refresh(RefreshRow.RefreshDisplay);

            CargaMensajeBarraScript("Marcar Todos", true, 0);
            usbScripts.Tag = false;

            CargaMensajeBarraScript(string.Empty, false, 1);
            CargaMensajeBarraScript(string.Empty, false, 2);
            CargaMensajeBarraScript("Procesando...", false, 4);
            ActualizaValorProceso(0, false, 5);
            MessageBox.Show(string.Format("Proceso de {0} finalizado Correctamente!!!", proceso.Message), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

        }
        #endregion

        #region Métodos
        /// <summary>
        /// Same reset as ProcesoFinalizado, but it also clears the destination folder and then
        /// re-runs the query through the Consultar button.
        /// </summary>
        private void InicializaControles()
        {
            HabilitaControles(true);
            ugDescarga.Rows.Refresh(RefreshRow.ReloadData);
            ugDescarga.Rows.Refresh(RefreshRow.FireInitializeRow);
            ugDescarga.Rows.Refresh(RefreshRow.RefreshDisplay);
            uteCampoUbicacionBase.Text = string.Empty;
            CargaMensajeBarraScript("Marcar Todos", true, 0);
            usbScripts.Tag = false;
            CargaMensajeBarraScript(string.Empty, false, 1);
            CargaMensajeBarraScript(string.Empty, false, 2);
            CargaMensajeBarraScript("Procesando...", false, 4);
            ActualizaValorProceso(0, false, 5);
            btnConsultarScripts.PerformClick();
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure: the grid has rows, a
        /// destination folder is set, and at least one row is ticked.
        /// </summary>
        private bool ValidaDatosParaProcesos()
        {
            var valida = true;
            try
            {
                //Valido que haya algún script para procesar
                if (ugDescarga.Rows.Count == 0)
                {
                    MessageBox.Show("No existen registros para procesar!!!", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                //Valido Ubicación.

                if (string.IsNullOrEmpty(uteCampoUbicacionBase.Text) || string.IsNullOrWhiteSpace(uteCampoUbicacionBase.Text))
                {
                    MessageBox.Show("Debe seleccionar la Ubicación de Destino!!!", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    uteCampoUbicacionBase.Focus();
                    return false;
                }

                //Valido cuantos scripts seleccionó para procesar
                var resultado = ugDescarga.Rows.Cast<UltraGridRow>().Where(row => Convert.ToBoolean(row.Cells["Check"].Value));
                if (resultado.Count() == 0)
                {
                    MessageBox.Show("Debe seleccionar al menos un Script para procesar!!!", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                return valida;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return valida;
        }

        /// <summary>
        /// When bwProcesos is null, the completion handler is called directly so the controls that
        /// btnProcesar_Click disabled are turned back on.
        /// </summary>
        private void IniciarProceso()
        {
            if (bwProcesos != null)
            {
                bwProcesos.RunWorkerAsync();
            }
            else
            {
                bwProcesos_RunWorkerCompleted(null, null);
            }
        }

        /// <summary>
        /// Runs on the worker thread. Each saver event is relayed with ReportProgress, which raises
        /// ProgressChanged on the thread that created the worker, so grid and status-bar updates
        /// happen on the UI thread.
        /// </summary>
        private void Procedimientos()
        {
            var guardaScripts = new GuardadoScriptsSQL();
            guardaScripts.Avance += (s, e) => bwProcesos.ReportProgress(0, e);
            guardaScripts.Estado += (s, e) => bwProcesos.ReportProgress(0, e);
            guardaScripts.InformarError += (s, e) => bwProcesos.ReportProgress(0, e);
            guardaScripts.ProcesoFinalizado += (s, e) => bwProcesos.ReportProgress(0, e);
            // The whole bound table is passed, unticked rows and the Check column included,
            // together with the folder path, which ends in a backslash when set through the
            // picker.
            guardaScripts.GuardarScriptSQL((DataTable)ugDescarga.DataSource, uteCampoUbicacionBase.Text);
        }

        /// <summary>
        /// Hides every column of band 0, then shows six in order; posicion is passed by ref through
        /// all the calls. Only Check is editable (AllowEdit); the rest are NoEdit. The row count
        /// finally goes to status panel 6 (pnlImagenCantidad).
        /// </summary>
        private void FormatearGrilla()
        {
            eGrilla.OcultaTodasLasColumnas(ugDescarga.DisplayLayout.Bands[0]);

            var posicion = 1;
            eGrilla.FormateaGrilla(ugDescarga.DisplayLayout, 0, "Check", "", ref posicion, 35, false, HAlign.Default, "", "",
                                   Activation.AllowEdit, " ");

            eGrilla.FormateaGrilla(ugDescarga.DisplayLayout, 0, "DescripcionSist", "Aplicativo", ref posicion, 90, false, HAlign.Left, "", "",
                                   Activation.NoEdit, " ");

            eGrilla.FormateaGrilla(ugDescarga.DisplayLayout, 0, "Version", "Versión", ref posicion, 100, false, HAlign.Center, "", "",
                                   Activation.NoEdit, " ");

            eGrilla.FormateaGrilla(ugDescarga.DisplayLayout, 0, "Descripcion", "Descripcion", ref posicion, 400, false, HAlign.Left, "", "",
                                   Activation.NoEdit, " ");

            eGrilla.FormateaGrilla(ugDescarga.DisplayLayout, 0, "Fecha", "Fecha", ref posicion, 100, false, HAlign.Center, "", "",
                                   Activation.NoEdit, " ");

            eGrilla.FormateaGrilla(ugDescarga.DisplayLayout, 0, "DescripcionTipo", "Tipo", ref posicion, 120, false, HAlign.Center, "", "",
                                   Activation.NoEdit, " ");
            CargaMensajeBarraScript(eGrilla.CantidadScriptParaStatusbar(ugDescarga), true, 6);

        }

        /// <summary>
        /// Orden is the panel's position in usbScripts as added in the designer: 0 mark-all button,
        /// 1 application, 2 version, 3 spacer, 4 processing text, 5 progress bar, 6 count. Hiding a
        /// panel also clears its text.
        /// </summary>
        public void CargaMensajeBarraScript(string Texto, bool Visualiza, int Orden)
        {
            if (Visualiza)
            {
                usbScripts.Panels[Orden].Text = Texto;
            }
            else
            {
                usbScripts.Panels[Orden].Text = string.Empty;
            }
            usbScripts.Panels[Orden].Visible = Visualiza;
            usbScripts.Refresh();
        }

        /// <summary>
        /// Hiding the progress panel also resets its value to 0, so the next run starts from an
        /// empty bar.
        /// </summary>
        public void ActualizaValorProceso(int Valor, bool Visualiza, int Orden)
        {
            if (Visualiza)
            {
                usbScripts.Panels[Orden].ProgressBarInfo.Value = Valor;
            }
            else
            {
                usbScripts.Panels[Orden].ProgressBarInfo.Value = 0;
            }
            usbScripts.Panels[Orden].Visible = Visualiza;
            usbScripts.Refresh();
        }

        /// <summary>
        /// Sets the bar range to 0..ValorHasta; with 4 ticked rows the maximum is 4, so each state
        /// value reported by the saver fills a quarter of the bar.
        /// </summary>
        public void InicializaValorProceso(int ValorHasta, int Orden)
        {
            usbScripts.Panels[Orden].ProgressBarInfo.Minimum = 0;
            usbScripts.Panels[Orden].ProgressBarInfo.Maximum = ValorHasta;
            usbScripts.Refresh();
        }

        private string LocalizaCarpetaDestino()
        {
            // The dialog starts at My Computer when no folder has been chosen yet and at the
            // Desktop otherwise.
            fbgArchivos.ShowNewFolderButton = true;
            fbgArchivos.RootFolder = string.IsNullOrEmpty(uteCampoUbicacionBase.Text)
                                         ? Environment.SpecialFolder.MyComputer
                                         : Environment.SpecialFolder.Desktop;
            // A cancelled dialog gives no folder, and the field keeps its value.
            return fbgArchivos.ShowDialog() == DialogResult.OK ? fbgArchivos.SelectedPath : string.Empty;
        }

        /// <summary>
        /// Turns the filter box, the location/process panel and the grid on or off together, so
        /// nothing can be edited while the worker runs.
        /// </summary>
        private void HabilitaControles(bool habilitar)
        {
            Gpbx_DatosDestino.Enabled = habilitar;
            ulpProcesosMasivos.Enabled = habilitar;
            ugDescarga.Enabled = habilitar;
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Each filter checkbox enables its combo; unchecking it also clears the selection, so
        /// btnConsultarScripts_Click, which tests both Checked and SelectedIndex, drops that
        /// filter.
        /// </summary>
        private void uceAplicativos_CheckedChanged(object sender, EventArgs e)
        {
            cmbAplicativos.Enabled = uceAplicativos.Checked;
            if (!uceAplicativos.Checked)
            {
                cmbAplicativos.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Clearing both version combos here leaves the version range out of the next query,
        /// because that filter depends only on uceVersiones.Checked.
        /// </summary>
        private void uceVersiones_CheckedChanged(object sender, EventArgs e)
        {
            cmbVersionDesde.Enabled = uceVersiones.Checked;
            cmbVersionHasta.Enabled = uceVersiones.Checked;

            if (!uceVersiones.Checked)
            {
                cmbVersionDesde.SelectedIndex = -1;
                cmbVersionHasta.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Setting SelectedIndex to -1 raises cmbTiposScripts_SelectedIndexChanged, which with the
        /// box unchecked takes its else branch and also disables and clears the version filter.
        /// </summary>
        private void uceTiposScripts_CheckedChanged(object sender, EventArgs e)
        {
            cmbTiposScripts.Enabled = uceTiposScripts.Checked;
            if (!uceTiposScripts.Checked)
            {
                cmbTiposScripts.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Fills both version combos with the scripts of the chosen application and type, highest
        /// version first, and enables the version filter. A type chosen with no application
        /// selected is rejected and reset under _Cargando. When loading is on, or the type box is
        /// unchecked, the version filter is disabled and cleared.
        /// </summary>
        private void cmbTiposScripts_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_Cargando && uceTiposScripts.Checked)
            {
                if (uceAplicativos.Checked && cmbAplicativos.SelectedIndex != -1)
                {
                    if (Entidades.uScripts.Count > 0)
                    {
                        // cmbAplicativos.SelectedValue is cast straight to int, while the type
                        // value goes through Convert.ToInt32.
                        var resultadoLista = Entidades.uScripts.Where(p => p.Sistema == (int)cmbAplicativos.SelectedValue && p.TipoScripts == Convert.ToInt32(cmbTiposScripts.SelectedValue)).OrderByDescending(x => x.Version).ToList();

                        //cargo datos para versión desde
                        cmbVersionDesde.DataSource = resultadoLista;
                        // With an empty list the combo is disabled instead of getting an index 0
                        // that does not exist.
                        if (cmbVersionDesde.DataSource != null && cmbVersionDesde.Items.Count != 0)
                        {
                            cmbVersionDesde.DisplayMember = "Version";
                            cmbVersionDesde.ValueMember = "Version";
                            cmbVersionDesde.SelectedIndex = 0;
                        }
                        else { cmbVersionDesde.Enabled = false; }

                        //cargo datos para versión haste
                        if (Convert.ToInt32(cmbTiposScripts.SelectedValue) == (int)TipoScript.Sistema || Convert.ToInt32(cmbTiposScripts.SelectedValue) == (int)TipoScript.Internos)
                        {
                            cmbVersionHasta.DataSource = resultadoLista;
                        }
                        else
                        {
                            var resultadoLista1 = Entidades.uScripts.Where(p => p.Sistema == (int)cmbAplicativos.SelectedValue && p.TipoScripts == Convert.ToInt32(cmbTiposScripts.SelectedValue)).OrderByDescending(x => x.Version).ToList();
                            cmbVersionHasta.DataSource = resultadoLista1;
                        }

                        if (cmbVersionHasta.DataSource != null && cmbVersionHasta.Items.Count != 0)
                        {
                            cmbVersionHasta.DisplayMember = "Version";
                            cmbVersionHasta.ValueMember = "Version";
                            cmbVersionHasta.SelectedIndex = 0;
                        }
                        else { cmbVersionHasta.Enabled = false; }

                        // Enabled only after a successful load, so the version checkbox can be
                        // ticked only once an application and type have been chosen.
                        uceVersiones.Enabled = true;
                    }
                }
                else
                {
                    MessageBox.Show("Debe seleccionar un Aplicativo !!!", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    _Cargando = true;
                    cmbTiposScripts.SelectedIndex = -1;
                    uceTiposScripts.Checked = false;
                    _Cargando = false;
                    uceAplicativos.Focus();
                }
            }
            else
            {
                uceVersiones.Enabled = false;
                uceVersiones.Checked = false;
                cmbVersionDesde.SelectedIndex = -1;
                cmbVersionHasta.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// A blank entry on leaving falls back to index 0, which is the highest version because the
        /// list is sorted in descending order.
        /// </summary>
        private void cmbVersionDesde_Leave(object sender, EventArgs e)
        {
            if (cmbVersionDesde.Text == "")
            {
                cmbVersionDesde.SelectedIndex = 0;
            }

        }

        private void cmbVersionHasta_Leave(object sender, EventArgs e)
        {
            if (cmbVersionHasta.Text == "")
            {
                cmbVersionHasta.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Builds a filter expression from the active filters and applies it to a DataTable built
        /// from Entidades.uScripts, with rows sorted by Version. The "1 = 1" prefix lets every
        /// clause begin with AND; with no filters active it matches every row.
        /// </summary>
        private void btnConsultarScripts_Click(object sender, EventArgs e)
        {
            var sb = new StringBuilder();
            if (uceAplicativos.Checked && cmbAplicativos.SelectedIndex > -1)
            {
                sb.AppendFormat(" AND Sistema =  {0} ", (int)cmbAplicativos.SelectedValue);
            }
            if (uceTiposScripts.Checked && cmbTiposScripts.SelectedIndex > -1)
            {
                // Single quotes are doubled so the value stays inside the quoted literal of the
                // expression; the version bounds get the same treatment.
                sb.AppendFormat(" AND TipoScripts = '{0}'", cmbTiposScripts.SelectedValue.ToString().Replace("'", "''"));
            }
            if (uceVersiones.Checked)
            {
                // The range is inclusive at both ends and uses the combo text, so a version typed
                // into the editable combo is used as it stands.
                sb.AppendFormat(" AND (Version >= '{0}' AND Version <= '{1}') ", cmbVersionDesde.Text.Replace("'", "''"), cmbVersionHasta.Text.Replace("'", "''"));
            }

            var metodosScripts = new Scripts();
            var scriptTabla = metodosScripts.EntidadToDataTable(Entidades.uScripts);
            var rowFiltradas = scriptTabla.Select(String.Format("1 = 1 {0}", sb.ToString())).OrderBy(row => row["Version"]);
            // Clone copies only the schema; the matching rows are then imported into it in Version
            // order.
            var tablaFiltrada = scriptTabla.Clone();
            foreach (var row in rowFiltradas)
            {
                tablaFiltrada.ImportRow(row);
            }

            if (tablaFiltrada.Rows.Count != 0)
            {
                // Check is added only when the result has rows; it starts false on every row, so
                // nothing is selected after a query.
                tablaFiltrada.Columns.Add("Check", typeof(bool));

                foreach (DataRow row in tablaFiltrada.Rows)
                {
                    row["Check"] = false;
                }
                ugDescarga.DataSource = tablaFiltrada;
                FormatearGrilla();
            }
            else
            {
                // An empty result unbinds the grid, which makes ValidaDatosParaProcesos reject a
                // run because there are no rows.
                ugDescarga.DataSource = null;
                MessageBox.Show("No existe registros para la Consulta!!!", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Toggles between ticking and unticking every row, and flips the panel text to show the
        /// next action. It acts only when rows are shown, so clicks on an empty grid do not change
        /// the toggle.
        /// </summary>
        private void usbVersionado_ButtonClick(object sender, Infragistics.Win.UltraWinStatusBar.PanelEventArgs e)
        {
            if (usbScripts.Tag != null)
            {
                if (ugDescarga.Rows.FilteredInRowCount > 0)
                {
                    if ((bool)usbScripts.Tag == false)
                    {
                        usbScripts.Tag = true;
                        usbScripts.Panels[0].Text = " Desmarcar Todos";
                    }
                    else
                    {
                        usbScripts.Tag = false;
                        usbScripts.Panels[0].Text = " Marcar Todos";
                    }

                    foreach (var row in ugDescarga.Rows)
                    {
                        // All rows are set, not only those left visible by a grid filter.
                        row.Cells["Check"].Value = (bool)usbScripts.Tag;
                    }
                }
            }
        }
        #endregion

        #region Botones
        private void uteCampoUbicacionBase_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            string carpeta = LocalizaCarpetaDestino();
            // A cancelled dialog returns an empty string, which leaves the field unchanged; a
            // chosen folder gets a trailing backslash, so "D:\Scripts" becomes "D:\Scripts\".
            if (carpeta != string.Empty) uteCampoUbicacionBase.Text = string.Format("{0}\\", carpeta);
        }

        /// <summary>
        /// Confirmation comes before validation, so the validation messages appear only after the
        /// user answers Yes.
        /// </summary>
        private void btnProcesar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                var pregunta = MessageBox.Show(string.Format("¿Está seguro que desea guardar los Scripts Seleccionados?"),
                                               "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (pregunta == DialogResult.Yes)
                {
                    if (ValidaDatosParaProcesos())
                    {
                        HabilitaControles(false);
                        var resultado = ugDescarga.Rows.Cast<UltraGridRow>().Where(row => Convert.ToBoolean(row.Cells["Check"].Value));
                        // The progress maximum is the number of ticked rows, and it is set before
                        // the worker starts so the first state report fits the range.
                        InicializaValorProceso(resultado.Count(), 5);
                        IniciarProceso();
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                // The cursor is reset as soon as the worker starts, not when it finishes; the
                // disabled controls show that a run is in progress.
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion
    }
}
