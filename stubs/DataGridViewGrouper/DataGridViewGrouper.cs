// Sustituto del agrupador Subro.Controls.DataGridViewGrouper, escrito a partir de sus llamadas en
// Backups.cs: muestra las filas de un DataGridView bajo una banda de encabezado por cada valor de una
// columna, con el color que decide el evento DisplayGroup.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Subro.Controls
{
    public class GroupDisplayEventArgs : EventArgs
    {
        internal GroupDisplayEventArgs(object valor) { Valor = valor; }
        internal object Valor { get; }
        public Color BackColor { get; set; } = Color.LightGray;
    }

    public class GroupingOptions
    {
        public bool ShowGroupName { get; set; } = true;
        public SortOrder GroupSortOrder { get; set; } = SortOrder.Ascending;
    }

    public class DataGridViewGrouper
    {
        private const int AltoEncabezado = 22;
        private readonly DataGridView _grilla;
        private string _columna;

        public event EventHandler<GroupDisplayEventArgs> DisplayGroup;

        public DataGridViewGrouper() { }

        public DataGridViewGrouper(DataGridView grilla)
        {
            _grilla = grilla;
            _grilla.CellPainting += AlPintarCelda;
            _grilla.RowPostPaint += AlPintarFila;
            _grilla.DataBindingComplete += (s, e) => Marcar();
            _grilla.Sorted += (s, e) => Marcar();
        }

        public GroupingOptions Options { get; } = new GroupingOptions();

        public void SetGroupOn(string columna)
        {
            _columna = columna;
            if (Options.GroupSortOrder != SortOrder.None && _grilla.DataSource != null)
                _grilla.Sort(_grilla.Columns[columna], Options.GroupSortOrder == SortOrder.Descending
                    ? System.ComponentModel.ListSortDirection.Descending : System.ComponentModel.ListSortDirection.Ascending);
            Marcar();
        }

        public void RemoveGrouping()
        {
            _columna = null;
            Marcar();
        }

        private bool EmpiezaGrupo(int fila) =>
            _columna != null && _grilla.Columns.Contains(_columna) && !_grilla.Rows[fila].IsNewRow
            && (fila == 0 || !Equals(_grilla.Rows[fila].Cells[_columna].Value, _grilla.Rows[fila - 1].Cells[_columna].Value));

        /// <summary>La primera fila de cada grupo se agranda para dejar lugar a su encabezado.</summary>
        private void Marcar()
        {
            foreach (DataGridViewRow fila in _grilla.Rows)
                fila.Height = _grilla.RowTemplate.Height + (EmpiezaGrupo(fila.Index) ? AltoEncabezado : 0);
        }

        /// <summary>
        /// Las celdas de la primera fila de cada grupo se pintan debajo del encabezado (Mono no respeta el
        /// relleno de la celda).
        /// </summary>
        private void AlPintarCelda(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !EmpiezaGrupo(e.RowIndex)) return;
            bool seleccionada = (e.State & DataGridViewElementStates.Selected) != 0;
            using (Brush fondo = new SolidBrush(seleccionada ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor))
                e.Graphics.FillRectangle(fondo, e.CellBounds);
            e.Paint(e.ClipBounds, DataGridViewPaintParts.Border);
            Rectangle celda = Rectangle.FromLTRB(e.CellBounds.Left, e.CellBounds.Top + AltoEncabezado, e.CellBounds.Right, e.CellBounds.Bottom);
            TextRenderer.DrawText(e.Graphics, Convert.ToString(e.FormattedValue), e.CellStyle.Font, celda,
                seleccionada ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            e.Handled = true;
        }

        private void AlPintarFila(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (!EmpiezaGrupo(e.RowIndex)) return;
            object valor = _grilla.Rows[e.RowIndex].Cells[_columna].Value;
            GroupDisplayEventArgs args = new GroupDisplayEventArgs(valor);
            DisplayGroup?.Invoke(this, args);
            Rectangle banda = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, e.RowBounds.Width, AltoEncabezado);
            using (Brush fondo = new SolidBrush(args.BackColor))
                e.Graphics.FillRectangle(fondo, banda);
            string texto = Options.ShowGroupName ? $"{_grilla.Columns[_columna].HeaderText}: {valor}" : Convert.ToString(valor);
            using (Font negrita = new Font(_grilla.Font, FontStyle.Bold))
                TextRenderer.DrawText(e.Graphics, texto, negrita, banda, Color.Black, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }
}
