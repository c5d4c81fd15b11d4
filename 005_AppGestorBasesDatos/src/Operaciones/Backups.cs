/*
 * Lets a user log in to a database server and browse it: a grid of its databases, then for one
 * chosen database a grouped detail view, its modules, its tables with row counts, and the columns
 * of a chosen table or the tables that contain a searched field name. OnLoad runs the login
 * dialog; on acceptance it keeps the connection, builds the GestorServidores that every later load
 * calls, and fills the database grid through the same handler as the refresh picture. The Ver
 * button in a database row stores that name in _basedatos and loads detail, modules and tables.
 * The table Ver button and the field search both read _basedatos, so they always act on the last
 * database opened that way. All loaders share one pattern: wait cursor, bind the data source,
 * format and filter only when rows came back, show any exception in a message box, and restore the
 * cursor in finally.
 */
using System;
using System.CodeDom;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CapaNegocios;
using CapaEntidades;
using CapaSeguridad;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.Misc;
using System.Linq;
using Infragistics.Excel.Serialization;
using Infragistics.Documents.Excel;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinGrid.DocumentExport;

namespace App_GestorBasesDatos.Operaciones
{
    public partial class Backups : BaseForm
    {
        /// <summary>
        /// Shared grid helper used to hide all columns of a band, reveal and format chosen ones,
        /// and add inline filter rows.
        /// </summary>
        Grillas eGrilla = new Grillas();
        /// <summary>
        /// Assigned only after an accepted login that returned a connection; every data load below
        /// goes through it.
        /// </summary>
        GestorServidores _GServidor;
        /// <summary>
        /// Replaced by a new instance bound to dgvDatosBase each time a database detail is loaded.
        /// </summary>
        Subro.Controls.DataGridViewGrouper gruposDatosBase = new Subro.Controls.DataGridViewGrouper();

