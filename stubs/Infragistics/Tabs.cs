// Sustituto de Infragistics.Win.UltraWinTabControl y UltraWinTabs: pestañas con páginas por pestaña.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabOrientation { Default, TopLeft, LeftTop }
    public enum TextOrientation { Default, Horizontal, VerticalLeftFacing }
}

namespace Infragistics.Win.UltraWinTabControl
{
    public enum ViewStyle { Default, Office2007 }

    public class UltraTabPageControl : Panel { }

    /// <summary>Controles comunes a todas las pestañas; aquí no se muestra.</summary>
    public class UltraTabSharedControlsPage : UltraTabPageControl
    {
        public UltraTabSharedControlsPage() { Visible = false; }
    }

    public class UltraTab
    {
        private bool _visible = true;
        private string _texto;
        internal readonly TabPage Contenedor = new TabPage();
        internal UltraTabControl Control;

        public string Key { get; set; }
        /// <summary>
        /// This appearance is never applied, so the active tab looks like any other, unlike
        /// Infragistics.
        /// </summary>
        public Appearance ActiveAppearance { get; set; }
        public UltraTabPageControl TabPage { get; set; }
        public string Text { get => _texto; set { _texto = value; Contenedor.Text = value; } }

        public bool Visible { get => _visible; set { _visible = value; Control?.Ordenar(); } }

        public bool Selected
        {
            get => Control != null && Control.Pestanas.SelectedTab == Contenedor;
            set { if (value && Control != null && _visible) Control.Pestanas.SelectedTab = Contenedor; }
        }

        internal void Ubicar()
        {
            if (TabPage == null || TabPage.Parent == Contenedor) return;
            TabPage.Dock = DockStyle.Fill;
            TabPage.Visible = true;
            Contenedor.Controls.Add(TabPage);
        }
    }

    public class UltraTabsCollection : List<UltraTab>
    {
        private readonly UltraTabControl _control;
        internal UltraTabsCollection(UltraTabControl control) { _control = control; }

        public new void AddRange(IEnumerable<UltraTab> tabs)
        {
            foreach (UltraTab tab in tabs)
            {
                tab.Control = _control;
                Add(tab);
                tab.Ubicar();
            }
            _control.Ordenar();
        }
    }

    public class UltraTabControl : UserControl, ISupportInitialize
    {
        internal readonly TabControl Pestanas = new TabControl { Dock = DockStyle.Fill };

        public UltraTabControl()
        {
            Tabs = new UltraTabsCollection(this);
            Controls.Add(Pestanas);
            Pestanas.Click += (s, e) => OnClick(e);
        }

        public UltraTabsCollection Tabs { get; }
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }
        /// <summary>
        /// TabButtonStyle, TabOrientation, TabSize, TextOrientation and ViewStyle are only stored,
        /// so tabs always show as standard tabs along the top, unlike Infragistics, which uses them
        /// for layout and look.
        /// </summary>
        public UIElementButtonStyle TabButtonStyle { get; set; }
        public UltraWinTabs.TabOrientation TabOrientation { get; set; }
        public Size TabSize { get; set; }
        public UltraWinTabs.TextOrientation TextOrientation { get; set; }
        public ViewStyle ViewStyle { get; set; }

        /// <summary>Las páginas que agrega el diseñador van dentro de la pestaña que las nombra.</summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (!(e.Control is UltraTabPageControl pagina)) return;
            pagina.Visible = false;
            Tabs.FirstOrDefault(t => t.TabPage == pagina)?.Ubicar();
        }

        /// <summary>Muestra las pestañas visibles en su orden.</summary>
        internal void Ordenar()
        {
            TabPage elegida = Pestanas.SelectedTab;
            Pestanas.TabPages.Clear();
            foreach (UltraTab tab in Tabs.Where(t => t.Visible)) Pestanas.TabPages.Add(tab.Contenedor);
            if (elegida != null && Pestanas.TabPages.Contains(elegida)) Pestanas.SelectedTab = elegida;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
