/*
 * Drives the Backups screen through its real WinForms controls on the UI thread. AbrirBackups
 * opens the screen from the ribbon of a logged-in session, and Conectar fills in and submits the
 * login dialog. The tests then click grid cells, type into editors and answer message boxes
 * through a Guion of Paso steps, each built with Cuando from a condition and an action. Controls
 * are looked up by their field names, and protected event methods are invoked by reflection, so
 * renaming a control or a field in the forms breaks these tests. The texts of the message boxes
 * are collected in _mensajes, and its last entry tells how a process ended.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App_GestorBasesDatos;
using App_GestorBasesDatos.Operaciones;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static GestorBasesDatos.Tests.Pantallas;

namespace GestorBasesDatos.Tests
{
    /// <summary>
    /// Operaciones > Backups contra el sustituto de SQL Server: conexión, detalle y procesos.
    /// </summary>
    [Collection("Servidores")]
    public class BasesDatosTests
    {
        /// <summary>
        /// This list is passed to ResponderMensaje, and the tests read its last entry as the final
        /// message of a process.
        /// </summary>
        private readonly List<string> _mensajes = new List<string>();

        public BasesDatosTests()
        {
            // Mensajes is a static member of Pantallas, and this constructor runs before each
            // test, so clearing it here keeps messages from one test out of the next.
            Mensajes.Clear();
        }

        /// <summary>Completa el diálogo de conexión con el sustituto de SQL Server, la guarda si se pide, y conecta.</summary>
        public static Paso Conectar(bool guardar = false)
        {
            // El diálogo recarga las conexiones guardadas al abrirse y después limpia los campos.
            List<CapaEntidades.Conexion> antes = CapaEntidades.Entidades.uConexiones;
            // antes is captured when the step is built, so the step fires only after the dialog
            // has put a different list into uConexiones. The != compares references, so a reload
            // that kept the same list object would never satisfy it.
            return Cuando(() => Abierto<LogueoBasesDatos>() != null && CapaEntidades.Entidades.uConexiones != antes, () =>
        {
            LogueoBasesDatos logueo = Abierto<LogueoBasesDatos>();
            ComboBox servidores = Campo<ComboBox>(logueo, "cmbServidores");
            // The server is given in the host,port form, so the client connects to the local test
            // server on port 14331.
            servidores.Text = "127.0.0.1,14331";
            // Setting Text raises no key event, so the protected OnKeyPress is invoked by
            // reflection to deliver an Enter as if it were typed.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(servidores, new object[] { new KeyPressEventArgs((char)Keys.Enter) });
            // Index 1 is the choice that the saved connection later reports as SQL Server
            // authentication.
            Campo<ComboBox>(logueo, "cmbAutenticacion").SelectedIndex = 1;
            Escribir(logueo, "uteUsuarioConexion", "sa");
            Escribir(logueo, "utePasswordConexion", "Sa123456");
            // Saving comes before connecting, so the saved connection holds exactly the values
            // just typed.
            if (guardar) Campo<Button>(logueo, "btnGuardarLogueo").PerformClick();
            Campo<Button>(logueo, "btnConectarBaseDatos").PerformClick();
        });
        }

        /// <summary>Pulsa el botón de la celda de una columna en la fila que tiene ese valor.</summary>
        internal static void PulsarCelda(UltraGrid grilla, string columnaBoton, string columna, string valor)
        {
            // Each DataGridView row keeps its UltraGridRow in Tag, and rows are matched on that
            // row's cell.
            DataGridView vista = Campo<DataGridView>(grilla, "Vista");
            // Cell values are compared as text through Convert.ToString, so a null value matches
            // "". First throws if no row has the value.
            DataGridViewRow fila = vista.Rows.Cast<DataGridViewRow>().First(r => System.Convert.ToString(((UltraGridRow)r.Tag).Cells[columna].Value) == valor);
            // The button column is found by name without regard to case.
            int indice = vista.Columns.Cast<DataGridViewColumn>().First(c => string.Equals(c.Name, columnaBoton, System.StringComparison.OrdinalIgnoreCase)).Index;
            // CellContentClick is raised for that cell through the protected method, as a click on
            // the cell's button would raise it.
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(vista, new object[] { new DataGridViewCellEventArgs(indice, fila.Index) });
        }

        /// <summary>Abre Backups y conecta; con pasos para el detalle de la conexión, antes la guarda con Guardar Datos.</summary>
        private static Backups AbrirBackups(params Paso[] guardar)
        {
            // Opens a logged-in main window.
            Principal principal = InicioTests.Sesion();
            Backups pantalla = null;
            // The ribbon button opens the screen. The script ends once the Backups screen exists
            // and its database grid lists "Empresa". It runs Conectar first, with saving turned on
            // only when the caller passes steps for the detail dialog, and then the caller's
            // steps.
            Guion(() => Cinta(principal, "btnBackups"), () => (pantalla = Pantalla<Backups>(principal)) != null
                && Valores(Campo<UltraGrid>(pantalla, "ugDetalleBases"), "name").Contains("Empresa"), new[] { Conectar(guardar.Length > 0) }.Concat(guardar).ToArray());
            // pantalla is assigned inside the end condition of the script above.
            return pantalla;
        }

        [Fact]
        public void Backups_ConectaYMuestraElDetalleLasTablasYLaBusquedaDeCampos() => EnHiloUI(() =>
        {
            // Guardar Datos guarda la conexión como se escribió, con su autenticación.
            Backups pantalla = AbrirBackups(Cuando(() => Abierto<App_GestorBasesDatos.Configuracion.ConexionesDetalle>() != null, () =>
            {
                // The connection detail dialog opened by the save gets the description "Guardada",
                // which is checked below.
                Escribir(Abierto<App_GestorBasesDatos.Configuracion.ConexionesDetalle>(), "uteDescripcion", "Guardada");
                Pulsar(Abierto<App_GestorBasesDatos.Configuracion.ConexionesDetalle>(), "btnAceptarDeta");
            }));
            // Blocking on the async call from the UI thread could deadlock if its continuations
            // need this thread, so Task.Run starts it on the thread pool, where there is no UI
            // context.
            Assert.Contains(System.Threading.Tasks.Task.Run(() => new CapaNegocios.Conexiones().GetConexiones(1)).Result,
                c => c.Descripcion == "Guardada" && c.Autenticacion == (int)CapaEntidades.Enumeraciones.Autenticacion.SqlServer && c.Usuario == "sa");
            // The screen must end fully shown.
            Assert.True(pantalla.Visible && pantalla.Opacity == 1);
            // Clicking "Ver" on the Empresa row fills the detail grid with a list of DatosBase
            // entries.
            PulsarCelda(Campo<UltraGrid>(pantalla, "ugDetalleBases"), "Ver", "name", "Empresa");
            // The list is cast back from DataSource, so the checks see the objects themselves
            // rather than the grid's text.
            List<CapaEntidades.DatosBase> detalle = (List<CapaEntidades.DatosBase>)Campo<DataGridView>(pantalla, "dgvDatosBase").DataSource;
            Assert.Contains(detalle, d => d.Categoria == "Autenticación" && d.Valor == "sa");
            // The version line is read from the connected database.
            Assert.Contains(detalle, d => d.Descripcion == "Version del Sistema" && d.Valor == "25.1.1.1");
            Assert.Contains("Módulo de Caja", Valores(Campo<UltraGrid>(pantalla, "ugModulosBases"), "Descripcion"));
            UltraGrid tablas = Campo<UltraGrid>(pantalla, "ugTablaBases");
            Assert.Contains("Articulos", Valores(tablas, "Descripcion"));

            // Clicking "Ver" on a table loads its columns into the structure grid.
            PulsarCelda(tablas, "Ver", "Descripcion", "Articulos");
            Assert.Contains("Precio", Valores(Campo<UltraGrid>(pantalla, "ugEstructuraTabla"), "Campos"));

            Infragistics.Win.UltraWinEditors.UltraTextEditor campo = Campo<Infragistics.Win.UltraWinEditors.UltraTextEditor>(pantalla, "uteCampoTablaBase");
            // The search by column name lists every table that has an IdRubro column, here
            // Articulos and Rubros.
            campo.Text = "IdRubro";
            PulsarEditor(campo);
            // The result is sorted before comparing, because the order of the tables is not fixed.
            Assert.Equal(new[] { "Articulos", "Rubros" }, Valores(Campo<UltraGrid>(pantalla, "ugEstructuraTabla"), "Tablas").OrderBy(t => t));
            // The screen is closed here so that it is not left open for later tests.
            pantalla.Close();
        });

        [Fact]
        public void Conexion_RecargarLaListaNoCargaNingunaConexion() => EnHiloUI(() =>
        {
            // Opens a logged-in main window.
            Principal principal = InicioTests.Sesion();
            List<CapaEntidades.Conexion> antes = CapaEntidades.Entidades.uConexiones;
            LogueoBasesDatos logueo = null;
            System.DateTime recargada = System.DateTime.MaxValue;
            // The script ends when the connection dialog is disposed, which happens after Cancel
            // is pressed in the last step.
            Guion(() => Cinta(principal, "btnBackups"), () => logueo.IsDisposed,
                Cuando(() => (logueo = Abierto<LogueoBasesDatos>()) != null && CapaEntidades.Entidades.uConexiones != antes, () =>
                {
                    // Doble clic sobre el nombre de la lista de conexiones.
                    typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(Campo<Control>(logueo, "lblConexionesBases"), new object[] { System.EventArgs.Empty });
                    // Marks when the reload happened, and the next step waits until more than a
                    // second has passed after it.
                    recargada = System.DateTime.Now;
                }),
                Cuando(() => System.DateTime.Now > recargada.AddSeconds(1), () =>
                {
                    // Reloading the list must leave no connection chosen, both in the dialog's
                    // _conexion field and in the combo.
                    Assert.Null(Campo<CapaEntidades.Conexion>(logueo, "_conexion"));
                    Assert.Equal(-1, Campo<ComboBox>(logueo, "cmbConexionesBases").SelectedIndex);
                    Pulsar(logueo, "btnCancelarDeta");
                }));
        });

        /// <summary>Abre los procesos, marca la base, elige el proceso y lo ejecuta hasta el mensaje final.</summary>
        private void Procesar(Backups pantalla, string baseDatos, int proceso, params Paso[] extra)
        {
            // Steps in order: tick the database in the processes dialog, pick the process and run
            // it, answer the confirmation with Yes, run the caller's steps, answer the final
            // message, then cancel the dialog once no message box is open.
            List<Paso> pasos = new List<Paso>
            {
                Cuando(() => Abierto<BackupsProcesos>() != null, () =>
                {
                    BackupsProcesos procesos = Abierto<BackupsProcesos>();
                    // First throws if no row has that database name.
                    Campo<UltraGrid>(procesos, "ugDetalleBases").Rows.First(f => f.Cells["name"].Value.ToString() == baseDatos).Cells["Marca"].Value = true;
                    // The process is chosen by combo index: 0 runs the backup and 2 runs Reducir,
                    // as the final messages in the tests below show.
                    Campo<ComboBox>(procesos, "cmbProcesosDB").SelectedIndex = proceso;
                    Pulsar(procesos, "btnProcesar");
                }),
                ResponderMensaje(_mensajes, DialogResult.Yes)
            };
            // The caller's steps go between the confirmation and the final message, for example to
            // fill in the backup folder dialog.
            pasos.AddRange(extra);
            // The final message is answered with the default response, and its text becomes the
            // last entry of _mensajes.
            pasos.Add(ResponderMensaje(_mensajes));
            // Cancel closes the processes dialog, which ends the script through the condition
            // below.
            pasos.Add(Cuando(() => Mensaje() == null, () => Pulsar(Abierto<BackupsProcesos>(), "btnCancelar")));
            // The processes button starts the script, and it ends when the processes dialog is
            // closed.
            Guion(() => Campo<Button>(pantalla, "btnProcesosBasesDatos").PerformClick(), () => Abierto<BackupsProcesos>() == null, pasos.ToArray());
        }

        [Fact]
        public void Procesos_BackupConBorradoYReducir_YElErrorDeCarpetaDetieneLaCorrida() => EnHiloUI(() =>
        {
            // Empresa.db is copied to Pantalla.db, overwriting any copy from an earlier run, so
            // the backup that deletes the database works on the copy and Empresa stays.
            File.Copy(Path.Combine(ServidoresPrueba.CarpetaSql, "Empresa.db"), Path.Combine(ServidoresPrueba.CarpetaSql, "Pantalla.db"), true);
            string carpeta = Path.Combine(ServidoresPrueba.CarpetaSql, "pantalla");
            Directory.CreateDirectory(carpeta);
            Backups pantalla = AbrirBackups();

            // Reducir takes no extra steps: only the confirmation and the final message.
            Procesar(pantalla, "Pantalla", 2);
            Assert.Equal("Proceso de Reducir finalizado Correctamente!!!", _mensajes.Last());

            // Cancelar el buscador de carpetas deja la carpeta escrita.
            Procesar(pantalla, "Pantalla", 0,
                Cuando(() => Abierto<BackupsPathFile>() != null, () => Escribir(Abierto<BackupsPathFile>(), "uteCampoUbicacionBase", carpeta + "\\")),
                Cuando(() => true, () => PulsarEditor(Campo<Control>(Abierto<BackupsPathFile>(), "uteCampoUbicacionBase"))),
                CancelarBuscadorCarpetas(),
                Cuando(() => BuscadorCarpetas() == null, () =>
                {
                    // At this point the folder browser has closed, so the backup dialog is checked
                    // and filled in.
                    BackupsPathFile destino = Abierto<BackupsPathFile>();
                    Assert.Equal(carpeta + "\\", Campo<Control>(destino, "uteCampoUbicacionBase").Text);
                    // Ticking this box makes the backup delete the database after saving it, which
                    // is why Pantalla drops out of the grid below.
                    Campo<CheckBox>(destino, "uckBorrarBase").Checked = true;
                    Pulsar(destino, "btnAceptarDeta");
                }));
            Assert.Equal("Proceso de Backup finalizado Correctamente!!!", _mensajes.Last());
            // Exactly one backup file must exist, named after the database with _FULL_ and a .BAK
            // extension.
            Assert.Single(Directory.GetFiles(carpeta, "Pantalla_FULL_*.BAK"));
            // Pantalla no longer appears in the screen's database grid after the backup that
            // deleted it.
            Assert.DoesNotContain("Pantalla", Valores(Campo<UltraGrid>(pantalla, "ugDetalleBases"), "name"));

            Procesar(pantalla, "Empresa", 0, Cuando(() => Abierto<BackupsPathFile>() != null, () =>
            {
                BackupsPathFile destino = Abierto<BackupsPathFile>();
                // A folder that does not exist makes the server fail the backup.
                Escribir(destino, "uteCampoUbicacionBase", "/no/existe/");
                Pulsar(destino, "btnAceptarDeta");
            }));
            // The server's own error text reaches the last message shown.
            Assert.Contains("Cannot open backup device", _mensajes.Last());
            // Empresa is still listed after the failed backup, so the database is kept.
            Assert.Contains("Empresa", Valores(Campo<UltraGrid>(pantalla, "ugDetalleBases"), "name"));
            pantalla.Close();
        });
    }
}
