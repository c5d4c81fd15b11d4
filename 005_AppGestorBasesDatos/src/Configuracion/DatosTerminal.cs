/*
 * Form whose layout comes entirely from InitializeComponent; it adds no behavior.
 */
namespace App_GestorBasesDatos.Configuracion
{
    public partial class DatosTerminal : BaseForm
    {
        public DatosTerminal()
        {
            InitializeComponent();
        }
    }
}
