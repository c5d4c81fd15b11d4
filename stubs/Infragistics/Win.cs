// Sustituto de Infragistics.Win: apariencias y enumeraciones que usa el código del diseñador.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Shared
{
    /// <summary>
    /// Textos propios de los controles sustitutos; un traductor los cambia por nombre.
    /// </summary>
    public static class ResourceCustomizer
    {
        private static readonly Dictionary<string, string> _textos = new Dictionary<string, string>
        {
            { "ApplicationMenu", "Menu" },
            { "GroupByBoxPrompt", "Drag a column header here to group by that column" }
        };

        public static void SetCustomizedString(string nombre, string texto) => _textos[nombre] = texto;

        public static string GetString(string nombre) => _textos.TryGetValue(nombre, out string t) ? t : nombre;
    }
}

namespace Infragistics.Win
{
    public class Appearance
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BorderColor { get; set; }
        public Cursor Cursor { get; set; }
        public FontData FontData { get; } = new FontData();
        public Color ForeColor { get; set; }
        /// <summary>Una imagen, o la clave (string) o el índice (int) de una imagen de la ImageList del control.</summary>
        public object Image { get; set; }
        public Image ImageBackground { get; set; }
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
        public string TextHAlignAsString { get; set; }
        public string TextVAlignAsString { get; set; }
        public TextTrimming TextTrimming { get; set; }

        /// <summary>La imagen que nombra Image, buscada en la lista dada cuando es clave o índice.</summary>
        public Image ResolverImagen(ImageList lista)
        {
            if (Image is Image img) return img;
            if (lista == null) return null;
            if (Image is string clave && lista.Images.ContainsKey(clave)) return lista.Images[clave];
            if (Image is int i && i >= 0 && i < lista.Images.Count) return lista.Images[i];
            return null;
        }

        /// <summary>Aplica colores, fuente, cursor e imagen a un control común.</summary>
        public void Aplicar(Control control, ImageList lista = null)
        {
            // Aplicar and ResolverImagen exist only in this stub; an empty color, a null cursor or
            // an image that does not resolve leaves the control's own value unchanged.
            if (!BackColor.IsEmpty) control.BackColor = BackColor;
            if (!ForeColor.IsEmpty) control.ForeColor = ForeColor;
            if (Cursor != null) control.Cursor = Cursor;
            Font fuente = FontData.Crear(control.Font);
            if (fuente != null) control.Font = fuente;
            Image imagen = ResolverImagen(lista);
            if (imagen != null && control is ButtonBase boton) boton.Image = imagen;
            if (imagen != null && control is Label etiqueta) etiqueta.Image = imagen;
        }
    }

    public class FontData
    {
        public string BoldAsString { get; set; }
        public string Name { get; set; }
        public float SizeInPoints { get; set; }

        internal Font Crear(Font actual)
        {
            if (Name == null && SizeInPoints == 0 && BoldAsString == null) return null;
            // Crear is also stub-only: it gives null when no font field is set, and keeps the
            // current style unless BoldAsString is exactly "True", so "False" does not clear bold.
            FontStyle estilo = BoldAsString == "True" ? FontStyle.Bold : actual.Style;
            return new Font(Name ?? actual.FontFamily.Name, SizeInPoints > 0 ? SizeInPoints : actual.SizeInPoints, estilo);
        }
    }

    public enum UIElementBorderStyle { Default, None, Dotted, Dashed, Solid, Inset, InsetSoft, Rounded4 }
    public enum DefaultableBoolean { Default, True, False }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum GradientStyle { Default, None, Horizontal, Vertical, GlassTop25 }
    public enum GradientAlignment { Default, Element }
    public enum TextTrimming { Default, None, EllipsisCharacter }
    public enum HeaderStyle { Default, WindowsXPCommand }
    public enum UIElementButtonStyle { Default, Automatic, Button3D, Flat, Office2010Button, PopupBorderless }
    public enum AlphaBlendMode { Default, Disabled }
    public enum ToolTipDisplayStyle { Default, Standard }
}
