using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace App_GestorBasesDatos
{
    /// <summary>
    /// Formato, filtros y lectura de las grillas de los formularios.
    /// </summary>
    public class Grillas
    {
        #region Metodos Públicos

        public void OcultaTodasLasColumnas(UltraGridBand banda)
        {
            foreach (UltraGridColumn columna in banda.Columns)
                columna.Hidden = true;
        }

        /// <summary>
        /// Muestra la columna con su título, ancho y formato; la posición visible avanza en uno por
        /// cada columna formateada, así el orden de las llamadas es el orden de las columnas.
        /// </summary>
        public void FormateaGrilla(UltraGridLayout layout, int band, string columnKey, string caption, ref int visiblePosition, int width,
            bool merge = false, HAlign hAlign = HAlign.Default, string format = "", string mask = "",
            Activation activation = Activation.ActivateOnly, string nullText = " ", ColumnStyle style = ColumnStyle.Default)
        {
            UltraGridColumn columna = layout.Bands[band].Columns[columnKey];
            columna.Hidden = false;
            columna.Header.Caption = caption;
            columna.Header.VisiblePosition = visiblePosition++;
            columna.Width = width;
            columna.MergedCellStyle = merge ? MergedCellStyle.Always : MergedCellStyle.Never;
            if (hAlign != HAlign.Default)
                columna.CellAppearance.TextHAlignAsString = hAlign.ToString();
            columna.Format = format;
            columna.MaskInput = mask;
            columna.CellActivation = activation;
            columna.NullText = nullText;
            if (columna.Style != style)
                columna.Style = style;
        }

        public string CantidadRegistrosParaStatusbar(UltraGrid grilla)
        {
            return string.Format("Registros: {0}", grilla.Rows.FilteredInRowCount);
        }

        public string CantidadScriptParaStatusbar(UltraGrid grilla)
        {
            return string.Format("Script's: {0}", grilla.Rows.FilteredInRowCount);
        }

        /// <summary>
        /// El objeto de la fila activa, o el valor por defecto de T cuando no hay fila.
        /// </summary>
        public T FilaSeleccionada<T>(ref UltraGrid grilla)
        {
            return grilla.ActiveRow == null ? default(T) : (T)grilla.ActiveRow.ListObject;
        }

        /// <summary>
        /// Fila de filtro "contiene" sobre las columnas dadas.
        /// </summary>
        public void AgregarFiltroEnLinea(ref UltraGrid grilla, string[] columnas)
        {
            foreach (string columna in columnas)
                grilla.DisplayLayout.Bands[0].Columns[columna].AllowRowFiltering = DefaultableBoolean.True;
        }

        #endregion
    }
}
