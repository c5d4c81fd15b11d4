/*
 * Handles the restore form's user actions. Choosing an application fills the from/to version
 * combos, and reloading lists the versioned scripts in that range. Each of the six script grids
 * has a mark/unmark-all status bar button and a cell button. AplicaScriptsGrilla moves scripts
 * from the six grids into the shared dScripts list, which is shown in ugScriptFinales and can be
 * trimmed or cleared there. Executing rebuilds dScripts from the final grid in row order and hands
 * it to ScriptsBasesDatos on the bwProcesos background worker. Its events come back through
 * ReportProgress, so grid rows and the status bar are updated on the UI thread, and editing
 * controls stay disabled until the run completes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using CapaEntidades;
using CapaNegocios;
using CapaNegocios.EventArgs;
using System.Data;
using Infragistics.Win.Misc;
using CapaSeguridad;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;

namespace App_GestorBasesDatos.Operaciones
{
    public partial class Restore : BaseForm
    {
        //E V E N T O S
        #region "Eventos"
        private void cmbAplicativos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing runs while _Cargando is true, and nothing runs when uScripts is empty, so
            // the combos and grids keep their current contents in both cases.
            if (_Cargando == false)
            {
                if (Entidades.uScripts.Count > 0)
                {
                    // The versioned grid is emptied so it never shows scripts of the previously
                    // selected application until btnRecargar_Click fills it again.
                    ugVersionados.DataSource = null;
                    // Sorting newest first by Scripts.ClaveVersion makes index 0 the highest
                    // version of the selected system, so "1.10" comes before "1.9".
                    List<Script> uSelectDesde = Entidades.uScripts.Where(p => p.Sistema == (int)cmbAplicativos.SelectedValue && p.TipoScripts == (int)Enumeraciones.TipoScript.Versionados).OrderByDescending(x => Scripts.ClaveVersion(x.Version)).ToList();
                    cmbVersionDesde.DataSource = uSelectDesde;
                    if (cmbVersionDesde.DataSource != null && cmbVersionDesde.Items.Count > 0)
                    {
                        cmbVersionDesde.DisplayMember = "Version";
                        cmbVersionDesde.ValueMember = "Version";
                        string sVersionSiguiente = BuscaVersionSiguiente();
                        // A non-empty result from BuscaVersionSiguiente becomes the selected start
                        // version; an empty one falls back to index 0, the highest version.
                        if (sVersionSiguiente != string.Empty)
                        {
                            cmbVersionDesde.SelectedValue = sVersionSiguiente;
                        }
                        else
                        {
                            cmbVersionDesde.SelectedIndex = 0;
                        }
                        cmbVersionDesde.Enabled = true;
                    }
                    else
                    {
                        // With no versioned scripts the combo is cleared and disabled, and
                        // btnRecargar_Click reads this Enabled flag to decide whether to query at
                        // all.
                        cmbVersionDesde.Text = string.Empty;
                        cmbVersionDesde.Enabled = false;
                    }
                    // Each combo gets its own list instance, because two ComboBoxes bound to the
                    // same list object share one CurrencyManager in the form's BindingContext and
                    // would move their selections together.
                    List<Script> uSelectHasta = Entidades.uScripts.Where(p => p.Sistema == (int)cmbAplicativos.SelectedValue && p.TipoScripts == (int)Enumeraciones.TipoScript.Versionados).OrderByDescending(x => Scripts.ClaveVersion(x.Version)).ToList();
                    cmbVersionHasta.DataSource = uSelectHasta;
                    if (cmbVersionHasta.DataSource != null && cmbVersionHasta.Items.Count > 0)
                    {
                        cmbVersionHasta.DisplayMember = "Version";
                        cmbVersionHasta.ValueMember = "Version";
                        // The upper bound starts at the newest version, so by default the range
                        // runs from the chosen start up to the latest script.
                        cmbVersionHasta.SelectedIndex = 0;
                        cmbVersionHasta.Enabled = true;
                    }
                    else
                    {
                        cmbVersionHasta.Text = string.Empty;
                        cmbVersionHasta.Enabled = false;
                    }
                    CargaGrillasScriptsBaseDatos();
                }
            }
        }
        private void btnRecargar_Click(object sender, EventArgs e)
        {
            // Reloading resets the select-all toggle so that the next click on the status bar
            // button marks every row.
            usbVersionado.Tag = false;
            usbVersionado.Panels[0].Text = " Marcar Todos";
            // A disabled start combo means the selected application has no versioned scripts, so
            // the grid is just emptied without querying.
            if (cmbVersionDesde.Enabled)
            {
                StringBuilder sFiltro = new StringBuilder();
                // The filter is a DataColumn expression for DataTable.Select, not SQL, and is
                // combined with the "1 = 1" prefix below.
                sFiltro.AppendFormat(" AND Sistema = '{0}'", cmbAplicativos.SelectedValue.ToString());
                sFiltro.AppendFormat(" AND TipoScripts = {0}", 1);
                Scripts scripts = new Scripts();
                // The entities become a DataTable so Select can apply the filter; the matching
                // rows are turned back into entities before binding.
                DataTable dt = scripts.EntidadToDataTable(Entidades.uScripts);
                // The "1 = 1" prefix lets every filter clause start with " AND ". The version range
                // and order go by Scripts.ClaveVersion, so "1.10" falls after "1.9".
                var results = from row in dt.Select(string.Format("1 = 1 {0}", sFiltro.ToString()))
                              where Scripts.EnRangoVersion(row["Version"].ToString(), cmbVersionDesde.Text, cmbVersionHasta.Text)
                              orderby Scripts.ClaveVersion(row["Version"].ToString())
                              select row;
                // Clone copies only the schema, so ImportRow fills an empty table of the same
                // columns in ascending version order. Example: a range from 1.2 to 1.10 imports
                // 1.2, 1.9 and 1.10 in that order when all three pass EnRangoVersion.
                DataTable result = dt.Clone();
                foreach (DataRow dr in results)
                {
                    result.ImportRow(dr);
                }
                if (result.Rows.Count > 0)
                {
                    ugVersionados.DataSource = scripts.DataTableToEntidad(result);
                    FormateaGrillaScript(ugVersionados);
                    ActualizaBarraScripts(ugVersionados, usbVersionado, 2);
                }
                else
                {
                    ugVersionados.DataSource = null;
                    MessageBox.Show("No existe registros para la Consulta!!!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // When nothing matches, the grid is unbound and the toggle panel of the status
                    // bar is disabled.
                    usbVersionado.Panels[0].Enabled = false;
                }
            }
            else
            {
                ugVersionados.DataSource = null;
            }

        }
        /// <summary>
        /// Tag holds the select-all state as a boxed bool and must be a bool once set; while it is
        /// null a click does nothing. After a reset the first click sets it to true and marks all
        /// rows; the panel text names what the next click will do.
        /// </summary>
        private void usbVersionado_ButtonClick(object sender, PanelEventArgs e)
        {
            if (usbVersionado.Tag != null)
            {
                if ((bool)usbVersionado.Tag == false)
                {
                    usbVersionado.Tag = true;
                    usbVersionado.Panels[0].Text = " Desmarcar Todos";
                }
                else
                {
                    usbVersionado.Tag = false;
                    usbVersionado.Panels[0].Text = " Marcar Todos";
                }
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ugVersionados.Rows)
                {
                    row.Cells["Marca"].Value = (bool)usbVersionado.Tag;
                }
            }
        }
        /// <summary>
        /// Any row's cell button passes the whole grid to CargaScriptEjecutar; the clicked cell is
        /// not passed on.
        /// </summary>
        private void ugVersionados_ClickCellButton(object sender, CellEventArgs e)
        {
            CargaScriptEjecutar(ugVersionados);
        }
        /// <summary>
        /// Same toggle as usbVersionado_ButtonClick, applied to the rows of ugProximos.
        /// </summary>
        private void usbProximos_ButtonClick(object sender, PanelEventArgs e)
        {
            if (usbProximos.Tag != null)
            {
                if ((bool)usbProximos.Tag == false)
                {
                    usbProximos.Tag = true;
                    usbProximos.Panels[0].Text = " Desmarcar Todos";
                }
                else
                {
                    usbProximos.Tag = false;
                    usbProximos.Panels[0].Text = " Marcar Todos";
                }
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ugProximos.Rows)
                {
                    row.Cells["Marca"].Value = (bool)usbProximos.Tag;
                }
            }
        }
        /// <summary>
        /// Like the versioned grid, the whole grid is passed, not the clicked cell.
        /// </summary>
        private void ugProximos_ClickCellButton(object sender, CellEventArgs e)
        {
            CargaScriptEjecutar(ugProximos);
        }
        /// <summary>
        /// Same toggle as usbVersionado_ButtonClick, applied to the rows of ugNivelacion.
        /// </summary>
        private void usbNivelacion_ButtonClick(object sender, PanelEventArgs e)
        {
            if (usbNivelacion.Tag != null)
            {
                if ((bool)usbNivelacion.Tag == false)
                {
                    usbNivelacion.Tag = true;
                    usbNivelacion.Panels[0].Text = " Desmarcar Todos";
                }
                else
                {
                    usbNivelacion.Tag = false;
                    usbNivelacion.Panels[0].Text = " Marcar Todos";
                }
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ugNivelacion.Rows)
                {
                    row.Cells["Marca"].Value = (bool)usbNivelacion.Tag;
                }
            }
        }
        private void ugNivelacion_ClickCellButton(object sender, CellEventArgs e)
        {
            CargaScriptEjecutar(ugNivelacion);
        }
        /// <summary>
        /// Same toggle as usbVersionado_ButtonClick, applied to the rows of ugSistema.
        /// </summary>
        private void usbSistema_ButtonClick(object sender, PanelEventArgs e)
        {
            if (usbSistema.Tag != null)
            {
                if ((bool)usbSistema.Tag == false)
                {
                    usbSistema.Tag = true;
                    usbSistema.Panels[0].Text = " Desmarcar Todos";
                }
                else
                {
                    usbSistema.Tag = false;
                    usbSistema.Panels[0].Text = " Marcar Todos";
                }
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ugSistema.Rows)
                {
                    row.Cells["Marca"].Value = (bool)usbSistema.Tag;
                }
            }
        }
        private void ugSistema_ClickCellButton(object sender, CellEventArgs e)
        {
            CargaScriptEjecutar(ugSistema);
        }
        /// <summary>
        /// Same toggle as usbVersionado_ButtonClick, applied to the rows of ugInternos.
        /// </summary>
        private void usbInternos_ButtonClick(object sender, PanelEventArgs e)
        {
            if (usbInternos.Tag != null)
            {
                if ((bool)usbInternos.Tag == false)
                {
                    usbInternos.Tag = true;
                    usbInternos.Panels[0].Text = " Desmarcar Todos";
                }
                else
                {
                    usbInternos.Tag = false;
                    usbInternos.Panels[0].Text = " Marcar Todos";
                }
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ugInternos.Rows)
                {
                    row.Cells["Marca"].Value = (bool)usbInternos.Tag;
                }
            }
        }
        private void ugInternos_ClickCellButton(object sender, CellEventArgs e)
        {
            CargaScriptEjecutar(ugInternos);
        }
        /// <summary>
        /// Same toggle as usbVersionado_ButtonClick, applied to the rows of ugExternos.
        /// </summary>
        private void usbExternos_ButtonClick(object sender, PanelEventArgs e)
        {
            if (usbExternos.Tag != null)
            {
                if ((bool)usbExternos.Tag == false)
                {
                    usbExternos.Tag = true;
                    usbExternos.Panels[0].Text = " Desmarcar Todos";
                }
                else
                {
                    usbExternos.Tag = false;
                    usbExternos.Panels[0].Text = " Marcar Todos";
                }
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ugExternos.Rows)
                {
                    row.Cells["Marca"].Value = (bool)usbExternos.Tag;
                }
            }
        }
        private void ugExternos_ClickCellButton(object sender, CellEventArgs e)
        {
            CargaScriptEjecutar(ugExternos);
        }
        private void utcScripts_Click(object sender, EventArgs e)
        {
            // Only a width of exactly 40 is expanded to 400; any other width is left as it is.
            if (ulpDetalle.Width == 40)//se despliega el panel
            {
                ulpDetalle.Width = 400;
            }
        }
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            try
            {
                // An exception raised while closing is shown in a message box instead of
                // propagating out of the click handler.
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void btnDeshacer_Click(object sender, EventArgs e)
        {
            // Undo empties the whole pending list, not just the last application, then rebinds and
            // reformats the final grid.
            dScripts.Clear();
            RefrescaDataSourceFinal();
            FormateaGrillaScriptF(ugScriptFinales);
        }
        private void btnQuitar_Click(object sender, EventArgs e)
        {
            // Each marked row removes every dScripts entry with the same TipoScripts and Version,
            // so duplicates of that pair go together; the grid is rebound only once, after the
            // loop.
            foreach (UltraGridRow row in ugScriptFinales.Rows)
            {
                if ((bool)row.Cells["Marca"].Value == true)
                {
                    // Example: a marked row of type 1 and version 2.3 removes all type 1 entries
                    // with version 2.3 but leaves a type 2 entry with version 2.3.
                    dScripts.RemoveAll(p => p.TipoScripts == (int)row.Cells["TipoScripts"].Value && p.Version == row.Cells["Version"].Value.ToString());
                }
            }
            RefrescaDataSourceFinal();
        }
        /// <summary>
        /// The six grids are applied in a fixed order: versioned, próximos, nivelación, sistema,
        /// internos, externos. After each grid its toggle is reset so its next click marks all rows
        /// again.
        /// </summary>
        private void btnAplicar_Click(object sender, EventArgs e)
        {
            //Versionados
            AplicaScriptsGrilla(ugVersionados.Rows);
            usbVersionado.Tag = false;
            usbVersionado.Panels[0].Text = " Marcar Todos";
            //Proximos
            AplicaScriptsGrilla(ugProximos.Rows);
            usbProximos.Tag = false;
            usbProximos.Panels[0].Text = " Marcar Todos";
            //Nivelacion
            AplicaScriptsGrilla(ugNivelacion.Rows);
            usbNivelacion.Tag = false;
            usbNivelacion.Panels[0].Text = " Marcar Todos";
            //Sistemas
            AplicaScriptsGrilla(ugSistema.Rows);
            usbSistema.Tag = false;
            usbSistema.Panels[0].Text = " Marcar Todos";
            //Internos
            AplicaScriptsGrilla(ugInternos.Rows);
            usbInternos.Tag = false;
            usbInternos.Panels[0].Text = " Marcar Todos";
            //Externos
            AplicaScriptsGrilla(ugExternos.Rows);
            usbExternos.Tag = false;
            usbExternos.Panels[0].Text = " Marcar Todos";
            //Refresca Script's
            if (dScripts.Count > 0)
            {
                // The count covers every pending script, including ones applied earlier, so the
                // message appears only when the whole list is empty.
                RefrescaDataSourceFinal();
                FormateaGrillaScriptF(ugScriptFinales);
            }
            else
            {
                MessageBox.Show("No existen Scripts seleccionados para aplicar!!!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void btnEjecutar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The TRANSACCIONSCRIPT parameter only shapes the confirmation text and title
                // here; Procedimientos does not receive it.
                string valorparametro = _publicos.GetParametros("TRANSACCIONSCRIPT");
                DialogResult result = MessageBox.Show(string.Format("Los Script's serán ejecutados en Transaccion por {0}{1}¿Está seguro que desea Ejecutar los Scripts seleccionados?", valorparametro, Environment.NewLine), string.Format("Confirmación Ejecución por {0}",valorparametro), MessageBoxButtons.YesNo, MessageBoxIcon.Question); 
                if (result == DialogResult.Yes)
                {
                    // Controls are disabled before anything else so the list cannot be edited
                    // while it is rebuilt and processed; bwProcesos_RunWorkerCompleted or
                    // InicializaControles enable them again.
                    HabilitaControles(false);
                    // The three refreshes re-run row initialization, reload values from the data
                    // source and repaint, so the cells read below match the bound data.
                    ugScriptFinales.Rows.Refresh(RefreshRow.FireInitializeRow);
                    ugScriptFinales.Rows.Refresh(RefreshRow.ReloadData);
                    ugScriptFinales.Rows.Refresh(RefreshRow.RefreshDisplay);
                    // dScripts is rebuilt from the grid rows in row order, which keeps dScripts[i]
                    // aligned with grid row i for MostrarEstado. Error, Detalle and Marca start
                    // empty for the new run.
                    dScripts.Clear();
                    foreach (var item in ugScriptFinales.Rows)
                    {
                        // DateTime.Parse uses the current culture; a Fecha it cannot read throws,
                        // and the catch below shows the message.
                        dScripts.Add(new ScriptGrilla()
                        {
                            Sistema = (item.Cells["Sistema"].Value).ToString(),
                            Version = item.Cells["Version"].Value.ToString(),
                            ScriptVersion = item.Cells["ScriptVersion"].Value.ToString(),
                            Descripcion = item.Cells["Descripcion"].Value.ToString(),
                            Fecha = DateTime.Parse(item.Cells["Fecha"].Value.ToString()),
                            TipoScripts = (int)item.Cells["TipoScripts"].Value,
                            DescripcionTipo = item.Cells["DescripcionTipo"].Value.ToString(),
                            Error = string.Empty,
                            Detalle = string.Empty,
                            Marca = false
                        });
                    }
                    if (dScripts.Count > 0)
                    {
                        // The grid's own Marca and Detalle cells are cleared as well, so results
                        // from a previous run are not shown while the new one starts.
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ugScriptFinales.Rows)
                        {
                            row.Cells["Marca"].Value = false;
                            row.Cells["Detalle"].Value = string.Empty;
                        }
                        // When bwProcesos exists, IniciarProceso returns as soon as the worker
                        // starts, so the finally block restores the cursor while the scripts are
                        // still running.
                        IniciarProceso();
                    }
                    else
                    {
                        MessageBox.Show("Sin selección para procesar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        InicializaControles();
                    }
                }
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
        private void ugScriptFinales_ClickCellButton(object sender, CellEventArgs e)
        {
            // Only rows not marked Ok open a message, and only when Detalle has text;
            // MostrarErrors leaves such rows with Marca false and the error text in Detalle.
            // bool.Parse throws unless the cell reads True or False.
            if (bool.Parse(e.Cell.Row.Cells["Marca"].Value.ToString()) == false)
            {
                if (!string.IsNullOrEmpty(e.Cell.Row.Cells["Detalle"].Value.ToString()))
                {
                    string mensaje = e.Cell.Row.Cells["Detalle"].Value.ToString();
                    MessageBox.Show(mensaje, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        /// <summary>
        /// Runs on the worker thread. An exception from Procedimientos goes to ReportProgress as
        /// the user state, cancellation is requested, and the message box is shown from this
        /// thread.
        /// </summary>
        private void bwProcesos_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Procedimientos();
            }
            catch (System.Exception ex)
            {
                bwProcesos.ReportProgress(0, ex);
                bwProcesos.CancelAsync();
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void bwProcesos_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs after both success and failure; IniciarProceso also calls it directly with null
            // arguments, which it never reads.
            HabilitaControles(true);
        }
        private void bwProcesos_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Every forwarded event carries progress 0, so only the type of UserState picks the
            // branch. The first matching type wins, and a state of any other type is ignored.
            AvanceEventArgs avance = e.UserState as AvanceEventArgs;
            if (avance != null)
            {
                MostrarAvance(avance);
                return;
            }
            EstadoEventArgs estado = e.UserState as EstadoEventArgs;
            if (estado != null)
            {
                MostrarEstado(estado);
                return;
            }
            ErrorEventArgs error = e.UserState as ErrorEventArgs;
            if (error != null)
            {
                MostrarErrors(error);
                return;
            }
            ProcesoFinalizadoEventArgs proceso = e.UserState as ProcesoFinalizadoEventArgs;
            if (proceso != null)
            {
                ProcesoFinalizado(proceso);
                return;
            }
        }

        #endregion
        #region "Funciones"

        /// <summary>
        /// The script tabs, the restore-process panel, the three edit buttons and the final grid
        /// are switched together; btnEjecutar is not among them.
        /// </summary>
        private void HabilitaControles(bool habilitar)
        {
            utcScripts.Enabled = habilitar;
            ulpProcesosRestauracion.Enabled = habilitar;
            btnDeshacer.Enabled = habilitar;
            btnQuitar.Enabled = habilitar;
            btnAplicar.Enabled = habilitar;
            ugScriptFinales.Enabled = habilitar;
        }
        private void IniciarProceso()
        {
            // Without a worker instance no script runs, and the completion handler is called at
            // once so the controls are enabled again.
            if (bwProcesos != null)
            {
                bwProcesos.RunWorkerAsync();
            }
            else
            {
                bwProcesos_RunWorkerCompleted(null, null);
            }
        }
        private void Procedimientos()
        {
            // The handlers are attached before ProcesarScriptBasesDatos starts, so events raised
            // during processing reach ReportProgress. ReportProgress hands each args object to
            // bwProcesos_ProgressChanged on the UI thread that started the worker.
            ScriptsBasesDatos procesarScript = new ScriptsBasesDatos(_eConexion);
            procesarScript.Avance += (s, e) => bwProcesos.ReportProgress(0, e);
            procesarScript.Estado += (s, e) => bwProcesos.ReportProgress(0, e);
            procesarScript.InformarError += (s, e) => bwProcesos.ReportProgress(0, e);
            procesarScript.ProcesoFinalizado += (s, e) => bwProcesos.ReportProgress(0, e);
            procesarScript.ProcesarScriptBasesDatos(dScripts, _basedatos);
        }
        private void MostrarAvance(AvanceEventArgs avance)
        {
            // Panel 0 of usbScriptFinales shows the BaseDatos value of each progress event;
            // InicializaControles hides it at the end of the run.
            _CargaMensajeProceso(avance.BaseDatos, true, 0);
        }
        private void MostrarEstado(EstadoEventArgs estado)
        {
            // Example: a Message of "3" matches grid row index 2, so that row and dScripts[2]
            // become Ok. A Message that is not an integer makes int.Parse throw on the UI thread.
            foreach (var item in ugScriptFinales.Rows)
            {
                // The message holds the 1-based position of the script that ran. dScripts was
                // rebuilt from these same grid rows in grid order, so only that row and that entry
                // are marked Ok, even when other scripts share its version.
                if (item.Index == int.Parse(estado.Message) - 1)
                {
                    item.Cells["Marca"].Value = true;
                    item.Cells["Detalle"].Value = "Ok";
                    dScripts[item.Index].Marca = true;
                    dScripts[item.Index].Detalle = "Ok";
                }
            }
        }
        private void MostrarErrors(ErrorEventArgs error)
        {
            // Rows are matched by comparing their Version cell with error.BaseDatos, and every
            // unmarked row of that version gets the same message. Only grid cells change here; the
            // dScripts entries keep their Error and Detalle values.
            foreach (var item in ugScriptFinales.Rows)
            {
                // A row of the same version already marked Ok ran before the failure and keeps
                // its result.
                if (item.Cells["Version"].Value.ToString() == error.BaseDatos && !bool.Parse(item.Cells["Marca"].Value.ToString()))
                {
                    item.Cells["Marca"].Value = false;
                    item.Cells["Detalle"].Value = error.Message;
                }
            }
        }
        private void ProcesoFinalizado(ProcesoFinalizadoEventArgs proceso)
        {
            // Controls are enabled and the status panel hidden before the completion message is
            // shown; bwProcesos_RunWorkerCompleted enables them again afterwards.
            InicializaControles();
            MessageBox.Show(string.Format("Proceso de {0} finalizado Correctamente!!!", proceso.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        private void InicializaControles()
        {
            HabilitaControles(true);
            // The three refreshes make ugDetalleBases re-run row initialization, reload from its
            // data source and repaint once the run is over.
            ugDetalleBases.Rows.Refresh(RefreshRow.FireInitializeRow);
            ugDetalleBases.Rows.Refresh(RefreshRow.ReloadData);
            ugDetalleBases.Rows.Refresh(RefreshRow.RefreshDisplay);
            // Hiding panel 0 also clears the text left there by MostrarAvance.
            _CargaMensajeProceso(string.Empty, false, 0);
        }
        /// <summary>
        /// Orden indexes usbScriptFinales.Panels and must be a valid panel index. Hiding a panel
        /// always clears its text, so the next time it is shown no old message remains. Refresh
        /// repaints the status bar at once rather than waiting for the message loop.
        /// </summary>
        public void _CargaMensajeProceso(string Texto, bool Visualiza, int Orden)
        {
            if (Visualiza)
            {
                usbScriptFinales.Panels[Orden].Text = Texto;
            }
            else
            {
                usbScriptFinales.Panels[Orden].Text = string.Empty;
            }

            usbScriptFinales.Panels[Orden].Visible = Visualiza;
            usbScriptFinales.Refresh();
        } // Fin de Sub
        /// <summary>
        /// Same show/hide pattern as _CargaMensajeProceso, for the panel's progress bar: showing
        /// sets Valor, and hiding resets the value to 0.
        /// </summary>
        public void _ActualizaValorProceso(int Valor, bool Visualiza, int Orden)
        {
            if (Visualiza)
            {
                usbScriptFinales.Panels[Orden].ProgressBarInfo.Value = Valor;
            }
            else
            {
                usbScriptFinales.Panels[Orden].ProgressBarInfo.Value = 0;
            }
            usbScriptFinales.Panels[Orden].Visible = Visualiza;
            usbScriptFinales.Refresh();
        } // Fin de Sub        
        #endregion

        /// <summary>
        /// The designer's components container is disposed only on an explicit dispose, not during
        /// finalization, and the base implementation is then called.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
