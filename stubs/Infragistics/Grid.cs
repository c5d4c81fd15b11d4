// Sustituto de Infragistics.Win.UltraWinGrid: grilla enlazada a una lista, un arreglo o un DataTable,
// dibujada con un DataGridView; columnas por clave, celdas que escriben en el objeto enlazado, botones
// en celdas y una fila de filtro "contiene" sobre las columnas que lo permiten.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public delegate void ClickCellEventHandler(object sender, ClickCellEventArgs e);

    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }

    public class ClickCellEventArgs : CellEventArgs
    {
        public ClickCellEventArgs(UltraGridCell cell) : base(cell) { }
    }

    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
    public enum ColumnStyle { Default, Edit, Button, CheckBox }
    public enum RefreshRow { None, FireInitializeRow, ReloadData, RefreshDisplay }
    public enum AllowAddNew { Default, Yes, No }
    public enum CellClickAction { Default, EditAndSelectText, RowSelect, CellSelect }
    public enum HeaderClickAction { Default, Select, SortMulti, SortSingle }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill, None }
    public enum ScrollStyle { Default, Immediate, Deferred }
    public enum ViewStyle { MultiBand, SingleBand }
    public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy }
    public enum UpdateMode { OnRowChange, OnCellChange, OnUpdate }
    public enum ButtonDisplayStyle { OnMouseEnter, Always }
    public enum MergedCellStyle { Default, Never, Always }

    public class ColumnHeader
    {
        private readonly UltraGridColumn _columna;
        private string _caption;
        private int _posicion = -1;
        internal ColumnHeader(UltraGridColumn columna) { _columna = columna; }

        public string Caption { get => _caption ?? _columna.Key; set { _caption = value; _columna.Cambio(); } }
        public int VisiblePosition { get => _posicion; set { _posicion = value; _columna.Cambio(); } }
    }

    public class UltraGridColumn
    {
        private bool _oculta;
        private int _ancho;
        private ColumnStyle _estilo;
        private Activation _activacion;
        private string _formato, _textoNulo;
        private DefaultableBoolean _filtrar;
        internal UltraGridBand Banda;

        public UltraGridColumn(string key)
        {
            Key = key;
            Header = new ColumnHeader(this);
        }

        public string Key { get; }
        public ColumnHeader Header { get; }
        /// <summary>
        /// ButtonDisplayStyle, CellButtonAppearance, MaskInput and MergedCellStyle are stored but
        /// never read: button cells always show their buttons, and no input mask or cell merging is
        /// applied, unlike Infragistics.
        /// </summary>
        public ButtonDisplayStyle ButtonDisplayStyle { get; set; }
        public Appearance CellAppearance { get; set; } = new Appearance();
        public Appearance CellButtonAppearance { get; set; }
        public string MaskInput { get; set; }
        public MergedCellStyle MergedCellStyle { get; set; }
        public bool Hidden { get => _oculta; set { _oculta = value; Cambio(); } }
        public int Width { get => _ancho; set { _ancho = value; Cambio(); } }
        public ColumnStyle Style { get => _estilo; set { _estilo = value; Banda?.Grilla?.Reconstruir(); } }
        public Activation CellActivation { get => _activacion; set { _activacion = value; Cambio(); } }
        public string Format { get => _formato; set { _formato = value; Cambio(); } }
        public string NullText { get => _textoNulo; set { _textoNulo = value; Cambio(); } }
        /// <summary>True muestra en la fila de filtro una caja que deja las filas cuyo texto contiene lo escrito.</summary>
        public DefaultableBoolean AllowRowFiltering { get => _filtrar; set { _filtrar = value; Banda?.Grilla?.Reconstruir(); } }

        internal void Cambio() => Banda?.Grilla?.AplicarColumna(this);
    }

    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly List<UltraGridColumn> _columnas = new List<UltraGridColumn>();
        private readonly UltraGridBand _banda;
        internal ColumnsCollection(UltraGridBand banda) { _banda = banda; }

        /// <summary>La columna de esa clave; se crea si todavía no existe.</summary>
        public UltraGridColumn this[string key]
        {
            get
            {
                UltraGridColumn c = _columnas.FirstOrDefault(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase));
                // A key not yet in the collection creates and adds a column here instead of
                // failing, unlike Infragistics, which throws for an unknown key. A column made
                // this way is not added to the band's free columns.
                if (c == null) { c = new UltraGridColumn(key); Agregar(c, false); }
                return c;
            }
        }


        public void AddRange(object[] columnas)
        {
            foreach (UltraGridColumn c in columnas.OfType<UltraGridColumn>()) Agregar(c, true);
        }

        internal void Agregar(UltraGridColumn c, bool libre)
        {
            c.Banda = _banda;
            _columnas.Add(c);
            if (libre) _banda.Libres.Add(c.Key);
        }

        public IEnumerator<UltraGridColumn> GetEnumerator() => _columnas.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class UltraGridBand
    {
        internal UltraGrid Grilla;
        /// <summary>Claves de las columnas del diseñador que no vienen del origen de datos.</summary>
        internal readonly List<string> Libres = new List<string>();

        public UltraGridBand(string key, int parentIndex)
        {
            // parentIndex is ignored, so the stub keeps one flat band and never links a child band
            // to a parent.
            Key = key;
            Columns = new ColumnsCollection(this);
        }

        public string Key { get; }
        public ColumnsCollection Columns { get; }
    }

    public class BandsCollection
    {
        internal readonly List<UltraGridBand> Bandas = new List<UltraGridBand>();
        public UltraGridBand this[int indice] => Bandas[indice];
    }

    public class BandsSerializer
    {
        private readonly UltraGridLayout _layout;
        internal BandsSerializer(UltraGridLayout layout) { _layout = layout; }

        /// <summary>Las columnas de la banda del diseñador pasan a la banda 0 de la grilla.</summary>
        public void Add(UltraGridBand banda)
        {
            foreach (UltraGridColumn c in banda.Columns.ToList()) _layout.Bands[0].Columns.Agregar(c, true);
        }
    }

    /// <summary>
    /// Of these settings only Hidden and Prompt are read. The box is only a label with the prompt
    /// text, and dragging a column header onto it groups nothing, unlike Infragistics.
    /// </summary>
    public class GroupByBox
    {
        public Appearance Appearance { get; set; }
        public Appearance BandLabelAppearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public bool Hidden { get; set; }
        public string Prompt { get; set; }
        public Appearance PromptAppearance { get; set; }
    }

    public class UltraGridOverride
    {
        /// <summary>
        /// Of these overrides only AllowUpdate is read, in AplicarColumna. The others, such as
        /// AllowAddNew or CellClickAction, are stored and change nothing.
        /// </summary>
        public Appearance ActiveCellAppearance { get; set; }
        public Appearance ActiveRowAppearance { get; set; }
        public AllowAddNew AllowAddNew { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean AllowUpdate { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public Appearance CardAreaAppearance { get; set; }
        public Appearance CellAppearance { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public int CellPadding { get; set; }
        public Appearance GroupByRowAppearance { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public Appearance RowAppearance { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public Appearance TemplateAddRowAppearance { get; set; }
        public DefaultableBoolean WrapHeaderText { get; set; }
    }

    public class UltraGridLayout
    {
        public UltraGridLayout(UltraGrid grilla)
        {
            Bands.Bandas.Add(new UltraGridBand("Band 0", -1) { Grilla = grilla });
            BandsSerializer = new BandsSerializer(this);
        }

        public BandsCollection Bands { get; } = new BandsCollection();
        public BandsSerializer BandsSerializer { get; }
        /// <summary>
        /// Appearance, BorderStyle, CaptionVisible, the scroll settings and ViewStyle are stored
        /// but never read. ViewStyleBand only decides, in ArmarFiltro, whether the group-by label
        /// shows.
        /// </summary>
        public Appearance Appearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
    }

    public class UltraGridCell
    {
        internal UltraGridCell(UltraGridRow row, string key) { Row = row; Column = key; }

        public UltraGridRow Row { get; }
        /// <summary>
        /// Column is the key string here, whereas Infragistics gives the UltraGridColumn object.
        /// </summary>
        public string Column { get; }

        /// <summary>Lee y escribe en el objeto o DataRow enlazado; las columnas libres guardan su valor en la fila.</summary>
        public object Value
        {
            get => Row.Leer(Column);
            set { Row.Escribir(Column, value); Row.Grilla.MostrarCelda(Row, Column); }
        }
    }

    public class CellsCollection
    {
        private readonly UltraGridRow _fila;
        internal CellsCollection(UltraGridRow fila) { _fila = fila; }
        public UltraGridCell this[string key] => new UltraGridCell(_fila, key);
    }

    public class UltraGridRow
    {
        private readonly Dictionary<string, object> _libres = new Dictionary<string, object>();
        internal readonly UltraGrid Grilla;
        internal DataGridViewRow Vista;

        internal UltraGridRow(UltraGrid grilla, object objeto)
        {
            Grilla = grilla;
            ListObject = objeto;
            Cells = new CellsCollection(this);
        }

        public object ListObject { get; }
        public CellsCollection Cells { get; }
        /// <summary>True cuando la fila de filtro la oculta.</summary>
        public bool IsFilteredOut => Vista != null && !Vista.Visible;
        /// <summary>Posición de la fila en la grilla, en el orden en que se muestra.</summary>
        public int Index => Vista.Index;

        internal object Leer(string key)
        {
            if (ListObject is DataRow dr)
                return dr.Table.Columns.Contains(key) ? dr[key] : Libre(key);
            PropertyDescriptor p = TypeDescriptor.GetProperties(ListObject).Find(key, true);
            return p != null ? p.GetValue(ListObject) : Libre(key);
        }

        private object Libre(string key) => _libres.TryGetValue(key.ToLowerInvariant(), out object v) ? v : null;

        internal void Escribir(string key, object valor)
        {
            if (ListObject is DataRow dr && dr.Table.Columns.Contains(key))
            {
                dr[key] = valor ?? DBNull.Value;
                return;
            }
            PropertyDescriptor p = ListObject is DataRow ? null : TypeDescriptor.GetProperties(ListObject).Find(key, true);
            if (p == null) { _libres[key.ToLowerInvariant()] = valor; return; }
            if (valor != null && valor != DBNull.Value && !p.PropertyType.IsInstanceOfType(valor))
                valor = Convert.ChangeType(valor, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            p.SetValue(ListObject, valor == DBNull.Value ? null : valor);
        }
    }

    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGrid _grilla;
        internal RowsCollection(UltraGrid grilla) { _grilla = grilla; }

        public int Count => _grilla.Filas.Count;
        /// <summary>Filas que pasan el filtro de la grilla.</summary>
        public int FilteredInRowCount => _grilla.Filas.Count(f => !f.IsFilteredOut);

        public void Refresh(RefreshRow accion)
        {
            // Any action other than ReloadData only repaints. FireInitializeRow raises no
            // InitializeRow event in this stub, unlike Infragistics.
            if (accion == RefreshRow.ReloadData) _grilla.CargarFilas();
            else _grilla.Vista.Invalidate();
        }

        /// <summary>En el orden en que se muestran.</summary>
        public IEnumerator<UltraGridRow> GetEnumerator() =>
            _grilla.Vista.Rows.Cast<DataGridViewRow>().Select(r => (UltraGridRow)r.Tag).ToList().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class UltraGrid : UserControl, ISupportInitialize
    {
        private object _origen;
        private readonly FlowLayoutPanel _filtro = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 28, Visible = false };
        private readonly Label _agrupar = new Label { Dock = DockStyle.Top, Height = 22, Visible = false, TextAlign = ContentAlignment.MiddleLeft };
        private readonly Dictionary<string, TextBox> _cajasFiltro = new Dictionary<string, TextBox>();
        internal readonly DataGridView Vista = new DataGridView
        {
            Dock = DockStyle.Fill,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            BackgroundColor = SystemColors.Window
        };
        internal List<UltraGridRow> Filas = new List<UltraGridRow>();

        public event CellEventHandler ClickCellButton;
        public event ClickCellEventHandler ClickCell;

        public UltraGrid()
        {
            DisplayLayout = new UltraGridLayout(this);
            Rows = new RowsCollection(this);
            Controls.Add(Vista);
            Controls.Add(_filtro);
            Controls.Add(_agrupar);
            Vista.CurrentCellDirtyStateChanged += (s, e) => { if (Vista.IsCurrentCellDirty) Vista.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            Vista.CellValueChanged += AlCambiarCelda;
            Vista.CellContentClick += (s, e) =>
            {
                if (e.RowIndex >= 0 && Vista.Columns[e.ColumnIndex] is DataGridViewButtonColumn)
                    ClickCellButton?.Invoke(this, new CellEventArgs(Celda(e.RowIndex, e.ColumnIndex)));
            };
            Vista.CellClick += (s, e) => { if (e.RowIndex >= 0 && e.ColumnIndex >= 0) ClickCell?.Invoke(this, new ClickCellEventArgs(Celda(e.RowIndex, e.ColumnIndex))); };
            Vista.DataError += (s, e) => e.ThrowException = false;
        }

        public UltraGridLayout DisplayLayout { get; }
        public RowsCollection Rows { get; }
        /// <summary>
        /// UpdateMode and ExitEditModeOnLeave are never read. Whatever mode is set, the constructor
        /// commits each dirty cell at once, and AlCambiarCelda writes it to the bound object.
        /// </summary>
        public UpdateMode UpdateMode { get; set; }
        public bool ExitEditModeOnLeave { get; set; }

        /// <summary>La fila activa (la actual del DataGridView), o null.</summary>
        public UltraGridRow ActiveRow => Vista.CurrentRow?.Tag as UltraGridRow;

        public object DataSource
        {
            get => _origen;
            set { _origen = value; Reconstruir(); }
        }

        public void UpdateData() => Vista.EndEdit();

        private UltraGridBand Banda => DisplayLayout.Bands[0];

        private UltraGridCell Celda(int fila, int columna) => new UltraGridCell((UltraGridRow)Vista.Rows[fila].Tag, Vista.Columns[columna].Name);

        /// <summary>Columnas del origen de datos, en su orden.</summary>
        private IEnumerable<(string clave, Type tipo)> ColumnasOrigen()
        {
            if (_origen is DataTable dt)
                return dt.Columns.Cast<DataColumn>().Select(c => (c.ColumnName, c.DataType));
            Type elemento = _origen?.GetType().GetElementType()
                ?? _origen?.GetType().GetInterfaces().Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                    .Select(i => i.GetGenericArguments()[0]).FirstOrDefault();
            if (elemento == null) return Enumerable.Empty<(string, Type)>();
            return TypeDescriptor.GetProperties(elemento).Cast<PropertyDescriptor>().Select(p => (p.Name, p.PropertyType));
        }

        /// <summary>Rehace columnas y filas a partir del origen y de las columnas de la banda.</summary>
        internal void Reconstruir()
        {
            Vista.Columns.Clear();
            var columnas = ColumnasOrigen().ToList();
            foreach (string libre in Banda.Libres.Where(k => columnas.All(c => !string.Equals(c.clave, k, StringComparison.OrdinalIgnoreCase))))
                columnas.Add((libre, typeof(object)));
            foreach (var (clave, tipo) in columnas.OrderBy(c => Posicion(c.clave)))
            {
                UltraGridColumn c = Banda.Columns[clave];
                DataGridViewColumn columna = c.Style == ColumnStyle.Button ? new DataGridViewButtonColumn { UseColumnTextForButtonValue = false }
                    : c.Style == ColumnStyle.CheckBox || tipo == typeof(bool) ? new DataGridViewCheckBoxColumn()
                    : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                columna.Name = clave;
                Vista.Columns.Add(columna);
                AplicarColumna(c);
            }
            ArmarFiltro();
            CargarFilas();
        }

        private DataGridViewColumn ColumnaVista(string clave) =>
            Vista.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => string.Equals(c.Name, clave, StringComparison.OrdinalIgnoreCase));

        internal void AplicarColumna(UltraGridColumn c)
        {
            DataGridViewColumn columna = ColumnaVista(c.Key);
            if (columna == null) return;
            columna.Visible = !c.Hidden;
            columna.HeaderText = c.Header.Caption;
            if (c.Width > 0) columna.Width = c.Width;
            if (c.Header.VisiblePosition >= 0) Reordenar();
            columna.ReadOnly = c.CellActivation != Activation.AllowEdit || DisplayLayout.Override.AllowUpdate == DefaultableBoolean.False;
            columna.DefaultCellStyle.Format = c.Format;
            if (c.NullText != null) columna.DefaultCellStyle.NullValue = c.NullText;
            if (c.CellAppearance.TextHAlignAsString != null)
                columna.DefaultCellStyle.Alignment = c.CellAppearance.TextHAlignAsString == "Right" ? DataGridViewContentAlignment.MiddleRight
                    : c.CellAppearance.TextHAlignAsString == "Center" ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
            // Ocultar la columna de la celda actual deja sin fila activa.
            if (Vista.CurrentCell == null) ActivarPrimera();
        }

        /// <summary>Posición en que se muestra la columna; las que no tienen van al final.</summary>
        private int Posicion(string clave)
        {
            int posicion = Banda.Columns[clave].Header.VisiblePosition;
            return posicion < 0 ? int.MaxValue : posicion;
        }

        /// <summary>
        /// Mono no respeta DisplayIndex: si el orden cambia, las columnas se vuelven a agregar en su orden
        /// y se recargan las filas.
        /// </summary>
        private void Reordenar()
        {
            DataGridViewColumn[] orden = Vista.Columns.Cast<DataGridViewColumn>().OrderBy(c => Posicion(c.Name)).ToArray();
            if (orden.Select(c => c.Index).SequenceEqual(Enumerable.Range(0, orden.Length))) return;
            Vista.Columns.Clear();
            Vista.Columns.AddRange(orden);
            CargarFilas();
        }

        internal void CargarFilas()
        {
            IEnumerable elementos = _origen is DataTable dt ? dt.Rows : _origen as IEnumerable;
            Filas = elementos == null ? new List<UltraGridRow>()
                : elementos.Cast<object>().Where(o => !(o is DataRow r) || r.RowState != DataRowState.Deleted).Select(o => new UltraGridRow(this, o)).ToList();
            Vista.CellValueChanged -= AlCambiarCelda;
            Vista.Rows.Clear();
            foreach (UltraGridRow fila in Filas)
            {
                int i = Vista.Rows.Add();
                fila.Vista = Vista.Rows[i];
                fila.Vista.Tag = fila;
                foreach (DataGridViewColumn c in Vista.Columns)
                    fila.Vista.Cells[c.Index].Value = c is DataGridViewButtonColumn && string.IsNullOrEmpty(Convert.ToString(fila.Leer(c.Name))) ? c.HeaderText : fila.Leer(c.Name);
            }
            Vista.CellValueChanged += AlCambiarCelda;
            Filtrar();
        }

        internal void MostrarCelda(UltraGridRow fila, string clave)
        {
            DataGridViewColumn columna = ColumnaVista(clave);
            if (fila.Vista == null || columna == null) return;
            Vista.CellValueChanged -= AlCambiarCelda;
            fila.Vista.Cells[columna.Index].Value = fila.Leer(clave);
            Vista.CellValueChanged += AlCambiarCelda;
        }

        private void AlCambiarCelda(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            UltraGridRow fila = (UltraGridRow)Vista.Rows[e.RowIndex].Tag;
            fila.Escribir(Vista.Columns[e.ColumnIndex].Name, Vista.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
        }

        private void ArmarFiltro()
        {
            _filtro.Controls.Clear();
            _cajasFiltro.Clear();
            foreach (UltraGridColumn c in Banda.Columns.Where(x => x.AllowRowFiltering == DefaultableBoolean.True && ColumnaVista(x.Key) != null))
            {
                _filtro.Controls.Add(new Label { Text = c.Header.Caption + ":", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
                TextBox caja = new TextBox { Width = 140, Name = c.Key };
                caja.TextChanged += (s, e) => Filtrar();
                _cajasFiltro[c.Key] = caja;
                _filtro.Controls.Add(caja);
            }
            _filtro.Visible = _cajasFiltro.Count > 0;
            _agrupar.Visible = DisplayLayout.ViewStyleBand == ViewStyleBand.OutlookGroupBy && !DisplayLayout.GroupByBox.Hidden;
            _agrupar.Text = DisplayLayout.GroupByBox.Prompt ?? Infragistics.Shared.ResourceCustomizer.GetString("GroupByBoxPrompt");
        }

        /// <summary>Deja visibles las filas cuyo texto, en cada columna filtrada, contiene lo escrito.</summary>
        internal void Filtrar()
        {
            Vista.CurrentCell = null;
            foreach (UltraGridRow fila in Filas)
                fila.Vista.Visible = _cajasFiltro.All(par => string.IsNullOrEmpty(par.Value.Text)
                    || Convert.ToString(fila.Leer(par.Key)).IndexOf(par.Value.Text, StringComparison.OrdinalIgnoreCase) >= 0);
            ActivarPrimera();
        }

        /// <summary>Como en el control real, la primera fila visible queda activa.</summary>
        private void ActivarPrimera()
        {
            DataGridViewRow primera = Vista.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Visible);
            DataGridViewColumn columna = Vista.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
            if (primera != null && columna != null) Vista.CurrentCell = primera.Cells[columna.Index];
        }

        /// <summary>
        /// BeginInit and EndInit do nothing, so each property set during designer initialization
        /// takes effect at once and may rebuild the grid.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinGrid.ExcelExport { internal class EspacioReservado { } }
namespace Infragistics.Win.UltraWinGrid.DocumentExport { internal class EspacioReservado { } }
namespace Infragistics.Excel.Serialization { internal class EspacioReservado { } }
namespace Infragistics.Documents.Excel { internal class EspacioReservado { } }
