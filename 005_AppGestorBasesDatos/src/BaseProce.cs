namespace App_GestorBasesDatos
{
    /// <summary>
    /// Base de los diálogos modales de procesos: la barra de título, el logo y el panel de detalle de
    /// BaseForm, sin su barra de estado (cada proceso muestra la suya).
    /// </summary>
    public class BaseProce : BaseForm
    {
        public BaseProce()
        {
            this.usbBaseForm.Visible = false;
        }
    }
}
