/*
 * Drives the Restores screen end to end against the test servers. Each test copies Empresa.db
 * under a new name, signs in, opens the screen from the ribbon, chooses the copy and checks its
 * version caption. Ejecutar sets TRANSACCIONSCRIPT to the mode under test and saves a failing
 * script through the back end. It then reloads Entidades.uScripts, marks rows in the Próximos and
 * Nivelación grids, applies and runs them, and answers the dialogs. Tests then check the Detalle
 * column and whether the Proveedores table exists. Two more tests cover the version range order
 * and a database that lacks its version parameter.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using App_GestorBasesDatos;
using App_GestorBasesDatos.Operaciones;
using CapaEntidades;
using CapaNegocios;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static GestorBasesDatos.Tests.Pantallas;

namespace GestorBasesDatos.Tests
{
    /// <summary>
    /// Operaciones > Restores: aplicar scripts de versión a una base, en cada modo de transacción.
    /// </summary>
    [Collection("Servidores")]
    public class RestoreTests
    {
        /// <summary>
        /// Holds the text of each dialog answered through ResponderMensaje during this test
        /// instance.
        /// </summary>
        private readonly List<string> _mensajes = new List<string>();

        public RestoreTests()
        {
            // Clears the shared Mensajes list so that any assertion on it sees only this test's
            // dialogs.
            Mensajes.Clear();
        }

        /// <summary>Copia la base de ejemplo con otro nombre, abre Restores y conecta.</summary>
        private static Restore Abrir(string baseDatos)
        {
            // The copy overwrites any earlier file of that name, so each run starts from the
            // sample database as it is on disk.
            File.Copy(Path.Combine(ServidoresPrueba.CarpetaSql, "Empresa.db"), Path.Combine(ServidoresPrueba.CarpetaSql, baseDatos + ".db"), true);
            Principal principal = InicioTests.Sesion();
            Restore pantalla = null;
            // Guion clicks btnRestores and waits until the Restore form is open and its base grid
            // lists the new copy. BasesDatosTests.Conectar serves as the step that handles the
            // connection.
            Guion(() => Cinta(principal, "btnRestores"), () => (pantalla = Pantalla<Restore>(principal)) != null
                && Valores(Campo<UltraGrid>(pantalla, "ugDetalleBases"), "name").Contains(baseDatos), BasesDatosTests.Conectar());
            return pantalla;
        }

        /// <summary>Elige la copia de la base de ejemplo, que está en la versión 25.01.01.1.</summary>
        private static void Elegir(Restore pantalla, string baseDatos)
        {
            BasesDatosTests.PulsarCelda(Campo<UltraGrid>(pantalla, "ugDetalleBases"), "Ver", "name", baseDatos);
            // The caption joins the name and the version, which shows that the copy was read as
            // the sample at 25.01.01.1.
            Assert.Equal($"Base de Datos - [{baseDatos} (25.01.01.1)]", Campo<Infragistics.Win.Misc.UltraTile>(pantalla, "ultInformacionBase").Caption);
        }

        /// <summary>
        /// Abre Restores sobre una copia de la base de ejemplo, marca el script Próximo (premarcado) y, si se pide,
        /// la nivelación que falla y un Próximo de su misma versión; los aplica y los ejecuta en el modo dado.
        /// Devuelve el detalle de cada fila final.
        /// </summary>
        private List<string> Ejecutar(string baseDatos, string modo, bool conFalla, bool mismaVersion = false)
        {
            InicioTests.Sesion();
            // Changes the mode in the session parameter list. The tests use the values SCRIPT and
            // BLOQUE.
            Entidades.uParametros.Single(p => p.IdParametro == "TRANSACCIONSCRIPT").ValorParam = modo;
            // The failing script is saved before uScripts is reloaded, so the reloaded list
            // includes it. Task.Run keeps the awaited call off the UI thread that Wait is
            // blocking.
            Task.Run(() => new Scripts().Guardar(new Script
            {
                Sistema = 1, Version = "25.03.01.1", TipoScripts = 3, Descripcion = "Nivelación que falla", ScriptVersion = "INSERT INTO NoExiste VALUES (1)"
            })).Wait();
            Entidades.uScripts = Task.Run(() => new Scripts().GetAll()).Result;
            // The same-version script is only added to the in-memory list and is never saved. It
            // carries the Próximos type description.
            if (mismaVersion)
                Entidades.uScripts.Add(new Script { Sistema = 1, Version = "25.03.01.1", TipoScripts = 2, Descripcion = "Misma versión", ScriptVersion = "CREATE TABLE Otra (Id int)", DescripcionTipo = "Próximos" });
            Restore pantalla = Abrir(baseDatos);
            Elegir(pantalla, baseDatos);

            // Choosing application 1 fills the script grids for that application.
            Campo<ComboBox>(pantalla, "cmbAplicativos").SelectedValue = 1;
            UltraGrid proximos = Campo<UltraGrid>(pantalla, "ugProximos");
            Assert.True((bool)proximos.Rows.Single(f => f.Cells["Version"].Value.ToString() == "25.02.01.1").Cells["Marca"].Value);
            if (mismaVersion)
                proximos.Rows.Single(f => f.Cells["Version"].Value.ToString() == "25.03.01.1").Cells["Marca"].Value = true;
            if (conFalla)
                Campo<UltraGrid>(pantalla, "ugNivelacion").Rows.Single(f => f.Cells["Version"].Value.ToString() == "25.03.01.1").Cells["Marca"].Value = true;
            Pulsar(pantalla, "btnAplicar");
            UltraGrid finales = Campo<UltraGrid>(pantalla, "ugScriptFinales");
            Assert.Equal(new[] { "25.02.01.1" }.Concat(mismaVersion ? new[] { "25.03.01.1" } : new string[0]).Concat(conFalla ? new[] { "25.03.01.1" } : new string[0]),
                Valores(finales, "Version"));

            // With a failure, one Yes is given, and the run counts as done once a Detalle cell
            // shows the error text. Without one, a Yes and then an acknowledgement are recorded,
            // so a count of two marks the end and the last entry is the result message.
            Guion(() => Pulsar(pantalla, "btnEjecutar"), () => conFalla ? Valores(finales, "Detalle").Any(d => d.Contains("NoExiste")) : _mensajes.Count == 2,
                conFalla ? new[] { ResponderMensaje(_mensajes, DialogResult.Yes) } : new[] { ResponderMensaje(_mensajes, DialogResult.Yes), ResponderMensaje(_mensajes) });
            List<string> detalle = Valores(finales, "Detalle");
            pantalla.Close();
            return detalle;
        }

        /// <summary>
        /// Lists the tables of the database through a new GestorServidores. The tests use it to
        /// tell whether the applied scripts were kept.
        /// </summary>
        private static bool TieneProveedores(string baseDatos) =>
            new GestorServidores(ServidoresPrueba.ConexionSql()).CargaListaTablasDatos(ServidoresPrueba.ConexionSql(), baseDatos).Any(t => t.Descripcion == "Proveedores");

        [Fact]
        public void Ejecucion_CorrectaCreaLaTabla() => EnHiloUI(() =>
        {
            List<string> detalle = Ejecutar("RestoreOk", "SCRIPT", false);
            Assert.Equal("Proceso de Script's finalizado Correctamente!!!", _mensajes.Last());
            Assert.Equal(new[] { "Ok" }, detalle);
            Assert.True(TieneProveedores("RestoreOk"));
        });

        [Fact]
        public void Ejecucion_EnBloqueConFallaNoGuardaNada() => EnHiloUI(() =>
        {
            // In BLOQUE mode the failing script also undoes the Próximo, so Proveedores is missing
            // and the last row holds the error.
            List<string> detalle = Ejecutar("RestoreBloque", "BLOQUE", true);
            Assert.Contains("NoExiste", detalle.Last());
            Assert.False(TieneProveedores("RestoreBloque"));
        });

        [Fact]
        public void Ejecucion_PorScriptConFallaGuardaLosAnteriores() => EnHiloUI(() =>
        {
            // El script de la misma versión que la nivelación que falla corrió bien y queda Ok.
            List<string> detalle = Ejecutar("RestoreScript", "SCRIPT", true, true);
            // In SCRIPT mode each script commits on its own, so both earlier rows are Ok and
            // Proveedores remains.
            Assert.Equal(new[] { "Ok", "Ok" }, detalle.Take(2));
            Assert.Contains("NoExiste", detalle.Last());
            Assert.True(TieneProveedores("RestoreScript"));
        });

        [Fact]
        public void Versionados_ElRangoYElOrdenSiguenLosNumerosDeVersion() => EnHiloUI(() =>
        {
            InicioTests.Sesion();
            Entidades.uScripts = Task.Run(() => new Scripts().GetAll()).Result;
            // The suffixes 9 and 10 are chosen because a plain text comparison would put 10 before
            // 9. The top of the range must be 25.04.01.10.
            foreach (string version in new[] { "25.04.01.9", "25.04.01.10" })
                Entidades.uScripts.Add(new Script { Sistema = 1, Version = version, TipoScripts = 1, Descripcion = "Versión " + version, ScriptVersion = "SELECT 1" });
            Restore pantalla = Abrir("RestoreRango");
            Elegir(pantalla, "RestoreRango");
            Campo<ComboBox>(pantalla, "cmbAplicativos").SelectedValue = 1;
            Assert.Equal("25.04.01.10", Campo<ComboBox>(pantalla, "cmbVersionHasta").Text);
            Campo<ComboBox>(pantalla, "cmbVersionDesde").SelectedValue = "25.04.01.9";
            Guion(() => Pulsar(pantalla, "btnRecargar"), () => true);
            Assert.Equal(new[] { "25.04.01.9", "25.04.01.10" }, Valores(Campo<UltraGrid>(pantalla, "ugVersionados"), "Version"));
            pantalla.Close();
        });

        [Fact]
        public void BaseSinVersionDelSistema_AvisaQueNoEsDelFormato() => EnHiloUI(() =>
        {
            Restore pantalla = Abrir("SinVersion");
            // Pooling=false makes the physical connection close at the end of the using block, so
            // no pooled session stays attached to SinVersion.
            using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(new Negocios().GetConectionString(ServidoresPrueba.ConexionSql()) + "Pooling=false;"))
            {
                cn.Open();
                // Deleting the VERSIONDB row is what makes the database fail to match any format.
                new System.Data.SqlClient.SqlCommand("USE [SinVersion]; DELETE FROM Parametros WHERE IdParametro = 'VERSIONDB'", cn).ExecuteNonQuery();
            }
            // Viewing the copy now raises a single warning instead of showing the version caption.
            Guion(() => BasesDatosTests.PulsarCelda(Campo<UltraGrid>(pantalla, "ugDetalleBases"), "Ver", "name", "SinVersion"), () => true, ResponderMensaje(_mensajes));
            Assert.StartsWith("La Base de Datos seleccionada, no corresponde a ningun formato", _mensajes.Single());
            pantalla.Close();
        });
    }
}
