using Infragistics.Shared;

namespace App_GestorBasesDatos
{
    /// <summary>
    /// Pone en castellano los textos propios de los controles Infragistics.
    /// </summary>
    public class TraductorInfragistics
    {
        public void Traducir()
        {
            ResourceCustomizer.SetCustomizedString("ApplicationMenu", "Menú");
            ResourceCustomizer.SetCustomizedString("GroupByBoxPrompt", "Arrastre un título de columna aquí para agrupar.");
        }
    }
}
