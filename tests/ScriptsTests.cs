/*
 * Drives the Script's Sistema list and its detail, search and export tools through the UI. Alta
 * opens the detail from the toolbar, fills the application, type, version, description and a
 * multi-line body, then accepts. With an empty version, Alta instead waits for the validation
 * message and cancels the detail. The first test adds, searches, edits and deletes a script,
 * checking that line breaks are stored as CRLF. The other two tests export the grid to an .xls
 * file through the save dialog, and export checked scripts as .sql files into a fresh temporary
 * folder.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App_GestorBasesDatos;
using App_GestorBasesDatos.Configuracion;
using CapaEntidades;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static GestorBasesDatos.Tests.Pantallas;

namespace GestorBasesDatos.Tests
{
    /// <summary>
    /// Procedimientos > Script's Sistema: alta, búsqueda, baja y exportación a archivos .sql.
    /// </summary>
    [Collection("Servidores")]
    public class ScriptsTests
    {
        /// <summary>
        /// Holds the text of each dialog answered by ResponderMensaje in this test.
        /// </summary>
        private readonly List<string> _mensajes = new List<string>();

        public ScriptsTests()
        {
            // Clears the shared list so that Mensajes.Last reflects only this test.
            Mensajes.Clear();
        }

        /// <summary>
        /// Alta is finished when the detail form has closed and terminado holds. Callers pass a
        /// terminado that checks the new script reached Entidades.uScripts.
        /// </summary>
        private void Alta(ScriptSistemaABM lista, string version, System.Func<bool> terminado) =>
            Guion(() => Herramienta(lista, "tsbAgregar"), () => Abierto<ScriptSistemaDetalle>() == null && terminado(),
                Cuando(() => Abierto<ScriptSistemaDetalle>() != null, () =>
                {
                    ScriptSistemaDetalle detalle = Abierto<ScriptSistemaDetalle>();
                    Campo<ComboBox>(detalle, "cmbAplicativo").SelectedValue = 1;
                    Campo<ComboBox>(detalle, "cmbTiposScripts").SelectedValue = 2;
                    Escribir(detalle, "uteVersion", version);
                    Escribir(detalle, "uteDescripcion", "Script de prueba");
                    // The text uses bare \n line breaks; the stored script is expected to come
                    // back with \r\n.
                    Campo<RichTextBox>(detalle, "uteScriptVersion").Text = "CREATE TABLE Prueba (Id int)\nGO\nINSERT INTO Prueba VALUES (1)";
                    Pulsar(detalle, "btnAceptarDeta");
                }),
                Cuando(() => version != "" || Mensaje() == null && Mensajes.Count > 0, () => { if (version == "") Pulsar(Abierto<ScriptSistemaDetalle>(), "btnCancelarDeta"); }));

        [Fact]
        public void Scripts_AltaConSusLineasBusquedaYBaja_YRechazaSinVersion() => EnHiloUI(() =>
        {
            ScriptSistemaABM lista = Abrir<ScriptSistemaABM>("btnScriptSistema");
            UltraGrid grilla = Campo<UltraGrid>(lista, "ugBaseABM");
            // terminado is simply true here; the wait ends when the cancelled detail closes.
            Alta(lista, "", () => true);
            Assert.Equal("La Version del Script no puede ser vacia", Mensajes.Last());

            Alta(lista, "26.01.01.1", () => Entidades.uScripts.Any(s => s.Version == "26.01.01.1"));
            Assert.Equal("Incorporación de Scripts. Exitosa!!!", Mensajes.Last());
            // Each \n has become \r\n, so the three lines come back joined by CRLF.
            Assert.Equal("CREATE TABLE Prueba (Id int)\r\nGO\r\nINSERT INTO Prueba VALUES (1)", Entidades.uScripts.Single(s => s.Version == "26.01.01.1").ScriptVersion);

            // The search box is a private field of BaseABM and is read by reflection. A width
            // above zero shows it has been laid out in the toolbar.
            ToolStripTextBox buscar = (ToolStripTextBox)typeof(BaseABM).GetField("txtBuscarScript", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(lista);
            Assert.True(buscar.TextBox.Width > 0);
            // Both words occur in the new script, and lowercase insert still finds INSERT in the
            // body.
            buscar.Text = "prueba insert";
            Herramienta(lista, "tsbBuscarScript");
            Assert.Equal(new[] { "26.01.01.1" }, Valores(grilla, "Version"));

            // Guardado de nuevo sin tocar el texto, el script vuelve igual.
            Seleccionar(grilla, "Version", "26.01.01.1");
            // Detalle opens the editor with tsbEditar, changes only the description, and waits
            // until the change reaches uScripts.
            Detalle<ScriptSistemaDetalle>(lista, "tsbEditar", d => Escribir(d, "uteDescripcion", "Script editado"),
                () => Entidades.uScripts.Any(s => s.Descripcion == "Script editado"));
            Assert.Equal("CREATE TABLE Prueba (Id int)\r\nGO\r\nINSERT INTO Prueba VALUES (1)", Entidades.uScripts.Single(s => s.Version == "26.01.01.1").ScriptVersion);

            Seleccionar(grilla, "Version", "26.01.01.1");
            // Deletion is confirmed with Yes. It is done once the version is gone from both
            // uScripts and the grid.
            Guion(() => Herramienta(lista, "tsbEliminar"), () => !Entidades.uScripts.Any(s => s.Version == "26.01.01.1") && !Valores(grilla, "Version").Contains("26.01.01.1"),
                ResponderMensaje(_mensajes, DialogResult.Yes));
            lista.Close();
        });

        [Fact]
        public void ExportarExcel_EscribeLasFilasComoLasMuestraLaGrilla() => EnHiloUI(() =>
        {
            ScriptSistemaABM lista = Abrir<ScriptSistemaABM>("btnScriptSistema");
            // Loads the grid first so that the export has rows to write.
            Campo<Button>(lista, "btnConsultarScripts").PerformClick();
            // A unique temporary name keeps the test from reading a file left by an earlier run.
            string archivo = Path.Combine(Path.GetTempPath(), "gestor-excel-" + System.Guid.NewGuid().ToString("N") + ".xls");
            Guion(() => Herramienta(lista, "tsmExportarExcel"), () => File.Exists(archivo) && Mensajes.Count > 0,
                Cuando(() => Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "DialogForm" && f.Visible), () =>
                {
                    Form dialogo = Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == "DialogForm");
                    Todos(dialogo).OfType<ComboBox>().First(c => c.Text.EndsWith(".xls")).Text = archivo;
                    Todos(dialogo).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                }));
            string planilla = File.ReadAllText(archivo);
            Assert.Equal("Exportación finalizada.", Mensajes.Last());
            // Columns are written in grid order, Aplicativo before Versión, and cell text appears
            // as element content.
            Assert.True(planilla.IndexOf(">Aplicativo<") < planilla.IndexOf(">Versión<"));
            Assert.Contains(">Tabla de proveedores<", planilla);
            File.Delete(archivo);
            lista.Close();
        });

        [Fact]
        public void Exportar_EscribeUnArchivoSqlPorScriptMarcado() => EnHiloUI(() =>
        {
            ScriptSistemaABM lista = Abrir<ScriptSistemaABM>("btnScriptSistema");
            string carpeta = Path.Combine(Path.GetTempPath(), "gestor-exportar-" + System.Guid.NewGuid().ToString("N"));
            // The folder is created before processing, and the test later expects exactly one file
            // in it.
            Directory.CreateDirectory(carpeta);
            Guion(() => Herramienta(lista, "tsmExportarSQL"), () => Abierto<ScriptSistemaExportar>() == null,
                Cuando(() => Abierto<ScriptSistemaExportar>() != null, () =>
                {
                    ScriptSistemaExportar exportar = Abierto<ScriptSistemaExportar>();
                    Campo<Button>(exportar, "btnConsultarScripts").PerformClick();
                    UltraGrid descarga = Campo<UltraGrid>(exportar, "ugDescarga");
                    descarga.Rows.First(f => f.Cells["Version"].Value.ToString() == "25.01.02.1").Cells["Check"].Value = true;
                    Escribir(exportar, "uteCampoUbicacionBase", carpeta);
                }),
                // Cancelar el buscador de carpetas deja la carpeta escrita.
                Cuando(() => true, () => PulsarEditor(Campo<Control>(Abierto<ScriptSistemaExportar>(), "uteCampoUbicacionBase"))),
                CancelarBuscadorCarpetas(),
                Cuando(() => BuscadorCarpetas() == null, () =>
                {
                    Assert.Equal(carpeta, Campo<Control>(Abierto<ScriptSistemaExportar>(), "uteCampoUbicacionBase").Text);
                    Pulsar(Abierto<ScriptSistemaExportar>(), "btnProcesar");
                }),
                ResponderMensaje(_mensajes, DialogResult.Yes),
                ResponderMensaje(_mensajes),
                Cuando(() => Mensaje() == null, () => Abierto<ScriptSistemaExportar>().Close()));
            Assert.Equal("Proceso de Guardado finalizado Correctamente!!!", _mensajes.Last());
            string archivo = Directory.GetFiles(carpeta).Single();
            // The file name joins the application, v plus the version, and the suffix
            // VariosVersion.
            Assert.Equal("SIGA-MD_v25.01.02.1_VariosVersion.sql", Path.GetFileName(archivo));
            // The file holds only the script body followed by one CRLF.
            Assert.Equal("INSERT INTO Clientes VALUES (1, 'Primero')\r\n", File.ReadAllText(archivo));
            Directory.Delete(carpeta, true);
            lista.Close();
        });
    }
}
