// Sustituto de Infragistics.Win.UltraWinStatusBar: barra de estado con paneles por posición.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public delegate void PanelEventHandler(object sender, PanelEventArgs e);

    /// <summary>
    /// These arguments carry no data, so ButtonClick handlers cannot tell which panel was pressed,
    /// unlike Infragistics, whose event arguments give the panel.
    /// </summary>
    public class PanelEventArgs : EventArgs { }

    public enum PanelSizingMode { Default, Fixed, Spring, Automatic, Adjustable }
    public enum PanelStyle { Default, Text, Button, ProgressBar }
    public enum ViewStyle { Default, Office2003, Office2007 }

    public class ProgressBarInfo
    {
        private int _minimo, _maximo = 100, _valor;
        internal Action Cambio;

        public int Minimum { get => _minimo; set { _minimo = value; Cambio?.Invoke(); } }
        public int Maximum { get => _maximo; set { _maximo = value; Cambio?.Invoke(); } }
        public int Value { get => _valor; set { _valor = value; Cambio?.Invoke(); } }
    }

    /// <summary>Un panel; se muestra como etiqueta, botón o barra de progreso según Style.</summary>
    public class UltraStatusPanel
    {
        private string _texto = string.Empty;
        private bool _visible = true, _habilitado = true;
        private int _ancho;
        internal ToolStripItem Item;
        internal UltraStatusBar Barra;

        public UltraStatusPanel()
        {
            ProgressBarInfo.Cambio = Actualizar;
        }

        public string Key { get; set; }
        public PanelStyle Style { get; set; }
        public Appearance Appearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public PanelSizingMode SizingMode { get; set; }
        public string ToolTipText { get; set; }
        public ProgressBarInfo ProgressBarInfo { get; } = new ProgressBarInfo();

        public string Text { get => _texto; set { _texto = value ?? string.Empty; Actualizar(); } }
        public bool Visible { get => _visible; set { _visible = value; Actualizar(); } }
        public bool Enabled { get => _habilitado; set { _habilitado = value; Actualizar(); } }
        public int Width { get => _ancho; set { _ancho = value; Actualizar(); } }

        internal ToolStripItem CrearItem()
        {
            // Style and Appearance are read only here, when the item is made, so changing them
            // after AddRange has no visible effect, unlike Infragistics, which redraws the panel.
            if (Style == PanelStyle.ProgressBar)
                Item = new ToolStripProgressBar();
            else if (Style == PanelStyle.Button)
                Item = new ToolStripButton { DisplayStyle = ToolStripItemDisplayStyle.ImageAndText };
            else
                Item = new ToolStripStatusLabel { Spring = SizingMode == PanelSizingMode.Spring, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
            Item.Click += (s, e) => { if (Style == PanelStyle.Button) Barra?.AlPulsarPanel(); };
            Item.Image = Appearance?.ResolverImagen(Barra?.ImageList);
            Actualizar();
            return Item;
        }

        private void Actualizar()
        {
            if (Item == null) return;
            Item.Text = _texto;
            Item.Visible = _visible;
            Item.Enabled = _habilitado;
            Item.ToolTipText = ToolTipText;
            if (_ancho > 0 && SizingMode != PanelSizingMode.Spring && SizingMode != PanelSizingMode.Automatic)
            {
                Item.AutoSize = false;
                Item.Width = _ancho;
            }
            if (Item is ToolStripProgressBar barra)
            {
                barra.Minimum = ProgressBarInfo.Minimum;
                barra.Maximum = Math.Max(ProgressBarInfo.Maximum, ProgressBarInfo.Minimum);
                barra.Value = Math.Min(Math.Max(ProgressBarInfo.Value, barra.Minimum), barra.Maximum);
            }
        }
    }

    public class StatusPanelsCollection
    {
        private readonly List<UltraStatusPanel> _paneles = new List<UltraStatusPanel>();
        private readonly UltraStatusBar _barra;
        internal StatusPanelsCollection(UltraStatusBar barra) { _barra = barra; }

        /// <summary>
        /// Lookup is by position only, while Infragistics also accepts a panel's key.
        /// </summary>
        public UltraStatusPanel this[int indice] => _paneles[indice];

        public void AddRange(UltraStatusPanel[] paneles)
        {
            foreach (UltraStatusPanel panel in paneles)
            {
                panel.Barra = _barra;
                _paneles.Add(panel);
                _barra.Items.Add(panel.CrearItem());
            }
        }
    }

    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        public event PanelEventHandler ButtonClick;

        public UltraStatusBar()
        {
            Panels = new StatusPanelsCollection(this);
            SizingGrip = false;
            ShowItemToolTips = true;
        }

        public StatusPanelsCollection Panels { get; }
        public new ImageList ImageList { get; set; }
        public Appearance Appearance { get; set; }
        /// <summary>
        /// Appearance and ViewStyle are only stored and leave the strip's look unchanged, unlike
        /// Infragistics.
        /// </summary>
        public ViewStyle ViewStyle { get; set; }

        internal void AlPulsarPanel() => ButtonClick?.Invoke(this, new PanelEventArgs());

        public void BeginInit() { }
        public void EndInit() { }
    }
}
