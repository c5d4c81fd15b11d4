/*
 * Splash form that, three seconds after opening, loads users, profiles, applications, connections,
 * parameters and scripts in sequence into static Entidades fields, then closes itself.
 */
using CapaEntidades;
using CapaNegocios;
using System;
using System.Windows.Forms;

namespace App_GestorBasesDatos
{
    public partial class mensajeria : Form
    {
        public mensajeria() => InitializeComponent();


        private async void tmrProcesoCarga_Tick(object sender, EventArgs e)
        {
            // Stopping first keeps the timer from firing again every 3000 ms while the awaits
            // below are pending.
            tmrProcesoCarga.Stop();

            Entidades.uUsuarios = await new CapaNegocios.Usuarios().GetAll();
            Entidades.uPerfiles = await new CapaNegocios.Perfiles().GetAll();
            Entidades.uAplicativos = await new CapaNegocios.Aplicativos().GetAll();
            // Reads uLogueado.IdUsuario, so the logged-in user must be set before the first tick.
            Entidades.uConexiones = await new CapaNegocios.Conexiones().GetConexiones(Entidades.uLogueado.IdUsuario);
            Entidades.uParametros = await new CapaNegocios.Parametros().GetParametros(Entidades.uLogueado.IdUsuario);

            Entidades.uScripts = await new CapaNegocios.Scripts().GetAll();

            // Closes only after every load has finished.
            Close();
        }
    }
}
