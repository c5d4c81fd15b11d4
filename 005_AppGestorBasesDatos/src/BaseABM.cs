/*
 * Base form for list screens. Its public methods let a derived screen set the title and logo, show
 * or hide the filter area, the copy button, the export items, the search box and status panels,
 * and write status text. Toolbar clicks go to empty virtual actions that the derived screen
 * overrides. Excel export is built in: it reads the grid's first band and reports success or
 * failure in message boxes captioned with _tituloMSG.
 */
using System;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace App_GestorBasesDatos
{
    /// <summary>
    /// Base de las pantallas de lista (ABM): título y logo, barra de herramientas cuyos botones llaman a
    /// los métodos virtuales que cada pantalla redefine, panel de filtro, grilla y barra de estado.
    /// </summary>
    public partial class BaseABM : Form
    {
        /// <summary>
        /// Paneles de la barra de estado del sistema.
        /// </summary>
        public enum eSBPanels
        {
            /// <summary>
            /// The value is the index into usbBaseABM.Panels; panel 0 holds the loading text and
            /// starts hidden.
            /// </summary>
            CARGANDODATOS = 0
        }

        /// <summary>
        /// Caption for every message box this form shows; it stays empty until something assigns
        /// it.
        /// </summary>
        public string _tituloMSG = string.Empty;
        /// <summary>
        /// Used only by FiltrosGrilla.
        /// </summary>
        private readonly Grillas eGrilla = new Grillas();

        public BaseABM()
        {
            // Must run first: it creates txtBuscarScript, whose width the next line reads.
            this.InitializeComponent();
            // Mono da al cuadro de búsqueda el ancho de su texto: vacío, no se vería ni tomaría el foco.
            this.txtBuscarScript.TextBox.MinimumSize = new System.Drawing.Size(this.txtBuscarScript.Width, 0);
        }

        #region Metodos Públicos

        public void TituloFormulario(string mTitulo)
        {
            this.lblTituloFormulario.Text = mTitulo;
        }

        /// <summary>
        /// El índice sigue a Enumeraciones.Formularios.
        /// </summary>
        public void LogosFormularios(int idImagen)
        {
            // imlBaseABM holds 12 images, so valid ids are 0 to 11; the ImageList indexer throws
            // ArgumentOutOfRangeException outside that range.
            this.pcbImagenFormulario.Image = this.imlBaseABM.Images[idImagen];
        }

        public void FiltroFormulario(bool visible = true)
        {
            this.utpFiltroBaseABM.Visible = visible;
            // The splitter is hidden together with the panel so no bare drag bar remains above the
            // grid.
            this.sptBaseABM.Visible = visible;
        }

        public void VisualizaCopia(bool visible = true)
        {
            this.tsbCopiar.Visible = visible;
        }

        public void VisualizaExportacion(bool excel, bool delimitado, bool restore, bool sql)
        {
            this.tsmExportarExcel.Visible = excel;
            this.tsmExportarDelimitado.Visible = delimitado;
            this.tsmExportarRestore.Visible = restore;
            this.tsmExportarSQL.Visible = sql;
            // The drop-down stays visible while at least one item is. For example, (false, false,
            // false, true) shows it with only the SQL entry.
            this.tsbExportar.Visible = excel || delimitado || restore || sql;
        }

        public void VisualizaBuscarScript(bool visible = true)
        {
            this.txtBuscarScript.Visible = visible;
            this.tsbBuscarScript.Visible = visible;
        }

        public void VisualizaPanelSistema(eSBPanels panel = eSBPanels.CARGANDODATOS, bool visible = true)
        {
            // Refresh repaints the bar at once instead of waiting for the message loop.
            this.usbBaseABM.Panels[(int)panel].Visible = visible;
            this.usbBaseABM.Refresh();
        }

        public void CargaBarraSistema(int orden, string texto)
        {
            // orden indexes the four status panels (0 to 3). Panel 1 stretches to fill the bar,
            // and panels 2 and 3 size automatically.
            this.usbBaseABM.Panels[orden].Text = texto;
            this.usbBaseABM.Refresh();
        }

        public void FiltrosGrilla(string[] columnas)
        {
            // The grid field is passed by ref, so the helper can replace the reference itself.
            this.eGrilla.AgregarFiltroEnLinea(ref this.ugBaseABM, columnas);
        }

        #endregion

        #region Acciones que redefine cada pantalla

        /// <summary>
        /// Each default does nothing, so a toolbar button has no effect on screens that don't
        /// override its action.
        /// </summary>
        protected virtual void Agregar() { }
        protected virtual void Editar() { }
        protected virtual void Copiar() { }
        protected virtual void Eliminar() { }
        protected virtual void Refrescar() { }
        protected virtual void ExportSQL() { }
        protected virtual void BuscarSQL() { }

        #endregion

        #region Eventos Barra de Herramientas

        private void tsbAgregar_Click(object sender, EventArgs e) => this.Agregar();
        private void tsbEditar_Click(object sender, EventArgs e) => this.Editar();
        private void tsbCopiar_Click(object sender, EventArgs e) => this.Copiar();
        private void tsbEliminar_Click(object sender, EventArgs e) => this.Eliminar();
        private void tsbRefrescar_Click(object sender, EventArgs e) => this.Refrescar();
        private void tsmExportarSQL_Click(object sender, EventArgs e) => this.ExportSQL();
        private void tsbBuscarScript_Click(object sender, EventArgs e) => this.BuscarSQL();
        private void tsbCerrar_Click(object sender, EventArgs e) => this.Close();

        /// <summary>
        /// Exporta las filas y columnas visibles de la grilla, en el orden en que se muestran, a una
        /// planilla XML que abren Excel y LibreOffice.
        /// </summary>
        private void tsmExportarExcel_Click(object sender, EventArgs e)
        {
            // The default name is the title with leading and trailing dots, dashes and spaces
            // removed: "Bases..." becomes "Bases.xls".
            using (SaveFileDialog dialogo = new SaveFileDialog { Filter = "Planilla Excel (*.xls)|*.xls", FileName = this.lblTituloFormulario.Text.Trim('.', '-', ' ') + ".xls" })
            {
                if (dialogo.ShowDialog(this) != DialogResult.OK)
                    return;
                try
                {
                    // Only band 0 is read, so child bands are left out. Hidden columns are
                    // skipped, and column order follows VisiblePosition as the user sees it.
                    var columnas = this.ugBaseABM.DisplayLayout.Bands[0].Columns.Where(c => !c.Hidden).OrderBy(c => c.Header.VisiblePosition).ToList();
                    // Every cell is written with type String, so numbers and dates arrive in the
                    // sheet as text.
                    StringBuilder planilla = new StringBuilder("<?xml version=\"1.0\"?>\n<?mso-application progid=\"Excel.Sheet\"?>\n")
                        .Append("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">\n")
                        .Append("<Worksheet ss:Name=\"Datos\"><Table>\n<Row>");
                    foreach (UltraGridColumn columna in columnas)
                        planilla.Append("<Cell><Data ss:Type=\"String\">").Append(SecurityElement.Escape(columna.Header.Caption)).Append("</Data></Cell>");
                    planilla.Append("</Row>\n");
                    // Rows removed by the grid filter are skipped; only the top-level rows
                    // collection is walked.
                    foreach (UltraGridRow fila in this.ugBaseABM.Rows.Where(f => !f.IsFilteredOut))
                    {
                        planilla.Append("<Row>");
                        foreach (UltraGridColumn columna in columnas)
                            planilla.Append("<Cell><Data ss:Type=\"String\">").Append(SecurityElement.Escape(Convert.ToString(fila.Cells[columna.Key].Value))).Append("</Data></Cell>");
                        planilla.Append("</Row>\n");
                    }
                    planilla.Append("</Table></Worksheet></Workbook>\n");
                    // Encoding.UTF8 writes a byte order mark first, and an existing file at that
                    // path is overwritten.
                    File.WriteAllText(dialogo.FileName, planilla.ToString(), Encoding.UTF8);
                    MessageBox.Show("Exportación finalizada.", this._tituloMSG, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    // Errors from reading the grid or writing the file end here as a message and
                    // are not rethrown.
                    MessageBox.Show(ex.Message, this._tituloMSG, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #endregion
    }
}
