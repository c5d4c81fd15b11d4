/*
 * Drives a form that lists system scripts from the shared collection Entidades.uScripts in a grid,
 * filtered by application, script type and version range. RecuperaDatosGrillas reloads that
 * collection through Scripts.GetAll and then clicks the Consultar button, so after a confirmed
 * add, edit or copy, and after each delete, the grid is rebuilt with the filters still set.
 * btnConsultarScripts_Click turns the checked filters into a DataTable.Select expression plus a
 * version range test. BuscarSQL instead matches space-separated words against each script's text.
 * The _Cargando flag steers cmbTiposScripts_SelectedIndexChanged while combos are filled or reset
 * in code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using CapaEntidades;
using static CapaEntidades.Enumeraciones;
using CapaNegocios;
using System.Data;

namespace App_GestorBasesDatos.Configuracion
{
    public class ScriptSistemaABM : BaseABM
    {
        private System.Windows.Forms.ComboBox cmbTiposScripts;
        private System.Windows.Forms.ComboBox cmbVersionHasta;
        private System.Windows.Forms.ComboBox cmbVersionDesde;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceTiposScripts;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceVersiones;
        private System.Windows.Forms.Button btnConsultarScripts;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceAplicativos;
        private System.Windows.Forms.ComboBox cmbAplicativos;
        private System.ComponentModel.IContainer components = null;

        public ScriptSistemaABM() { InitializeComponent(); }
        /// <summary>
        /// Grid helper used here to format columns, count records for the status bar and read the
        /// selected row as a Script.
        /// </summary>
        private Grillas eGrilla = new Grillas();
        /// <summary>
        /// Only used in OnLoad to fill the type and application combos.
        /// </summary>
        private Negocios _publicos = new Negocios();

        /// <summary>
        /// While true, cmbTiposScripts_SelectedIndexChanged skips its loading branch and runs its
        /// reset branch instead. That branch disables and clears the version filter without asking
        /// for an application.
        /// </summary>
        private bool _Cargando = false;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                _tituloMSG = "Mensajes de Script's"; // Titulo para mensajes

                TituloFormulario("ABM de Script's del Sistema.-");
                LogosFormularios((int)Enumeraciones.Formularios._Script);
                // Raised before the combos are filled, so the SelectedIndexChanged events from
                // loading and from the -1 resets below cannot load versions or show the
                // application prompt.
                _Cargando = true;

                _publicos.CargaComboDesdeEnum(ref cmbTiposScripts, Enumeraciones.CombosEnum._TiposScripts);
                cmbTiposScripts.SelectedIndex = -1;

                _publicos.CargaComboAplicativos(cmbAplicativos);
                cmbAplicativos.SelectedIndex = -1;

                _Cargando = false;

                FiltroFormulario();
                VisualizaCopia();
                VisualizaExportacion(excel: true, delimitado: false, restore:false, sql: true);
                VisualizaBuscarScript();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Hides every column, then shows only the listed ones. ColVisible is passed by ref across
        /// the calls, so their order is the order of the calls.
        /// </summary>
        private void FormatearGrilla()
        {
            //Ocultamos todas las columnas
            eGrilla.OcultaTodasLasColumnas(ugBaseABM.DisplayLayout.Bands[0]);
            //Formateamos columnas
            int ColVisible = 1;
            eGrilla.FormateaGrilla(ugBaseABM.DisplayLayout, 0, "DescripcionSist", "Aplicativo", ref ColVisible, 90, false, HAlign.Left, "", "", Activation.NoEdit, " ", Infragistics.Win.UltraWinGrid.ColumnStyle.Default); //NoEdit
            eGrilla.FormateaGrilla(ugBaseABM.DisplayLayout, 0, "Version", "Versión", ref ColVisible, 100, false, HAlign.Center, "", "", Activation.NoEdit, " ", Infragistics.Win.UltraWinGrid.ColumnStyle.Default); //NoEdit
            eGrilla.FormateaGrilla(ugBaseABM.DisplayLayout, 0, "Descripcion", "Descripcion", ref ColVisible, 440, false, HAlign.Left, "", "", Activation.NoEdit, " ", Infragistics.Win.UltraWinGrid.ColumnStyle.Default); //NoEdit
            eGrilla.FormateaGrilla(ugBaseABM.DisplayLayout, 0, "Fecha", "Fecha", ref ColVisible, 100, false, HAlign.Center, "", "", Activation.NoEdit, " ", Infragistics.Win.UltraWinGrid.ColumnStyle.Default); //NoEdit
            eGrilla.FormateaGrilla(ugBaseABM.DisplayLayout, 0, "DescripcionTipo", "Tipo", ref ColVisible, 120, false, HAlign.Center, "", "", Activation.NoEdit, " ", Infragistics.Win.UltraWinGrid.ColumnStyle.Default); //NoEdit
            eGrilla.FormateaGrilla(ugBaseABM.DisplayLayout, 0, "PreMarcado", "Marcado", ref ColVisible, 80, false, HAlign.Default, "", "", Activation.NoEdit, " ", Infragistics.Win.UltraWinGrid.ColumnStyle.Default); //NoEdit  
            // Passes panel 3 and the row count the grid now holds. This runs after DataSource is
            // set, so the count matches the new list.
            CargaBarraSistema(3, eGrilla.CantidadRegistrosParaStatusbar(this.ugBaseABM));

            FiltrosGrilla(new[] { "TipoScripts" });
        }
        /// <summary>
        /// This is async void, so callers such as Agregar or Eliminar get control back at the await
        /// and never wait for the reload. Errors are caught here and shown in a message box. The
        /// wait cursor is restored in finally once GetAll completes or fails.
        /// </summary>
        private async void RecuperaDatosGrillas()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // The parameterless call is paired with the CARGANDODATOS/false call made after
                // the load.
                VisualizaPanelSistema();
                // Replaces the shared list that BuscarSQL, the Consultar button and the version
                // combos all read from.
                CapaEntidades.Entidades.uScripts = await new CapaNegocios.Scripts().GetAll();

                VisualizaPanelSistema(eSBPanels.CARGANDODATOS, false);
                // Re-runs the current filter on the fresh data. If nothing matches, this shows the
                // "No existe registros" message and leaves the grid empty.
                btnConsultarScripts.PerformClick();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally { this.Cursor = Cursors.Default; }
        }
        /// <summary>
        /// Clears the view but not Entidades.uScripts. Each unchecked box disables and clears its
        /// own combo through its CheckedChanged handler. Clearing the type combo also resets the
        /// version filter.
        /// </summary>
        private void RefrescaFiltroGrilla()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                uceAplicativos.Checked = false;
                uceTiposScripts.Checked = false;
                uceVersiones.Checked = false;
                ugBaseABM.DataSource=null;
                CargaBarraSistema(3, eGrilla.CantidadRegistrosParaStatusbar(this.ugBaseABM)); // reinicia barra estado
            }
            catch (Exception x) { MessageBox.Show(x.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information); }
            finally { Cursor.Current = Cursors.Default; }
        }
        protected override void Refrescar()
        {
            RefrescaFiltroGrilla();
        }
        protected override void Agregar()
        {
            // The detail form gets an empty Script and no search text. The grid reloads only when
            // the form closes with OK.
            using (ScriptSistemaDetalle fDetalle = new ScriptSistemaDetalle(new Script(), Enumeraciones.StateForm.Insertar, string.Empty))
            {
                fDetalle.ShowDialog();
                if (fDetalle.DialogResult == DialogResult.OK) { RecuperaDatosGrillas(); } //Todo OK sale y refresca
            }
        }
        protected override void Editar()
        {
            // The selected row and the current search text are handed to the detail form in update
            // mode.
            using (ScriptSistemaDetalle fDetalle = new ScriptSistemaDetalle(eGrilla.FilaSeleccionada<Script>(ref ugBaseABM), Enumeraciones.StateForm.Actualizar, txtBuscarScript.Text))
            {
                fDetalle.ShowDialog();
                if (fDetalle.DialogResult == DialogResult.OK) { RecuperaDatosGrillas(); } //Todo OK sale y refresca
            }
        }
        /// <summary>
        /// The row is identified for deletion by Sistema, Version and TipoScripts. Both the
        /// service's returned text and any exception message end up in
        /// Entidades.uMensajes.Descripcion. An empty value means success; any text is shown as an
        /// error. The reload runs whatever the outcome.
        /// </summary>
        protected override async void Eliminar()
        {
            DialogResult Seleccion = MessageBox.Show("¿Está seguro de eliminar el registro seleccionado?", _tituloMSG, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (Seleccion == DialogResult.Yes)
            {
                Scripts _rScripts = new Scripts();
                var eScript = eGrilla.FilaSeleccionada<Script>(ref ugBaseABM); // Se recuperan datos de la Grilla
                try { CapaEntidades.Entidades.uMensajes.Descripcion = await _rScripts.Eliminar(eScript.Sistema, eScript.Version, eScript.TipoScripts); }
                catch (Exception ex) { CapaEntidades.Entidades.uMensajes.Descripcion = ex.Message; }
                if (string.IsNullOrEmpty(Entidades.uMensajes.Descripcion))
                    MessageBox.Show(string.Format("Eliminacion de Script ({0} - {1}), Exitosa.", eScript.DescripcionTipo, eScript.Version),
                        _tituloMSG, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    MessageBox.Show(CapaEntidades.Entidades.uMensajes.Descripcion, _tituloMSG, MessageBoxButtons.OK, MessageBoxIcon.Error);
                RecuperaDatosGrillas();
            } // Fin verificacion si se desea eliminar
        }
        protected override void Copiar()
        {
            var eScriptACopiar = eGrilla.FilaSeleccionada<Script>(ref ugBaseABM);
            // Builds a new Script, so edits in copy mode do not touch the object behind the grid
            // row. Only the listed fields are carried over; DescripcionTipo and DescripcionSist
            // keep their defaults.
            Script dCopy = new Script
            {
                Sistema = eScriptACopiar.Sistema,
                Version = eScriptACopiar.Version,
                Descripcion = eScriptACopiar.Descripcion,
                Fecha = eScriptACopiar.Fecha,
                ScriptVersion = eScriptACopiar.ScriptVersion,
                TipoScripts = eScriptACopiar.TipoScripts,
                PreMarcado = eScriptACopiar.PreMarcado
            };
            using (ScriptSistemaDetalle fDetalle = new ScriptSistemaDetalle(dCopy, Enumeraciones.StateForm.Copiar, string.Empty))
            {
                fDetalle.ShowDialog();
                if (fDetalle.DialogResult == DialogResult.OK) { RecuperaDatosGrillas(); } //Todo OK sale y refresca
            }
        }
        protected override void ExportSQL()
        {
            var eScript = eGrilla.FilaSeleccionada<Script>(ref ugBaseABM);
            using (ScriptSistemaExportar fSQL = new ScriptSistemaExportar())
            {
                fSQL.ShowDialog();
                if (fSQL.DialogResult == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    try
                    {
                    }
                    catch (Exception x) { MessageBox.Show(x.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information); }
                    finally { this.Cursor = Cursors.Default; }
                }
            }
        }
        /// <summary>
        /// A script matches when its ScriptVersion text contains every word, ignoring case. For
        /// example, "create TABLE" splits into two terms, and both must appear somewhere in the
        /// text. Results are ordered by Version as plain strings, so "1.10" sorts before "1.9",
        /// unlike the Consultar ordering. Empty search text instead resets the filters and clears
        /// the grid.
        /// </summary>
        protected override void BuscarSQL()
        {
            List<Script> Rs = new List<Script>();
            if (!string.IsNullOrEmpty(txtBuscarScript.Text))
            {
                // Trim removes only the outer spaces. Two spaces between words produce an empty
                // term, and IndexOf("") returns 0, so an empty term matches every script.
                var _buscador = txtBuscarScript.Text.Trim().Split(' ');
                if (_buscador.Count() > 1)
                {
                    // 2 to 4 terms have their own case; 5 or more go through the default case.
                    switch (_buscador.Count())
                    {
                        case 2:
                            Rs = CapaEntidades.Entidades.uScripts.Where(x => x.ScriptVersion.IndexOf(_buscador[0], StringComparison.OrdinalIgnoreCase) >= 0
                            && x.ScriptVersion.IndexOf(_buscador[1], StringComparison.OrdinalIgnoreCase) >= 0).OrderBy(x => x.Version).ToList();
                            break;
                        case 3:
                            Rs = CapaEntidades.Entidades.uScripts.Where(x => x.ScriptVersion.IndexOf(_buscador[0], StringComparison.OrdinalIgnoreCase) >= 0
                            && x.ScriptVersion.IndexOf(_buscador[1], StringComparison.OrdinalIgnoreCase) >= 0
                            && x.ScriptVersion.IndexOf(_buscador[2], StringComparison.OrdinalIgnoreCase) >= 0).OrderBy(x => x.Version).ToList();
                            break;
                        case 4:
                            Rs = CapaEntidades.Entidades.uScripts.Where(x => x.ScriptVersion.IndexOf(_buscador[0], StringComparison.OrdinalIgnoreCase) >= 0
                            && x.ScriptVersion.IndexOf(_buscador[1], StringComparison.OrdinalIgnoreCase) >= 0
                            && x.ScriptVersion.IndexOf(_buscador[2], StringComparison.OrdinalIgnoreCase) >= 0
                            && x.ScriptVersion.IndexOf(_buscador[3], StringComparison.OrdinalIgnoreCase) >= 0).OrderBy(x => x.Version).ToList();
                            break;
                        default:
                            Rs = CapaEntidades.Entidades.uScripts.Where(x => _buscador.All(t => x.ScriptVersion.IndexOf(t, StringComparison.OrdinalIgnoreCase) >= 0)).OrderBy(x => x.Version).ToList();
                            break;
                    }
                }
                else
                {
                    // With one word, _buscador holds just that word.
                    Rs = CapaEntidades.Entidades.uScripts.Where(x => x.ScriptVersion.IndexOf(_buscador[0], StringComparison.OrdinalIgnoreCase) >= 0).OrderBy(x => x.Version).ToList();
                }
                // With no matches, the grid keeps its previous contents and only the message
                // appears.
                if (Rs.Count > 0)
                {
                    ugBaseABM.DataSource = Rs;
                    FormatearGrilla();
                }
                else
                {
                    MessageBox.Show("Sin datos disponibles!!!", "ABM de Script.-", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            { RefrescaFiltroGrilla(); }
        }

        private void uceAplicativos_CheckedChanged(object sender, EventArgs e)
        {
            // The combo is usable only while its box is checked. Clearing it on uncheck keeps
            // btnConsultarScripts_Click from applying a stale application.
            cmbAplicativos.Enabled = uceAplicativos.Checked;
            if (!uceAplicativos.Checked) { cmbAplicativos.SelectedIndex = -1; }
        }

        private void uceVersiones_CheckedChanged(object sender, EventArgs e)
        {
            // The Desde and Hasta bounds are enabled and cleared together, so the range filter is
            // either fully on or fully off.
            cmbVersionDesde.Enabled = uceVersiones.Checked;
            cmbVersionHasta.Enabled = uceVersiones.Checked;
            if (!uceVersiones.Checked) { cmbVersionDesde.SelectedIndex = -1; cmbVersionHasta.SelectedIndex = -1; }
        }

        private void uceTiposScripts_CheckedChanged(object sender, EventArgs e)
        {
            cmbTiposScripts.Enabled = uceTiposScripts.Checked;
            // Setting -1 raises cmbTiposScripts_SelectedIndexChanged. With the box now unchecked,
            // that handler runs its reset branch and turns off the version filter.
            if (!uceTiposScripts.Checked) { cmbTiposScripts.SelectedIndex = -1; }
        }

        /// <summary>
        /// A clause is added only when its box is checked and a value is selected. The "1 = 1"
        /// prefix lets every clause start with AND. For example, application 3 with type 2 gives "1
        /// = 1  AND Sistema =  3  AND TipoScripts = '2'", and with nothing checked every row
        /// passes.
        /// </summary>
        private void btnConsultarScripts_Click(object sender, EventArgs e)
        {
            StringBuilder _consulta = new StringBuilder();

            if (uceAplicativos.Checked && cmbAplicativos.SelectedIndex > -1)
            {
                // SelectedValue is cast to int, so the application combo's values must be ints.
                _consulta.AppendFormat(" AND Sistema =  {0} ", (int)cmbAplicativos.SelectedValue);
            }

            if (uceTiposScripts.Checked && cmbTiposScripts.SelectedIndex > -1)
            { _consulta.AppendFormat(" AND TipoScripts = '{0}'", cmbTiposScripts.SelectedValue.ToString()); }

            //Mineria
            Scripts negocios = new Scripts();
            // convertimos nuestra Entidad a DataTable ... en este caso la Entidad es de tipo ObservableCollection
            DataTable dt = negocios.EntidadToDataTable(Entidades.uScripts);

            // DataTable.Select returns rows of dt. Clone copies only the schema, and ImportRow
            // copies each row in sorted order into the new table. The version range (both bounds
            // from the combo text, so an empty combo gives the bound "") and the order go by
            // Scripts.ClaveVersion, so "1.10" falls after "1.9".
            var filteredRows = dt.Select(string.Format("1 = 1 {0}",_consulta.ToString()))
                .Where(row => !uceVersiones.Checked || Scripts.EnRangoVersion(row["Version"].ToString(), cmbVersionDesde.Text, cmbVersionHasta.Text))
                .OrderBy(row => Scripts.ClaveVersion(row["Version"].ToString()));
            DataTable sortedAndFilteredTable = dt.Clone();
            foreach (var row in filteredRows) { sortedAndFilteredTable.ImportRow(row); }

            // An empty result also clears the grid, unlike BuscarSQL, which leaves it unchanged.
            if (sortedAndFilteredTable.Rows.Count != 0)
            {
                ugBaseABM.DataSource = negocios.DataTableToEntidad(sortedAndFilteredTable);
                FormatearGrilla();
            }
            else
            {
                ugBaseABM.DataSource = null;
                MessageBox.Show("No existe registros para la Consulta!!!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void cmbTiposScripts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Versions load only when the change comes from the user and the type filter is on.
            // Every other case falls to the reset branch at the end.
            if (!_Cargando && uceTiposScripts.Checked)
            {
                // Version lists depend on both application and type. Without an application, the
                // type choice is undone below.
                if (uceAplicativos.Checked && cmbAplicativos.SelectedIndex != -1)
                {
                    // With an empty collection nothing changes here, and uceVersiones keeps its
                    // current state.
                    if (Entidades.uScripts.Count > 0)
                    {
                        VisualizaPanelSistema();

                        // Sorted descending by the Version string, so index 0 holds the highest
                        // string. For example, "2.0" comes before "10.0".
                        var cVersion = Entidades.uScripts.Where(p => p.Sistema == (int)cmbAplicativos.SelectedValue
                                && p.TipoScripts == Convert.ToInt32(cmbTiposScripts.SelectedValue)).OrderByDescending(x => x.Version).ToList();
                        cmbVersionDesde.DataSource = cVersion;
                        if (cmbVersionDesde.DataSource != null && cmbVersionDesde.Items.Count > 0)
                        {
                            cmbVersionDesde.DisplayMember = "Version";
                            cmbVersionDesde.ValueMember = "Version";
                            // Defaults the lower bound to the first, highest-string version.
                            cmbVersionDesde.SelectedIndex = 0;
                        }
                        else { cmbVersionDesde.Enabled = false; }

                        // For the Internos and Sistema types, both combos get the same list
                        // instance. Other types get a separately built list with the same filter
                        // and order.
                        if (Convert.ToInt32(cmbTiposScripts.SelectedValue) == (int)Enumeraciones.TipoScript.Internos || Convert.ToInt32(cmbTiposScripts.SelectedValue) == (int)Enumeraciones.TipoScript.Sistema)
                            cmbVersionHasta.DataSource = cVersion;
                        else
                        {
                            //
                            // Cualquier otro tipo
                            //
                            var cVersionHasta = Entidades.uScripts.Where(p => p.Sistema == (int)cmbAplicativos.SelectedValue
                                && p.TipoScripts == Convert.ToInt32(cmbTiposScripts.SelectedValue)).OrderByDescending(x => x.Version).ToList();
                            cmbVersionHasta.DataSource = cVersionHasta;
                        }

                        if (cmbVersionHasta.DataSource != null && cmbVersionHasta.Items.Count > 0)
                        {
                            cmbVersionHasta.DisplayMember = "Version";
                            cmbVersionHasta.ValueMember = "Version";
                            // The upper bound also starts at index 0, so by default both bounds
                            // are the same version.
                            cmbVersionHasta.SelectedIndex = 0;
                        }
                        else { cmbVersionHasta.Enabled = false; }

                        // The version check box becomes usable only after both lists have been
                        // loaded.
                        uceVersiones.Enabled = true;
                        VisualizaPanelSistema(eSBPanels.CARGANDODATOS, false);
                    }
                }
                else
                {
                    MessageBox.Show("Debe seleccionar un Aplicativo !!!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // _Cargando is set while the type is cleared, so the SelectedIndexChanged
                    // raised here runs the reset branch instead of prompting again.
                    _Cargando = true;
                    cmbTiposScripts.SelectedIndex = -1;
                    uceTiposScripts.Checked = false;
                    _Cargando = false;
                    uceAplicativos.Focus();
                }
            }
            else
            {
                // This runs for code-driven changes under _Cargando, when the type box is
                // unchecked, and on every user change made while it is unchecked.
                uceVersiones.Enabled = false;
                uceVersiones.Checked = false;
                cmbVersionDesde.SelectedIndex = -1;
                cmbVersionHasta.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// These combos are not DropDownList, so the user can type a version. Leaving the combo
        /// blank puts back the first item; the typed text is what btnConsultarScripts_Click passes
        /// as the bound.
        /// </summary>
        private void cmbVersionDesde_Leave(object sender, EventArgs e)
        {
            if (cmbVersionDesde.Text == "" && cmbVersionDesde.Items.Count > 0)
                cmbVersionDesde.SelectedIndex = 0;
        }
        private void cmbVersionHasta_Leave(object sender, EventArgs e)
        {
            // Same rule as the Desde combo. A blank upper bound falls back to index 0 when the
            // list has items.
            if (cmbVersionHasta.Text == "" && cmbVersionHasta.Items.Count > 0)
                cmbVersionHasta.SelectedIndex = 0;
        }

        /// <summary>
        /// Disposes components when it is set, then lets the base form release its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the filter controls and wires their events. All four filter combos start
        /// disabled until their check boxes enable them. The type and application combos are
        /// DropDownList, while the two version combos accept typed text.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScriptSistemaABM));
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.cmbVersionDesde = new System.Windows.Forms.ComboBox();
            this.cmbVersionHasta = new System.Windows.Forms.ComboBox();
            this.cmbTiposScripts = new System.Windows.Forms.ComboBox();
            this.uceVersiones = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceTiposScripts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnConsultarScripts = new System.Windows.Forms.Button();
            this.uceAplicativos = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cmbAplicativos = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.usbBaseABM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugBaseABM)).BeginInit();
            this.utpFiltroBaseABM.ClientArea.SuspendLayout();
            this.utpFiltroBaseABM.SuspendLayout();
            this.Gpbx_DatosDestino.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceVersiones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceTiposScripts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceAplicativos)).BeginInit();
            this.SuspendLayout();
            // 
            // usbBaseABM
            // 
            this.usbBaseABM.Location = new System.Drawing.Point(0, 574);
            this.usbBaseABM.Size = new System.Drawing.Size(913, 26);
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
            this.ugBaseABM.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugBaseABM.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugBaseABM.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugBaseABM.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugBaseABM.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.ugBaseABM.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugBaseABM.DisplayLayout.Override.CellAppearance = appearance5;
            this.ugBaseABM.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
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
            this.ugBaseABM.Size = new System.Drawing.Size(913, 416);
            this.ugBaseABM.TabIndex = 0;
            // 
            // utpFiltroBaseABM
            // 
            this.utpFiltroBaseABM.Size = new System.Drawing.Size(913, 78);
            this.utpFiltroBaseABM.TabIndex = 0;
            // 
            // Gpbx_DatosDestino
            // 
            this.Gpbx_DatosDestino.Controls.Add(this.uceAplicativos);
            this.Gpbx_DatosDestino.Controls.Add(this.cmbAplicativos);
            this.Gpbx_DatosDestino.Controls.Add(this.btnConsultarScripts);
            this.Gpbx_DatosDestino.Controls.Add(this.uceTiposScripts);
            this.Gpbx_DatosDestino.Controls.Add(this.uceVersiones);
            this.Gpbx_DatosDestino.Controls.Add(this.cmbTiposScripts);
            this.Gpbx_DatosDestino.Controls.Add(this.cmbVersionHasta);
            this.Gpbx_DatosDestino.Controls.Add(this.cmbVersionDesde);
            this.Gpbx_DatosDestino.Size = new System.Drawing.Size(898, 65);
            this.Gpbx_DatosDestino.TabIndex = 0;
            // 
            // sptBaseABM
            // 
            this.sptBaseABM.Location = new System.Drawing.Point(0, 142);
            this.sptBaseABM.MinSize = 26;
            this.sptBaseABM.RestoreExtent = 78;
            this.sptBaseABM.Size = new System.Drawing.Size(913, 16);
            this.sptBaseABM.TabIndex = 1;
            // 
            // cmbVersionDesde
            // 
            this.cmbVersionDesde.Enabled = false;
            this.cmbVersionDesde.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbVersionDesde.FormattingEnabled = true;
            this.cmbVersionDesde.Location = new System.Drawing.Point(517, 24);
            this.cmbVersionDesde.Name = "cmbVersionDesde";
            this.cmbVersionDesde.Size = new System.Drawing.Size(117, 24);
            this.cmbVersionDesde.TabIndex = 5;
            this.cmbVersionDesde.Leave += new System.EventHandler(this.cmbVersionDesde_Leave);
            // 
            // cmbVersionHasta
            // 
            this.cmbVersionHasta.Enabled = false;
            this.cmbVersionHasta.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbVersionHasta.FormattingEnabled = true;
            this.cmbVersionHasta.Location = new System.Drawing.Point(640, 24);
            this.cmbVersionHasta.Name = "cmbVersionHasta";
            this.cmbVersionHasta.Size = new System.Drawing.Size(117, 24);
            this.cmbVersionHasta.TabIndex = 6;
            this.cmbVersionHasta.Leave += new System.EventHandler(this.cmbVersionHasta_Leave);
            // 
            // cmbTiposScripts
            // 
            this.cmbTiposScripts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTiposScripts.Enabled = false;
            this.cmbTiposScripts.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTiposScripts.FormattingEnabled = true;
            this.cmbTiposScripts.Location = new System.Drawing.Point(296, 24);
            this.cmbTiposScripts.Name = "cmbTiposScripts";
            this.cmbTiposScripts.Size = new System.Drawing.Size(144, 24);
            this.cmbTiposScripts.TabIndex = 3;
            this.cmbTiposScripts.SelectedIndexChanged += new System.EventHandler(this.cmbTiposScripts_SelectedIndexChanged);
            // 
            // uceVersiones
            // 
            appearance10.FontData.BoldAsString = "False";
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.uceVersiones.Appearance = appearance10;
            this.uceVersiones.AutoSize = true;
            this.uceVersiones.Location = new System.Drawing.Point(446, 26);
            this.uceVersiones.Name = "uceVersiones";
            this.uceVersiones.Size = new System.Drawing.Size(65, 21);
            this.uceVersiones.TabIndex = 4;
            this.uceVersiones.Text = "Versión";
            this.uceVersiones.CheckedChanged += new System.EventHandler(this.uceVersiones_CheckedChanged);
            // 
            // uceTiposScripts
            // 
            appearance11.FontData.BoldAsString = "False";
            appearance11.ForeColor = System.Drawing.Color.Black;
            this.uceTiposScripts.Appearance = appearance11;
            this.uceTiposScripts.AutoSize = true;
            this.uceTiposScripts.Location = new System.Drawing.Point(243, 26);
            this.uceTiposScripts.Name = "uceTiposScripts";
            this.uceTiposScripts.Size = new System.Drawing.Size(47, 21);
            this.uceTiposScripts.TabIndex = 2;
            this.uceTiposScripts.Text = "Tipo";
            this.uceTiposScripts.CheckedChanged += new System.EventHandler(this.uceTiposScripts_CheckedChanged);
            // 
            // btnConsultarScripts
            // 
            this.btnConsultarScripts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConsultarScripts.BackColor = System.Drawing.Color.LightGray;
            this.btnConsultarScripts.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConsultarScripts.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnConsultarScripts.Image = ((System.Drawing.Image)(resources.GetObject("btnConsultarScripts.Image")));
            this.btnConsultarScripts.Location = new System.Drawing.Point(762, 16);
            this.btnConsultarScripts.Name = "btnConsultarScripts";
            this.btnConsultarScripts.Size = new System.Drawing.Size(130, 39);
            this.btnConsultarScripts.TabIndex = 10;
            this.btnConsultarScripts.Text = "Consultar";
            this.btnConsultarScripts.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnConsultarScripts.UseVisualStyleBackColor = false;
            this.btnConsultarScripts.Click += new System.EventHandler(this.btnConsultarScripts_Click);
            // 
            // uceAplicativos
            // 
            appearance12.FontData.BoldAsString = "False";
            appearance12.ForeColor = System.Drawing.Color.Black;
            this.uceAplicativos.Appearance = appearance12;
            this.uceAplicativos.AutoSize = true;
            this.uceAplicativos.Location = new System.Drawing.Point(12, 26);
            this.uceAplicativos.Name = "uceAplicativos";
            this.uceAplicativos.Size = new System.Drawing.Size(78, 21);
            this.uceAplicativos.TabIndex = 0;
            this.uceAplicativos.Text = "Aplicativo";
            this.uceAplicativos.CheckedChanged += new System.EventHandler(this.uceAplicativos_CheckedChanged);
            // 
            // cmbAplicativos
            // 
            this.cmbAplicativos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAplicativos.Enabled = false;
            this.cmbAplicativos.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAplicativos.FormattingEnabled = true;
            this.cmbAplicativos.Location = new System.Drawing.Point(96, 24);
            this.cmbAplicativos.Name = "cmbAplicativos";
            this.cmbAplicativos.Size = new System.Drawing.Size(141, 24);
            this.cmbAplicativos.TabIndex = 1;
            // 
            // ScriptSistemaABM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(913, 600);
            this.Name = "ScriptSistemaABM";
            this.Text = "ScriptSistemaABM";
            ((System.ComponentModel.ISupportInitialize)(this.usbBaseABM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugBaseABM)).EndInit();
            this.utpFiltroBaseABM.ClientArea.ResumeLayout(false);
            this.utpFiltroBaseABM.ResumeLayout(false);
            this.Gpbx_DatosDestino.ResumeLayout(false);
            this.Gpbx_DatosDestino.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceVersiones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceTiposScripts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceAplicativos)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