        /// <summary>
        /// Connection from the login dialog, passed to every server call and to the processes
        /// dialog.
        /// </summary>
        Conexion _eConexion;
        /// <summary>
        /// Name of the database last opened with its Ver button; empty until the first one, and
        /// table and field lookups use it.
        /// </summary>
        string _basedatos = string.Empty;
        public Backups()
        {
            InitializeComponent();
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try 
            {
                // The form stays hidden and fully transparent while the modal login dialog is up,
                // so only the dialog is seen; an accepted login shows it again.
                this.TituloFormulario("Backup de Bases de Datos.- ");
                this.LogosFormularios((int)Enumeraciones.Formularios._Backup);

                try
                {
                   
                    this.Visible = false;
                    Opacity = 0.0d;
                    using (LogueoBasesDatos logueoBD = new LogueoBasesDatos())
                    {
                        logueoBD.ShowInTaskbar = false;
                        logueoBD.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                        logueoBD.ShowDialog();
                        // Only an Ok state reveals the form; any other outcome closes it before
                        // any data is loaded.
                        if (logueoBD._StateForm == Enumeraciones.StateForm.Ok)
                        {
                            this.Visible = true;
                            Opacity = 1;
                            // With an Ok state but no connection the form is shown empty and no
                            // data is loaded.
                            if (logueoBD._conexion != null)
                            {
                                this._eConexion = logueoBD._conexion;
                                this._GServidor = new GestorServidores(this._eConexion);
      
                                this.CargaStatusBarFormulario(logueoBD._conexion);
                                // Calls the refresh handler directly so the first load and a
                                // manual refresh follow exactly the same path.
                                this.pcbRefreshDB_Click(this.pcbRefreshDB, e);
                            }
                        }
                        else
                        {
                            this.Close();
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (System.Exception ep)
            {   
                MessageBox.Show(ep.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Colours every group header row of the detail grid light blue; it is subscribed each time
        /// a detail load builds a new grouper.
        /// </summary>
        public void grouper_DisplayGroup(object sender, Subro.Controls.GroupDisplayEventArgs e)
        {
            e.BackColor = Color.LightBlue;
        }
        /// <summary>
        /// Hides every column of band 0, then shows Ver as a button, name and CompatibilityLevel in
        /// that order; the position counter goes by ref so the helper can update it between calls.
        /// </summary>
        private void FormatearGrilla()
        {
            this.eGrilla.OcultaTodasLasColumnas(this.ugDetalleBases.DisplayLayout.Bands[0]);
            int intvisiblePosition = 1;

            ///FormateaGrilla(Layout, band, ColumnName, Caption, visiblePosition, width, merge, hAlign, format, mask, activation, nullText, Style)
            this.eGrilla.FormateaGrilla(this.ugDetalleBases.DisplayLayout, 0, "Ver", "Ver", ref intvisiblePosition, 35, false, Infragistics.Win.HAlign.Center, "", "", Infragistics.Win.UltraWinGrid.Activation.ActivateOnly, " ", Infragistics.Win.UltraWinGrid.ColumnStyle.Button);
            this.eGrilla.FormateaGrilla(this.ugDetalleBases.DisplayLayout, 0, "name", "Base de Datos", ref intvisiblePosition, 230, false, Infragistics.Win.HAlign.Default, "", "", Infragistics.Win.UltraWinGrid.Activation.ActivateOnly, " ");
            this.eGrilla.FormateaGrilla(this.ugDetalleBases.DisplayLayout, 0, "CompatibilityLevel", "Compatibilidad", ref intvisiblePosition, 110, false, Infragistics.Win.HAlign.Center, "", "", Infragistics.Win.UltraWinGrid.Activation.ActivateOnly, " ");
            // Shows in status slot 6 how many rows pass the grid's current filters, not the total
            // bound.
            this.CargaMensajeProceso(string.Format("Bases de Datos.: {0}", this.ugDetalleBases.Rows.FilteredInRowCount.ToString()), true, 6);
        }
        /// <summary>
        /// Same hide-then-reveal pattern for the modules grid: category, description and the Valor
        /// column shown as Act.
        /// </summary>
        private void FormatearGrillaModulos()
        {
            this.eGrilla.OcultaTodasLasColumnas(this.ugModulosBases.DisplayLayout.Bands[0]);
            int intvisiblePosition = 1;
            this.eGrilla.FormateaGrilla(this.ugModulosBases.DisplayLayout, 0, "Categoria", "Emp.", ref intvisiblePosition, 40, false, Infragistics.Win.HAlign.Center, "", "", Infragistics.Win.UltraWinGrid.Activation.ActivateOnly, " ");
            this.eGrilla.FormateaGrilla(this.ugModulosBases.DisplayLayout, 0, "Descripcion", "Descripción", ref intvisiblePosition, 275, false, Infragistics.Win.HAlign.Default, "", "", Infragistics.Win.UltraWinGrid.Activation.ActivateOnly, " ");
            this.eGrilla.FormateaGrilla(this.ugModulosBases.DisplayLayout, 0, "Valor", "Act", ref intvisiblePosition, 40, false, Infragistics.Win.HAlign.Default, "", "", Infragistics.Win.UltraWinGrid.Activation.ActivateOnly, " ");
        }
        /// <summary>
        /// Formats the tables grid: Ver button, table description, and Valor shown right-aligned as
        /// the record count.
        /// </summary>
        private void FormatearGrillaTablas()
        {
            this.eGrilla.OcultaTodasLasColumnas(this.ugTablaBases.DisplayLayout.Bands[0]);
            int intvisiblePosition = 1;
            this.eGrilla.FormateaGrilla(this.ugTablaBases.DisplayLayout, 0, "Ver", "Ver", ref intvisiblePosition, 35, false, Infragistics.Win.HAlign.Center, "", "", Infragistics.Win.UltraWinGrid.Activation.ActivateOnly, " ", Infragistics.Win.UltraWinGrid.ColumnStyle.Button);
            this.eGrilla.FormateaGrilla(this.ugTablaBases.DisplayLayout, 0, "Descripcion", "Descripción", ref intvisiblePosition, 305, false, Infragistics.Win.HAlign.Default, "", "", Infragistics.Win.UltraWinGrid.Activation.ActivateOnly, " ");
            this.eGrilla.FormateaGrilla(this.ugTablaBases.DisplayLayout, 0, "Valor", "Cant.Reg.", ref intvisiblePosition, 75, false, Infragistics.Win.HAlign.Right, "", "", Infragistics.Win.UltraWinGrid.Activation.ActivateOnly, " ");
        }
        /// <summary>
        /// Tabla picks the first column: Campos when listing one table's columns, Tablas when
        /// listing tables found by a field search; the last three columns are the same in both
        /// modes.
        /// </summary>
        private void FormatearGrillaEstructura(bool Tabla)
        {
            this.eGrilla.OcultaTodasLasColumnas(this.ugEstructuraTabla.DisplayLayout.Bands[0]);
            int intvisiblePosition = 1;
            if (Tabla)
                this.eGrilla.FormateaGrilla(this.ugEstructuraTabla.DisplayLayout, 0, "Campos", "Columna", ref intvisiblePosition, 180, false, Infragistics.Win.HAlign.Default, "", "", Infragistics.Win.UltraWinGrid.Activation.ActivateOnly, " ");
            else
                this.eGrilla.FormateaGrilla(this.ugEstructuraTabla.DisplayLayout, 0, "Tablas", "Tablas", ref intvisiblePosition, 180, false, Infragistics.Win.HAlign.Default, "", "", Infragistics.Win.UltraWinGrid.Activation.ActivateOnly, " ");
            
            this.eGrilla.FormateaGrilla(this.ugEstructuraTabla.DisplayLayout, 0, "Tipos", "Tipo", ref intvisiblePosition, 60, false, Infragistics.Win.HAlign.Default, "", "", Infragistics.Win.UltraWinGrid.Activation.ActivateOnly, " ");
            this.eGrilla.FormateaGrilla(this.ugEstructuraTabla.DisplayLayout, 0, "Largos", "Largo", ref intvisiblePosition, 60, false, Infragistics.Win.HAlign.Right, "", "", Infragistics.Win.UltraWinGrid.Activation.ActivateOnly, " ");
            this.eGrilla.FormateaGrilla(this.ugEstructuraTabla.DisplayLayout, 0, "Nulable", "Nulo", ref intvisiblePosition, 40, false, Infragistics.Win.HAlign.Default, "", "", Infragistics.Win.UltraWinGrid.Activation.ActivateOnly, " ");
            
        }
        /// <summary>
        /// These wrappers pass the grid field by ref to the helper and name which columns get the
        /// inline contains filter.
        /// </summary>
        public void FiltrosGrillaModulos(string[] columnasContains)
        {
            this.eGrilla.AgregarFiltroEnLinea(ref this.ugModulosBases, columnasContains);
        }
        public void FiltrosGrillaTablas(string[] columnasContains)
        {
            this.eGrilla.AgregarFiltroEnLinea(ref this.ugTablaBases, columnasContains);
        }
        public void FiltrosGrillaEstructura(string[] columnasContains)
        {
            this.eGrilla.AgregarFiltroEnLinea(ref this.ugEstructuraTabla, columnasContains);
        }
        /// <summary>
        /// Clears the status bar, then writes the server in slot 2 and the authentication mode in
        /// slot 4.
        /// </summary>
        private void CargaStatusBarFormulario(Conexion eConex)
        {
            this.CargaMensajeProceso(string.Empty);

            this.CargaMensajeProceso(eConex.Servidor, true, 2);
            // Round-trips the stored value through its text into the Autenticacion enum for
            // display; Enum.Parse throws ArgumentException if that text is neither a member name
            // nor a number.
            this.CargaMensajeProceso(string.Format("Aut.: {0}", (Enumeraciones.Autenticacion)Enum.Parse(typeof(Enumeraciones.Autenticacion), eConex.Autenticacion.ToString())), true, 4);

        }
        private void CargaDatosGrillaBases()
        {
            string _resultado = string.Empty;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The source is bound before formatting because the formatter works on the columns
                // of the bound band 0.
                this.ugDetalleBases.DataSource = this._GServidor.GetStringBasesDatos(ref _resultado);
                this.FormatearGrilla();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally { Cursor.Current = Cursors.Default; }
        }
        private void OcultaUltraTilePanel()
        {
            foreach (UltraTile oTile in this.utpEstructuraBase.Tiles)
                oTile.SetVisible(false, false);
        }
        private void VisualizaUltraTilePanel(UltraTile uTile, bool estado)
        {
            uTile.Visible = estado;
        }
        /// <summary>
        /// Binds the grouped detail grid and, only if it returned rows, loads modules and tables;
        /// the status message is cleared in finally even after an error.
        /// </summary>
        private void CargaDetalleBaseDatos(string _eBaseDatos)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                this.CargaMensajeProceso("Cargando detalles de la Base de Datos");
                this.dgvDatosBase.DataSource = _GServidor.CargaGrupoBasesDatos(this._eConexion, _eBaseDatos);
                this.dgvDatosBase.Columns["Categoria"].Visible = false;
                this.dgvDatosBase.Columns["Descripcion"].Width = 135;
                this.dgvDatosBase.Columns["Valor"].Width = 222;
                this.dgvDatosBase.AllowUserToAddRows = false;
                // A fresh grouper is bound to the grid on every load; RemoveGrouping clears any
                // earlier grouping before grouping on Categoria, whose own column stays hidden.
                this.gruposDatosBase = new Subro.Controls.DataGridViewGrouper(dgvDatosBase);
                this.gruposDatosBase.RemoveGrouping();
                this.gruposDatosBase.SetGroupOn("Categoria");
                this.gruposDatosBase.DisplayGroup += new System.EventHandler<Subro.Controls.GroupDisplayEventArgs>(this.grouper_DisplayGroup);
                this.gruposDatosBase.Options.ShowGroupName = false;
                this.gruposDatosBase.Options.GroupSortOrder = System.Windows.Forms.SortOrder.None;

                this.dgvDatosBase.RowHeadersVisible = false;
                this.dgvDatosBase.ClearSelection();

                // When the detail is empty the modules and tables grids are cleared, so they never
                // show the previously opened database.
                if (this.dgvDatosBase.Rows.Count > 0)
                {
                    this.CargaMensajeProceso("Cargando Modulos de la Base de Datos");
                    this.CargaModulosBaseDatos(_eBaseDatos);

                    this.CargaMensajeProceso("Cargando Tablas de la Base de Datos");
                    this.CargaTablasBaseDatos(_eBaseDatos);
                }
                else
                {
                    this.ugModulosBases.DataSource = null;
                    this.ugTablaBases.DataSource = null;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally { this.CargaMensajeProceso(string.Empty); Cursor.Current = Cursors.Default; }
        }
        private void CargaTablasBaseDatos(string _eBaseDatos)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                this.ugTablaBases.DataSource = this._GServidor.CargaListaTablasDatos(this._eConexion, _eBaseDatos);
                // Formatting and filters run only when rows exist; an empty result stays bound but
                // unformatted.
                if (this.ugTablaBases.Rows.Count > 0)
                {
                    this.FormatearGrillaTablas();
                    this.FiltrosGrillaTablas(new string[] { "Descripcion" });
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally { Cursor.Current = Cursors.Default; }
        }
        private void CargaModulosBaseDatos(string _eBaseDatos)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // Modules are sorted by Descripcion, and the Modules tab at index 1 is shown only
                // when the list has at least one entry.
                this.ugModulosBases.DataSource = this._GServidor.CargaModuloBasesDatos(this._eConexion, _eBaseDatos).OrderBy(x => x.Descripcion).ToList();
                this.utcDetalleModulos.Tabs[1].Visible = this.ugModulosBases.Rows.Count > 0;
                if (this.ugModulosBases.Rows.Count > 0)
                {
                    this.FormatearGrillaModulos();
                    this.FiltrosGrillaModulos(new string[] { "Descripcion" });
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally { Cursor.Current = Cursors.Default; }
        }
        private void CargaEstructurasTablas(string _eBaseDatos, string _eTablaDatos)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // Label and search box are cleared first, so an empty or failed load leaves both
                // blank; the label is set only when columns come back.
                this.lblTablaVista.Text = string.Empty;
                this.uteCampoTablaBase.Text = string.Empty;
                // A table name with empty search text asks for that table's columns; the field
                // search below uses the opposite combination.
                this.ugEstructuraTabla.DataSource = _GServidor.CargaListaEstructuraTablas(this._eConexion, _eBaseDatos, _eTablaDatos, string.Empty);
                if (this.ugEstructuraTabla.Rows.Count > 0)
                {
                    this.lblTablaVista.Text = string.Format("{0}", _eTablaDatos);
                    this.FormatearGrillaEstructura(true);
                    this.FiltrosGrillaEstructura(new string[] { "Tablas", "Campos" });
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally { Cursor.Current = Cursors.Default; }
        }
        private void OcultaCategoriaGrilla()
        {
            this.dgvDatosBase.Columns["Categoria"].Visible = false;
            // Widens the left tab panel to 400, its designer maximum, so the detail and module
            // grids are readable.
            this.ulpDetalle.Width = 400;
        }
        private void ProcesoRefreshDB()
        {   //Cargo Grilla de Bases de Datos instaladas en el Servidor conectado
            this.CargaDatosGrillaBases();
        }
        private void pcbRefreshDB_Click(object sender, EventArgs e)
        {
            this.ProcesoRefreshDB();
        }
        private void ulgDetalle_ClickCellButton(object sender, CellEventArgs e)
        {
            // Steps run in order: select the Detail tab, hide the tile, record the database name,
            // load it, then show the tile with the name in its caption and widen the left panel.
            this.utcDetalleModulos.Tabs[0].Selected = true;
            this.OcultaUltraTilePanel();
            // Stored before loading so later table clicks and field searches refer to this
            // database.
            this._basedatos = e.Cell.Row.Cells["name"].Value.ToString();
            this.CargaDetalleBaseDatos(this._basedatos);
            this.VisualizaUltraTilePanel(this.ultInformacionBase, true);
            this.ultInformacionBase.Caption = string.Format("Base de Datos - [{0}]", this._basedatos);
            this.OcultaCategoriaGrilla();
        }
        private void ugTablaBases_ClickCellButton(object sender, CellEventArgs e)
        {
            // Collapses the left panel to 40, leaving the table list and structure grid most of
            // the room.
            this.ulpDetalle.Width = 40;
            this.CargaEstructurasTablas(this._basedatos, e.Cell.Row.Cells["Descripcion"].Value.ToString());
        }
        private void ugDetalleBases_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Any ordinary cell click in the database grid hides the detail tile; it is shown
            // again only through a row's Ver button.
            this.OcultaUltraTilePanel();
        }
        private void uteCampoTablaBase_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            // An empty search box just returns focus to it; otherwise the text is sent with an
            // empty table name to list the tables of _basedatos containing that field.
            if (!string.IsNullOrEmpty(this.uteCampoTablaBase.Text))
            {
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    this.ugEstructuraTabla.DataSource = this._GServidor.CargaListaEstructuraTablas(this._eConexion, this._basedatos, string.Empty, this.uteCampoTablaBase.Text);

                    if (this.ugEstructuraTabla.Rows.Count > 0)
                    {
                        this.FormatearGrillaEstructura(false);
                        // In this mode only the Tablas column gets the inline filter.
                        this.FiltrosGrillaEstructura(new string[] { "Tablas" });
                    }
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                finally { Cursor.Current = Cursors.Default; }
            }
            else
            {
                this.uteCampoTablaBase.Select();
            }
        }
        private void btnProcesosBasesDatos_Click(object sender, EventArgs e)
        {
            this.OcultaUltraTilePanel();
            // Opens the processes dialog modally on the same connection, then reloads the database
            // list after it closes so the grid reflects whatever the dialog changed.
            using (BackupsProcesos BDProcesos = new BackupsProcesos(this._eConexion))
            {
                BDProcesos.ShowDialog();
                this.ProcesoRefreshDB();
            }
        }
    }
}
