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
        private readonly List<string> _mensajes = new List<string>();

        public RestoreTests()
        {
            Mensajes.Clear();
        }

        /// <summary>
        /// Abre Restores sobre una copia de la base de ejemplo, marca el script Próximo (premarcado) y, si se pide,
        /// la nivelación que falla; los aplica y los ejecuta en el modo dado. Devuelve el detalle de cada fila final.
        /// </summary>
        private List<string> Ejecutar(string baseDatos, string modo, bool conFalla)
        {
            File.Copy(Path.Combine(ServidoresPrueba.CarpetaSql, "Empresa.db"), Path.Combine(ServidoresPrueba.CarpetaSql, baseDatos + ".db"), true);
            Principal principal = InicioTests.Sesion();
            Entidades.uParametros.Single(p => p.IdParametro == "TRANSACCIONSCRIPT").ValorParam = modo;
            Task.Run(() => new Scripts().Guardar(new Script
            {
                Sistema = 1, Version = "25.03.01.1", TipoScripts = 3, Descripcion = "Nivelación que falla", ScriptVersion = "INSERT INTO NoExiste VALUES (1)"
            })).Wait();
            Entidades.uScripts = Task.Run(() => new Scripts().GetAll()).Result;
            Restore pantalla = null;
            Guion(() => Cinta(principal, "btnRestores"), () => (pantalla = Pantalla<Restore>(principal)) != null
                && Valores(Campo<UltraGrid>(pantalla, "ugDetalleBases"), "name").Contains(baseDatos), BasesDatosTests.Conectar());
            BasesDatosTests.PulsarCelda(Campo<UltraGrid>(pantalla, "ugDetalleBases"), "Ver", "name", baseDatos);
            Assert.Equal($"Base de Datos - [{baseDatos} (25.01.01.1)]", Campo<Infragistics.Win.Misc.UltraTile>(pantalla, "ultInformacionBase").Caption);

            Campo<ComboBox>(pantalla, "cmbAplicativos").SelectedValue = 1;
            UltraGrid proximos = Campo<UltraGrid>(pantalla, "ugProximos");
            Assert.True((bool)proximos.Rows.Single(f => f.Cells["Version"].Value.ToString() == "25.02.01.1").Cells["Marca"].Value);
            if (conFalla)
                Campo<UltraGrid>(pantalla, "ugNivelacion").Rows.Single(f => f.Cells["Version"].Value.ToString() == "25.03.01.1").Cells["Marca"].Value = true;
            Pulsar(pantalla, "btnAplicar");
            UltraGrid finales = Campo<UltraGrid>(pantalla, "ugScriptFinales");
            Assert.Equal(conFalla ? new[] { "25.02.01.1", "25.03.01.1" } : new[] { "25.02.01.1" }, Valores(finales, "Version"));

            Guion(() => Pulsar(pantalla, "btnEjecutar"), () => conFalla ? Valores(finales, "Detalle").Any(d => d.Contains("NoExiste")) : _mensajes.Count == 2,
                conFalla ? new[] { ResponderMensaje(_mensajes, DialogResult.Yes) } : new[] { ResponderMensaje(_mensajes, DialogResult.Yes), ResponderMensaje(_mensajes) });
            List<string> detalle = Valores(finales, "Detalle");
            pantalla.Close();
            return detalle;
        }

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
            List<string> detalle = Ejecutar("RestoreBloque", "BLOQUE", true);
            Assert.Contains("NoExiste", detalle.Last());
            Assert.False(TieneProveedores("RestoreBloque"));
        });

        [Fact]
        public void Ejecucion_PorScriptConFallaGuardaLosAnteriores() => EnHiloUI(() =>
        {
            List<string> detalle = Ejecutar("RestoreScript", "SCRIPT", true);
            Assert.Equal("Ok", detalle.First());
            Assert.Contains("NoExiste", detalle.Last());
            Assert.True(TieneProveedores("RestoreScript"));
        });
    }
}
