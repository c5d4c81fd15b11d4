// Sustituto de Infragistics.Win.Misc: paneles, etiquetas, botones y cuadros de grupo sobre Windows Forms.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    /// <summary>Panel cuyos hijos van en ClientArea.</summary>
    public class UltraPanel : Panel
    {
        private Appearance _appearance;

        public UltraPanel()
        {
            ClientArea = new UltraPanelClientArea { Dock = DockStyle.Fill };
            Controls.Add(ClientArea);
        }

        public UltraPanelClientArea ClientArea { get; }

        /// <summary>
        /// El área cliente sigue al panel en el acto, aunque su diseño esté suspendido, para que los
        /// controles anclados dentro de ella se ajusten al tamaño que el diseñador da al panel.
        /// </summary>
        protected override void OnResize(System.EventArgs eventargs)
        {
            base.OnResize(eventargs);
            ClientArea.Bounds = DisplayRectangle;
        }

        public Appearance Appearance
        {
            get => _appearance;
            set { _appearance = value; value?.Aplicar(this); }
        }

        public new UIElementBorderStyle BorderStyle
        {
            get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? UIElementBorderStyle.None : UIElementBorderStyle.Solid;
            set => base.BorderStyle = value == UIElementBorderStyle.None || value == UIElementBorderStyle.Default
                ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }
    }

    public class UltraPanelClientArea : Panel { }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        private Appearance _appearance;

        public Appearance Appearance
        {
            get => _appearance;
            set { _appearance = value; value?.Aplicar(this); }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraLabel : Label
    {
        private Appearance _appearance;

        public Appearance Appearance
        {
            get => _appearance;
            set { _appearance = value; value?.Aplicar(this); }
        }
    }

    public class UltraButton : Button
    {
        private Appearance _appearance;

        public Appearance Appearance
        {
            get => _appearance;
            set
            {
                _appearance = value;
                value?.Aplicar(this);
                if (Image != null) TextImageRelation = TextImageRelation.ImageBeforeText;
            }
        }

        /// <summary>
        /// ButtonStyle, ImageSize and UseOsThemes are only stored and never change how the button
        /// is drawn, unlike Infragistics, which uses them for its look, image size and theming.
        /// </summary>
        public UIElementButtonStyle ButtonStyle { get; set; }
        public Size ImageSize { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
    }
}

namespace Infragistics.Win.Misc
{
    /// <summary>
    /// Every property of this splitter is only stored, so it behaves as a plain Windows Forms
    /// splitter, unlike Infragistics, where these properties change its look and its collapse
    /// button.
    /// </summary>
    public class UltraSplitter : Splitter
    {
        public AlphaBlendMode AlphaBlendMode { get; set; }
        public new UIElementBorderStyle BorderStyle { get; set; }
        public int ButtonExtent { get; set; }
        public Appearance HotTrackingAppearance { get; set; }
        public Appearance HotTrackingButtonAppearance { get; set; }
        public int RestoreExtent { get; set; }
    }

    public class TileSettings
    {
        public Appearance Appearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    /// <summary>Un mosaico: título arriba y el control que aloja debajo.</summary>
    public class UltraTile : Panel
    {
        private readonly Label _titulo = new Label { Dock = DockStyle.Top, Height = 20, Font = new Font("Verdana", 9F, FontStyle.Bold) };
        private Control _control;

        public UltraTile()
        {
            Controls.Add(_titulo);
        }

        public string Caption { get => _titulo.Text; set => _titulo.Text = value; }
        public Point PositionInNormalMode { get; set; }
        public TileSettings Settings { get; } = new TileSettings();

        public Control Control
        {
            get => _control;
            set
            {
                _control = value;
                if (value == null) return;
                value.Dock = DockStyle.Fill;
                if (value.Parent != this) Controls.Add(value);
                value.BringToFront();
            }
        }

        public void SetVisible(bool visible, bool animar) => Visible = visible;
    }

    public class TilesCollection : List<UltraTile>
    {
        private readonly UltraTilePanel _panel;
        internal TilesCollection(UltraTilePanel panel) { _panel = panel; }

        public new void Add(UltraTile tile)
        {
            base.Add(tile);
            // Each tile fills the whole panel, so several tiles overlap and PositionInNormalMode
            // and NormalModeDimensions play no part, unlike Infragistics, which lays tiles out in
            // a grid.
            tile.Dock = DockStyle.Fill;
            _panel.Controls.Add(tile);
        }
    }

    public class UltraTilePanel : Panel, ISupportInitialize
    {
        public UltraTilePanel() { Tiles = new TilesCollection(this); }

        public TilesCollection Tiles { get; }
        public Size NormalModeDimensions { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
