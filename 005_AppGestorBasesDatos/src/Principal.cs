/*
 * Main window of the application. OnLoad keeps the form hidden while it checks the API with
 * Negocios.GetConfig and shows the modal main form, then fills the status bar, shows ribbon groups
 * by the user's profile, reloads entities through the mensajeria dialog and starts tmrConexion.
 * Ribbon clicks arrive in utmPrincipal_ToolClick, which builds a child form and places it inside
 * pnlPrincipal through one of the AbrirFormEnPanel methods. Every 10 seconds the timer checks the
 * API again. The _Conexion field remembers the previous result, so entities are reloaded once when
 * the connection comes back. The version string has the form "api&app", and its second part is
 * compared with Entidades.uVersion to decide whether to show the versionado notice.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CapaEntidades;
using static CapaEntidades.Entidades;
using CapaNegocios;
using Infragistics.Win.UltraWinToolbars;
using App_GestorBasesDatos.Configuracion;
using App_GestorBasesDatos.Operaciones;

namespace App_GestorBasesDatos
{
    public partial class Principal: Form
    {
        /// <summary>
        /// Instancias de las Entidades de negocios
        /// </summary>
        CapaNegocios.Negocios _publicos = new Negocios();

        /// <summary>
        /// Flag usado para Salida del Sistema sin preguntar
        /// </summary>
        bool _Pregunta = true;

        /// <summary>
        /// Variable para controlar timer de Verificacion de conexión
        /// </summary>
        Boolean _Conexion = true;

        /// <summary>
        /// Variable para obtener versión de llamados API
        /// </summary>
        string _versionAPI = string.Empty;

        /// <summary>
        /// Only builds the designer controls; all start-up work waits for OnLoad.
        /// </summary>
        public Principal()
        {
            InitializeComponent();
        }

        #region Eventos

        /// <summary>
        /// Carga Formulario Principal
        /// </summary>
        /// <param name="e"></param>
        protected async override void OnLoad(EventArgs e)
        {
            // Any exception during start-up, including one from a version string with no '&', ends
            // in the catch below, which reports it and closes without asking.
            try
            {
                // Hidden and fully transparent so nothing shows before the user has entered; both
                // are restored only on the successful path further down.
                this.Visible = false;
                Opacity = 0;

                // 2. Ejecutar la lógica principal del formulario
                base.OnLoad(e);

                // 3. Mostrar el formulario
                Negocios _negocios = new Negocios();
                // A separate Negocios instance makes the call; true means the API answered, and
                // the same call fills _versionAPI on that instance, which is copied to the field.
                bool _Activo = await _negocios.GetConfig();
                _versionAPI = _negocios._versionAPI;

                // If the API is off line, a message is shown and the form closes without the exit
                // question.
                if (_Activo)
                {
                    // ShowDialog blocks until the main form closes; only StateForm.Ok continues,
                    // and that form supplies eUsuario and version.
                    using (var frm = new main())
                    {
                        frm.ShowInTaskbar = true;
                        frm.StartPosition = FormStartPosition.CenterScreen;
                        frm.ShowDialog();
                        if (frm.StateForm == Enumeraciones.StateForm.Ok)
                        {
                            //Carga botones del menu de herramientas
                            ConfiguraBarraHerramientas();

                            ///Carga user
                            if (frm.eUsuario != null)
                            {
                                // The panel index comes from the BarraEstado enum cast to int; the
                                // user code is shown upper-cased.
                                CargaBarraSistema((int)Enumeraciones.BarraEstado.PanelUsuario, string.Format("{0}", frm.eUsuario.CodigoUsuario.ToUpper()));

                                // SE CARGA USUARIO LOGUEADO
                                Entidades.uLogueado = frm.eUsuario;

                                // A null FechaClave leads to a reminder to change the password;
                                // entry goes on either way.
                                if (frm.eUsuario.FechaClave == null)
                                {
                                    MessageBox.Show("Por Seguridad, recuerde cambiar la clave de su Usuario!!!", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }

                            ///Carga la fecha
                            CargaBarraSistema((int)Enumeraciones.BarraEstado.PanelFecha, DateTime.Now.ToString("dd/MM/yyyy"));

                            ///Carga la Versión
                            CargaBarraSistema((int)Enumeraciones.BarraEstado.PanelVersion, $"Vrs: {frm.version} ");

                            // Stored in the shared Entidades class so that tmrConexion_Tick can
                            // compare against it later.
                            CapaEntidades.Entidades.uVersion = frm.version;
                            // For example "2.1&1.4" gives "Vrs API: 2.1" on the status bar, and
                            // "1.4" is compared with the entered version; when they differ the
                            // versionado notice opens.
                            string[] _versiones = _versionAPI.Split('&');

                            CargaBarraSistema((int)Enumeraciones.BarraEstado.PanelVersionAPI, $"Vrs API: {_versiones[0]} ");

                            if (CapaEntidades.Entidades.uVersion != _versiones[1])
                            {
                                AbrirFormVersionado(_versiones[1]);
                            }

                            //Cargar perfiles
                            switch (frm.eUsuario.IdPerfil)
                            {
                                // Group indexes follow the designer order: 0 Operaciones, 1
                                // Configuraciones, 2 Correo, 3 Procedimientos, 4 Seguridad, 5
                                // exit. Super sees groups 3 and 4, Administrador only group 3, and
                                // every other profile neither. Reordering the groups in the
                                // designer changes what each profile sees.
                                case (int)Perfiles.sPerfiles.Super: //SuperUsuario
                                    utmPrincipal.Ribbon.Tabs[0].Groups[3].Visible = true;
                                    utmPrincipal.Ribbon.Tabs[0].Groups[4].Visible = true;
                                    break;
                                case (int)Perfiles.sPerfiles.Administrador: //Básico: Descripción: Sólo tiene acceso para alta, baja y modificación de datos propios del sistema.
                                    utmPrincipal.Ribbon.Tabs[0].Groups[3].Visible = true;
                                    utmPrincipal.Ribbon.Tabs[0].Groups[4].Visible = false;
                                    break;
                                default://Invitados
                                    utmPrincipal.Ribbon.Tabs[0].Groups[3].Visible = false;
                                    utmPrincipal.Ribbon.Tabs[0].Groups[4].Visible = false;
                                    break;
                            }
                            //No usar opción de mensajería
                            utmPrincipal.Ribbon.Tabs[0].Groups[2].Visible = false;
                            this.Visible = true;
                            Opacity = 100;

                            // Runs only after the window is visible, so its modal dialog has a
                            // shown owner.
                            CargaEntidadesCache();

                            TraductorInfragistics traductor = new TraductorInfragistics();
                            traductor.Traducir();

                            // The timer starts only after a successful entry; its 10000 ms
                            // interval is set in the designer.
                            tmrConexion.Enabled = true;
                        }
                        else
                        {
                            // Sin ingreso no hay ventana que mostrar: se cierra sin preguntar.
                            this._Pregunta = false;
                            this.Close();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Servidor API Fuera de Línea. Comprobar Conexión!!!", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this._Pregunta = false;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The window may still be hidden and transparent, so it closes without asking.
                this._Pregunta = false;
                this.Close();
            }
        }


        /// <summary>
        /// Pregunta antes de cerrar la aplicación
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Principal_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Setting Cancel to true keeps the window open; CerrarAplicacionSistema returns true
            // only when the user answers No.
            e.Cancel = CerrarAplicacionSistema();
        }

        /// <summary>
        /// Carga desde cache las tablas
        /// </summary>
        public void CargaEntidadesCache()
        {
            // The ribbon is disabled while the modal mensajeria form is open, so no tool can be
            // clicked during the reload, and the status message is cleared afterwards.
            utmPrincipal.Enabled = false;
            CargaBarraSistema((int)Enumeraciones.BarraEstado.PanelMensaje, "Recuperando datos de Entidad del Sistema...");
            using (mensajeria Frm = new mensajeria())
            {
                Frm.ShowDialog();
            }
            utmPrincipal.Enabled = true;
            CargaBarraSistema((int)Enumeraciones.BarraEstado.PanelMensaje, "");
        }

        /// <summary>
        /// Cerrar aplicación
        /// </summary>
        /// <returns></returns>
        public bool CerrarAplicacionSistema()
        {
            // _Pregunta is false only on the failed start-up paths, so those closes skip the
            // question.
            if (!_Pregunta)
            {
                return false;
            }

            // Yes returns false, meaning do not cancel the close; No returns true.
            if (MessageBox.Show("¿Desea cerrar la aplicación?", "Mensaje de Salida.", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                return false;
            }
            else
            {
                return true;
            }
        }


        /// <summary>
        /// Configura barra de Herramientas
        /// </summary>
        public void ConfiguraBarraHerramientas()
        {
            #region General
            //Configura la barra de Herramientas

            //Para que quede el Boton de menú como el logo de la aplicacion
            utmPrincipal.Office2007UICompatibility = false;
            // Cambia el Estilo de la barra de herramientas.
            utmPrincipal.Style = ToolbarStyle.Office2003;
            // Setea la imagen de menu grande
            utmPrincipal.Ribbon.ApplicationMenuButtonImage = imlPrincipal32.Images[0];
            #endregion
        }

        /// <summary>
        /// Abre un Formulario hijo dentro del Panel Central sin ajustarlo al Tamaño del Panel.
        /// </summary>
        /// <param name="MiForm"></param>
        public void AbrirFormEnPanelBC(object MiForm)
        {
            // MiForm must be a BaseForm; otherwise mC is null and the next line throws.
            var mC = MiForm as BaseForm;
            // WinForms refuses to add a top-level form to a control collection, so TopLevel has to
            // be cleared before pnlPrincipal.Controls.Add.
            mC.TopLevel = false;
            // Centres the form in the panel. With a 1542x568 panel and an 800x400 form, Left is
            // 371 and Top is 84; a form larger than the panel gets negative offsets.
            mC.Left = (pnlPrincipal.Width - mC.Width) / 2;
            mC.Top = (pnlPrincipal.Height - mC.Height) / 2;
            mC.StartPosition = FormStartPosition.CenterParent;
            mC.WindowState = FormWindowState.Normal;
            pnlPrincipal.Controls.Add(mC);
            // Tag keeps only the last form opened; earlier children stay in the panel's Controls.
            pnlPrincipal.Tag = mC;
            // Any exception thrown by Show is discarded, and the form stays added to the panel.
            try
            {
                mC.Show();
            }
            catch
            {
            }           
        }

        /// <summary>
        /// Same as AbrirFormEnPanelBC, but the form is maximized to fill the panel, so the centring
        /// offsets apply only once it is restored.
        /// </summary>
        public void AbrirFormEnPanelBF(object MiForm)
        {
            var mC = MiForm as BaseForm;
            mC.TopLevel = false;
            mC.Left = (pnlPrincipal.Width - mC.Width) / 2;
            mC.Top = (pnlPrincipal.Height - mC.Height) / 2;
            mC.StartPosition = FormStartPosition.CenterParent;
            mC.WindowState = FormWindowState.Maximized; //full screen
           
            pnlPrincipal.Controls.Add(mC);
            pnlPrincipal.Tag = mC;
            try
            {
                mC.Show();
            }
            catch
            {
            }

        }

        /// <summary>
        /// Variant for BaseABM forms; a form of any other type gives a null mC, and the next line
        /// throws.
        /// </summary>
        public void AbrirFormEnPanelBA(object MiForm)
        {
            var mC = MiForm as BaseABM;
            mC.TopLevel = false;
            mC.Left = (pnlPrincipal.Width - mC.Width) / 2;
            mC.Top = (pnlPrincipal.Height - mC.Height) / 2;
            mC.StartPosition = FormStartPosition.CenterParent;
            mC.WindowState = FormWindowState.Maximized;
            pnlPrincipal.Controls.Add(mC);
            pnlPrincipal.Tag = mC;
            try
            {
                mC.Show();
            }
            catch
            {
            }
        }

        // Abro formulario Versionado
        public void AbrirFormVersionado(string verDispo)
        {
            // The notice is placed 358 and 118 pixels in from the panel's right and bottom edges.
            // With a 1542x568 panel that is Left 1184 and Top 450. Principal_Resize uses the same
            // constants, so both must change together.
            versionado mC = new versionado();
            mC.TopLevel = false;
            mC.Left = (pnlPrincipal.Width - 358);
            mC.Top = (pnlPrincipal.Height - 118);
            mC.WindowState = FormWindowState.Normal;

            // Passes the available app version taken from the API string.
            mC._versionAPP = verDispo;

            pnlPrincipal.Controls.Add(mC);
            pnlPrincipal.Tag = mC;
            try
            {
                mC.Show();
            }
            catch
            {
            }
        }

        private void AbreCalculadora()
        {
            System.Diagnostics.Process.Start("calc.exe");
        }

        /// <summary>
        /// Carga Barra de estados
        /// </summary>
        /// <param name="Orden"></param>
        /// <param name="Texto"></param>
        private void CargaBarraSistema(int Orden, string Texto)
        {
            // Orden indexes usbPrincipal.Panels directly, so the BarraEstado values must match the
            // designer's panel order, which puts 5-pixel spacer panels between the text panels.
            // Refresh repaints at once, so the text shows even while a modal dialog blocks.
            usbPrincipal.Panels[Orden].Text = Texto;
            usbPrincipal.Refresh();
        }

        #endregion

        /// <summary>
        /// Redimensiona Panel Central
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Principal_Resize(object sender, EventArgs e)
        {
            // Wired to pnlPrincipal.Resize. The versionado notice stays pinned near the
            // bottom-right corner, and every other child is centred again.
            if (pnlPrincipal.Controls.Count > 0)
            {
                foreach (Control ctl in pnlPrincipal.Controls)
                {
                    if (ctl is versionado)
                    {
                        ctl.Left = (pnlPrincipal.Width - 358);
                        ctl.Top = (pnlPrincipal.Height - 118);
                    }
                    else
                    {
                        ctl.Left = (pnlPrincipal.Width - ctl.Width) / 2;
                        ctl.Top = (pnlPrincipal.Height - ctl.Height) / 2;
                    }
                }
            }
        }

        /// <summary>
        /// Carga de los forms
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void utmPrincipal_ToolClick(object sender, ToolClickEventArgs e)
        {
            try
            {
                // The wait cursor is reset in finally, even if a form constructor throws; that
                // exception is not caught here.
                Cursor.Current = Cursors.WaitCursor;

                // Cases match the tool Keys given in the designer; keys without a case, and the
                // empty cases below, do nothing.
                switch (e.Tool.Key)
                {
                    #region Operación

                    case "btnBackups":
                        AbrirFormEnPanelBF(new Backups());
                        break;
                    case "btnRestores":
                        AbrirFormEnPanelBF(new Restore());
                        break;
                    case "btnAnalizador":
                        AbrirFormEnPanelBF(new Analizer());
                        break;
                    #endregion

                    #region Configuracion

                    case "btnConexiones":
                        AbrirFormEnPanelBA(new ConexionesABM());
                        break;
                    case "btnScriptSistema":
                        AbrirFormEnPanelBA(new ScriptSistemaABM());
                        break;
                    case "btnAplicativos":
                        AbrirFormEnPanelBA(new AplicativosABM());
                        break;
                    // Parametros opens through the BaseForm variant, unlike the BaseABM screens
                    // around it.
                    case "btnParametros":
                        AbrirFormEnPanelBF(new Configuracion.Parametros());
                        break;

                    case "btnPerfiles":
                        AbrirFormEnPanelBA(new PerfilesABM());
                        break;
                    case "btnUsuarios":
                        AbrirFormEnPanelBA(new UsuariosABM());
                        break;
                    case "btnUsuario":
                        AbrirFormEnPanelBC(new DatosUsuario());
                        break;

                    #endregion

                    #region Seguridad

                    #endregion

                    #region Salidas Generales
                    case "btnMinimizar":
                        // Tools[9] is the btnMinimizar tool in the designer's Tools.AddRange
                        // order. Image 9 is the down arrow shown while the ribbon is minimized,
                        // and image 11 is the up arrow.
                        utmPrincipal.Ribbon.IsMinimized = !(utmPrincipal.Ribbon.IsMinimized);
                        utmPrincipal.Tools[9].SharedProps.Caption = utmPrincipal.Ribbon.IsMinimized == true ? "Restaurar Menú" : "Minimizar Menú";
                        utmPrincipal.Tools[9].SharedProps.AppearancesSmall.Appearance.Image = utmPrincipal.Ribbon.IsMinimized == true ? imlPrincipal16.Images[9] : imlPrincipal16.Images[11];
                        break;
                    case "btnCalculadora":
                        AbreCalculadora();
                        break;
                    case "btnDatosEquipo":
                        break;
                    case "btnRecuperarEntidades":
                        CargaEntidadesCache();
                        break;
                    case "btnSalida":
                        // Close goes through Principal_FormClosing, so the exit question is still
                        // asked.
                        this.Close();
                        break;
                    #endregion

                    #region Correo electrónico

                    case "btnBandejasCorreo":
                        break;
                    case "btnConfigurarCorreo":
                        break;
                        #endregion
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


        /// <summary>
        /// The async handler lets the timer keep firing while GetConfig is awaited, so two ticks
        /// can run at the same time.
        /// </summary>
        private async void tmrConexion_Tick(object sender, EventArgs e)
        {
            Negocios _negocios = new Negocios();
            bool _Activo = await _negocios.GetConfig();

            // Offline: the message stays on the status bar, and the API version panel is cleared
            // until a later tick succeeds.
            if (!_Activo)
            {
                ///Informa que no hay conexion a la API
                CargaBarraSistema((int)Enumeraciones.BarraEstado.PanelMensaje, "No se pudo establecer conexión con el Servidor de Aplicación, por favor verifique su conexión a internet o contacte al Administrador del Sistema.");
                _Conexion = false;
                _versionAPI = string.Empty;
                CargaBarraSistema((int)Enumeraciones.BarraEstado.PanelVersionAPI, $"Vrs API: {_versionAPI} ");
            }
            else 
            {
                // This branch runs only on the first successful tick after a failure, so entities
                // reload once per reconnection.
                if (!_Conexion)
                {
                    // Set before the modal reload, so ticks during it do not open it again.
                    _Conexion = true;

                    ///Recarga Entidades 
                    CargaEntidadesCache();

                    CargaBarraSistema((int)Enumeraciones.BarraEstado.PanelMensaje, "");

                    ///Actualiza Versión API
                    _versionAPI = _negocios._versionAPI;
                    // Only the API part, before the '&', is shown.
                    CargaBarraSistema((int)Enumeraciones.BarraEstado.PanelVersionAPI, $"Vrs API: {_versionAPI.Split('&')[0]} ");
                }
                else
                {
                    // The app version comes from this tick's call.
                    string _versionAPP = _negocios._versionAPI.Split('&')[1];

                    // A mismatch with the version stored at start-up opens the notice, unless a
                    // versionado control is already in the panel.
                    if (CapaEntidades.Entidades.uVersion != _versionAPP)
                    {
                        if (pnlPrincipal.Controls.Count > 0)
                        {
                            var estaFrm = false;
                            foreach (Control ctrl in pnlPrincipal.Controls)
                            {
                                if (ctrl is versionado)
                                {
                                    estaFrm = true;
                                }
                            }

                            if (!estaFrm)
                            {
                                AbrirFormVersionado(_versionAPP);
                            }
                        }
                        else
                        {
                            AbrirFormVersionado(_versionAPP);
                        }
                    }
                }
            }
           
           
        }
    }


}
