// Sustituto de Infragistics.Win.UltraWinToolbars: cinta (ribbon) con grupos de botones, barra de acceso
// rápido y menú de aplicación, dibujada en el área de acoplamiento superior.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }

    public enum RibbonToolSize { Default, Normal, Large }
    public enum ToolDisplayStyle { Default, ImageOnlyOnToolbars, TextOnlyAlways, ImageAndText }
    public enum ToolbarStyle { Default, Office2003, Office2007 }
    public enum DockedPosition { Left, Right, Top, Bottom }

    /// <summary>Base de los objetos que, al cambiar, hacen redibujar la cinta.</summary>
    public abstract class ParteCinta
    {
        internal UltraToolbarsManager Manager;
        protected void Cambio() => Manager?.Redibujar();
    }

    public class AppearanceHolder : ParteCinta
    {
        private Appearance _appearance = new Appearance();
        public Appearance Appearance { get => _appearance; set { _appearance = value; Cambio(); } }
    }

    public class SharedProps : ParteCinta
    {
        private string _caption = string.Empty;
        private bool _enabled = true, _visible = true;

        public AppearanceHolder AppearancesLarge { get; } = new AppearanceHolder();
        public AppearanceHolder AppearancesSmall { get; } = new AppearanceHolder();
        /// <summary>
        /// DisplayStyle is never read, so drawn buttons always carry their caption, unlike
        /// Infragistics.
        /// </summary>
        public ToolDisplayStyle DisplayStyle { get; set; }
        public string ToolTipText { get; set; }
        public string Caption { get => _caption; set { _caption = value; Cambio(); } }
        public bool Enabled { get => _enabled; set { _enabled = value; Cambio(); } }
        public bool Visible { get => _visible; set { _visible = value; Cambio(); } }

        internal void Enlazar(UltraToolbarsManager manager)
        {
            Manager = AppearancesLarge.Manager = AppearancesSmall.Manager = manager;
        }
    }

    public class InstanceProps
    {
        public RibbonToolSize MinimumSizeOnRibbon { get; set; }
        public RibbonToolSize PreferredSizeOnRibbon { get; set; }
    }

    /// <summary>
    /// Una herramienta. Las que se ubican en grupos o barras son instancias que toman sus propiedades
    /// compartidas de la herramienta raíz con la misma clave en UltraToolbarsManager.Tools.
    /// </summary>
    public abstract class ToolBase
    {
        private readonly SharedProps _propias = new SharedProps();
        internal UltraToolbarsManager Manager;

        protected ToolBase(string key) { Key = key; }

        public string Key { get; }
        public InstanceProps InstanceProps { get; } = new InstanceProps();
        public SharedProps SharedPropsInternal => _propias;
        public SharedProps SharedProps => Manager?.Tools.Raiz(Key)?._propias ?? _propias;

        internal void Enlazar(UltraToolbarsManager manager)
        {
            Manager = manager;
            _propias.Enlazar(manager);
        }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class ToolsCollection : List<ToolBase>
    {
        public new void AddRange(IEnumerable<ToolBase> tools) => base.AddRange(tools);
    }

    public class RootToolsCollection : ToolsCollection
    {
        internal ToolBase Raiz(string key) => this.FirstOrDefault(t => t.Key == key);
    }

    public class ToolArea
    {
        public ToolsCollection NonInheritedTools { get; } = new ToolsCollection();
    }

    public class ApplicationMenu
    {
        public ToolArea FooterToolbar { get; } = new ToolArea();
        public ToolArea ToolAreaLeft { get; } = new ToolArea();
    }

    public class RibbonGroup : ParteCinta
    {
        private bool _visible = true;

        public RibbonGroup(string key) { Key = key; }

        public string Key { get; }
        public string Caption { get; set; }
        public ToolsCollection Tools { get; } = new ToolsCollection();
        public bool Visible { get => _visible; set { _visible = value; Cambio(); } }
    }

    public class RibbonTab
    {
        public RibbonTab(string key) { Key = key; }

        public string Key { get; }
        public string Caption { get; set; }
        public List<RibbonGroup> Groups { get; } = new List<RibbonGroup>();
    }

    public class Ribbon : ParteCinta
    {
        private bool _minimizada;
        private Image _imagenMenu;

        public List<RibbonTab> NonInheritedRibbonTabs { get; } = new List<RibbonTab>();
        public List<RibbonTab> Tabs => NonInheritedRibbonTabs;
        public ApplicationMenu ApplicationMenu { get; } = new ApplicationMenu();
        public ToolArea QuickAccessToolbar { get; } = new ToolArea();
        public ToolArea TabItemToolbar { get; } = new ToolArea();
        /// <summary>
        /// This value is never read when drawing, so hiding the ribbon has no effect, unlike
        /// Infragistics.
        /// </summary>
        public bool Visible { get; set; } = true;
        public bool IsMinimized { get => _minimizada; set { _minimizada = value; Cambio(); } }
        public Image ApplicationMenuButtonImage { get => _imagenMenu; set { _imagenMenu = value; Cambio(); } }
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private bool _habilitado = true, _iniciando;
        internal event Action Cambio;

        public event ToolClickEventHandler ToolClick;

        public UltraToolbarsManager(IContainer contenedor)
        {
            contenedor?.Add(this);
            Ribbon.Manager = this;
        }

        public Ribbon Ribbon { get; } = new Ribbon();
        public RootToolsCollection Tools { get; } = new RootToolsCollection();
        /// <summary>
        /// Style, Office2007UICompatibility and ShowFullMenusDelay are only stored and do not
        /// change the drawing, unlike Infragistics.
        /// </summary>
        public ToolbarStyle Style { get; set; }
        public bool Office2007UICompatibility { get; set; }
        public int DesignerFlags { get; set; }
        public Control DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public ImageList ImageListLarge { get; set; }
        public ImageList ImageListSmall { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public bool Enabled { get => _habilitado; set { _habilitado = value; Redibujar(); } }

        internal void Redibujar()
        {
            if (!_iniciando) Cambio?.Invoke();
        }

        /// <summary>Dispara ToolClick con la herramienta raíz, si ella y el administrador están habilitados.</summary>
        internal void Pulsar(string key)
        {
            ToolBase raiz = Tools.Raiz(key);
            if (raiz != null && Enabled && raiz.SharedProps.Enabled)
                ToolClick?.Invoke(this, new ToolClickEventArgs(raiz));
        }

        public void BeginInit() => _iniciando = true;

        public void EndInit()
        {
            foreach (ToolBase tool in Tools) tool.Enlazar(this);
            foreach (RibbonGroup grupo in Ribbon.Tabs.SelectMany(t => t.Groups)) grupo.Manager = this;
            _iniciando = false;
            Redibujar();
        }
    }

    /// <summary>
    /// Área de acoplamiento; la superior dibuja la cinta: una fila con el menú de aplicación, la barra de
    /// acceso rápido y los títulos, y debajo los grupos visibles con sus botones (ocultos si está minimizada).
    /// </summary>
    public class UltraToolbarsDockArea : Panel
    {
        private UltraToolbarsManager _manager;
        private DockedPosition _posicion;
        private readonly ToolTip _ayuda = new ToolTip();

        public int InitialResizeAreaExtent { get; set; }

        public DockedPosition DockedPosition
        {
            get => _posicion;
            set
            {
                _posicion = value;
                Dock = value == DockedPosition.Top ? DockStyle.Top : value == DockedPosition.Bottom ? DockStyle.Bottom
                    : value == DockedPosition.Left ? DockStyle.Left : DockStyle.Right;
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get => _manager;
            set
            {
                _manager = value;
                // Only a top area is hooked to redraws, and only if DockedPosition was set before
                // this, so other areas stay empty, unlike Infragistics, which can dock toolbars on
                // any side.
                if (_posicion == DockedPosition.Top) _manager.Cambio += Dibujar;
            }
        }

        private Button CrearBoton(ToolBase instancia, bool grande)
        {
            SharedProps props = _manager.Tools.Raiz(instancia.Key)?.SharedProps ?? instancia.SharedProps;
            Appearance apariencia = grande && props.AppearancesLarge.Appearance.Image != null ? props.AppearancesLarge.Appearance : props.AppearancesSmall.Appearance;
            Button boton = new Button
            {
                Text = props.Caption,
                Name = instancia.Key,
                Visible = props.Visible,
                Enabled = props.Enabled && _manager.Enabled,
                FlatStyle = FlatStyle.Flat,
                AutoSize = true,
                Image = apariencia.ResolverImagen(grande ? _manager.ImageListLarge : _manager.ImageListSmall),
                TextImageRelation = grande ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText,
                MinimumSize = grande ? new Size(70, 64) : new Size(0, 24),
                Margin = new Padding(2)
            };
            boton.FlatAppearance.BorderSize = 0;
            _ayuda.SetToolTip(boton, props.ToolTipText);
            boton.Click += (s, e) => _manager.Pulsar(instancia.Key);
            return boton;
        }

        private void Dibujar()
        {
            SuspendLayout();
            foreach (Control c in Controls.Cast<Control>().ToList()) c.Dispose();
            Ribbon ribbon = _manager.Ribbon;

            FlowLayoutPanel fila = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30, WrapContents = false };
            Button menu = new Button
            {
                Text = Infragistics.Shared.ResourceCustomizer.GetString("ApplicationMenu"),
                Image = ribbon.ApplicationMenuButtonImage,
                TextImageRelation = TextImageRelation.ImageBeforeText,
                AutoSize = true,
                FlatStyle = FlatStyle.Flat
            };
            ContextMenuStrip desplegable = new ContextMenuStrip();
            // Tools from the left area and the footer become one flat list, unlike Infragistics,
            // which shows them in separate parts of the application menu.
            foreach (ToolBase t in ribbon.ApplicationMenu.ToolAreaLeft.NonInheritedTools.Concat(ribbon.ApplicationMenu.FooterToolbar.NonInheritedTools))
            {
                string key = t.Key;
                desplegable.Items.Add(_manager.Tools.Raiz(key)?.SharedProps.Caption ?? key, null, (s, e) => _manager.Pulsar(key));
            }
            menu.Click += (s, e) => desplegable.Show(menu, new Point(0, menu.Height));
            menu.Enabled = _manager.Enabled;
            fila.Controls.Add(menu);
            foreach (ToolBase t in ribbon.QuickAccessToolbar.NonInheritedTools) fila.Controls.Add(CrearBoton(t, false));
            foreach (RibbonTab tab in ribbon.Tabs)
                fila.Controls.Add(new Label { Text = tab.Caption, AutoSize = true, Padding = new Padding(20, 6, 20, 0), Font = new Font(Font, FontStyle.Bold) });
            foreach (ToolBase t in ribbon.TabItemToolbar.NonInheritedTools) fila.Controls.Add(CrearBoton(t, false));

            FlowLayoutPanel grupos = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, Visible = !ribbon.IsMinimized };
            // Groups of every tab are drawn side by side and tab captions are plain labels, so no
            // tab can be selected, unlike Infragistics, which shows only the selected tab's
            // groups.
            foreach (RibbonGroup grupo in ribbon.Tabs.SelectMany(t => t.Groups).Where(g => g.Visible))
            {
                GroupBox caja = new GroupBox { Text = grupo.Caption, Name = grupo.Key, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, MinimumSize = new Size(60, 100) };
                FlowLayoutPanel botones = new FlowLayoutPanel { Location = new Point(3, 16), AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false };
                // MinimumSizeOnRibbon and PreferredSizeOnRibbon are ignored and every group tool
                // is drawn large, unlike Infragistics, which sizes each tool by them.
                foreach (ToolBase t in grupo.Tools) botones.Controls.Add(CrearBoton(t, true));
                caja.Controls.Add(botones);
                grupos.Controls.Add(caja);
            }
            Controls.Add(grupos);
            Controls.Add(fila);
            Height = ribbon.IsMinimized ? 30 : 140;
            ResumeLayout(true);
        }
    }
}
