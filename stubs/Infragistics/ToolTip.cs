// Sustituto de Infragistics.Win.UltraWinToolTip: administrador de ayudas emergentes.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolTip
{
    /// <summary>
    /// Shows no tooltips, unlike Infragistics; its settings are only stored.
    /// </summary>
    public class UltraToolTipManager : Component
    {
        public UltraToolTipManager(IContainer contenedor) { contenedor?.Add(this); }

        public Control ContainingControl { get; set; }
        public ToolTipDisplayStyle DisplayStyle { get; set; }
    }
}
