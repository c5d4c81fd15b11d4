/*
 * Calls the business classes behind the database screens directly, against the SQL Server
 * substitute started by the Servidores fixture. Helpers add a database by copying Empresa.db under
 * a new name and list the database names. Another helper runs a Procedimientos job on one marked
 * row and records its Estado, InformarError and ProcesoFinalizado events as short strings. Tests
 * cover login checks, the sample's detail, backups with and without dropping, maintenance jobs,
 * errors shown in message boxes, dropping a database in use, GetCodigoMaximo, and script runs in
 * BLOQUE and SCRIPT modes.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using CapaEntidades;
using CapaNegocios;
using Xunit;
using static GestorBasesDatos.Tests.Pantallas;

namespace GestorBasesDatos.Tests
{
    /// <summary>
    /// Las clases de negocio que usan las pantallas de bases de datos, contra el sustituto de SQL Server.
    /// </summary>
    [Collection("Servidores")]
    public class SqlServerTests
    {
        /// <summary>
        /// Each test instance gets its own Conexion built with the default key.
        /// </summary>
        private readonly Conexion _cnx = ServidoresPrueba.ConexionSql();

        /// <summary>Agrega al servidor una base copiada de la de ejemplo.</summary>
        private static void CopiarBase(string nombre) =>
            File.Copy(Path.Combine(ServidoresPrueba.CarpetaSql, "Empresa.db"), Path.Combine(ServidoresPrueba.CarpetaSql, nombre + ".db"), true);

        private List<string> Bases()
        {
            string mensaje = string.Empty;
            // GetStringBasesDatos takes a message string by ref; only the names are kept.
            return new GestorServidores(_cnx).GetStringBasesDatos(ref mensaje).Select(b => b.Name).ToList();
        }

        /// <summary>Corre un procedimiento como el hilo de BackupsProcesos y devuelve los eventos recibidos.</summary>
        private List<string> Procesar(Enumeraciones.Procedimientos proceso, string baseDatos, string carpeta = "", bool borrar = false)
        {
            new GestorServidores(_cnx);
            List<string> eventos = new List<string>();
            Procedimientos procedimientos = new Procedimientos();
            // Events are stored in arrival order as ESTADO, ERROR or FIN plus the database or
            // message, for example ESTADO Respaldo then FIN Backup.
            procedimientos.Estado += (s, e) => eventos.Add("ESTADO " + e.BaseDatos);
            procedimientos.InformarError += (s, e) => eventos.Add("ERROR " + e.BaseDatos);
            procedimientos.ProcesoFinalizado += (s, e) => eventos.Add("FIN " + e.Message);
            // The assertions read the list right after this call returns, so every event has
            // already been raised by then.
            procedimientos.ProcesarBaseDatos(proceso, new List<_grillaProcesos> { new _grillaProcesos { Marca = true, BaseDatos = baseDatos } }, carpeta, borrar);
            return eventos;
        }

        [Fact]
        public void ValidarDatosConexion_AceptaLaClaveYRechazaOtra()
        {
            Assert.True(new Negocios().ValidarDatosConexion(_cnx, out string mensaje), mensaje);
            Assert.False(new Negocios().ValidarDatosConexion(ServidoresPrueba.ConexionSql("otra"), out mensaje));
            // The server's rejection text comes back through mensaje.
            Assert.Contains("Login failed for user 'sa'", mensaje);
        }

        [Fact]
        public void Detalle_DeLaBaseDeEjemplo()
        {
            Assert.Contains("Empresa", Bases());
            Assert.Contains("Contable", Bases());

            List<DatosBase> datos = new GestorServidores(_cnx).CargaGrupoBasesDatos(_cnx, "Empresa");
            Assert.Contains(datos, d => d.Categoria == "Producto");
            Assert.Contains(datos, d => d.Valor == "25.1.1.1");
            Assert.Contains(datos, d => d.Valor == "2 SUC. - 3 DEP. - 4 UBIC.");
            // Contable has no Sinergia category, so the categories depend on the database.
            Assert.DoesNotContain(new GestorServidores(_cnx).CargaGrupoBasesDatos(_cnx, "Contable"), d => d.Categoria == "Sinergia");

            Assert.Contains(new GestorServidores(_cnx).CargaModuloBasesDatos(_cnx, "Empresa"), m => m.Descripcion == "Módulo de Caja" && m.Valor);
            Assert.Contains(new GestorServidores(_cnx).CargaListaTablasDatos(_cnx, "Empresa"), t => t.Descripcion == "Articulos" && t.Valor == 3);
            List<Estructuras> columnas = new GestorServidores(_cnx).CargaListaEstructuraTablas(_cnx, "Empresa", "Articulos", "");
            Assert.Contains(columnas, c => c.Campos == "Descripcion" && c.Largos == "100");
            // Largos holds a single length for Descripcion and a pair in parentheses, (12,2), for
            // Precio.
            Assert.Contains(columnas, c => c.Campos == "Precio" && c.Largos == "(12,2)");
        }

        [Fact]
        public void Backup_EscribeElArchivoConElNombreQueArmaElCodigo_YConBorradoQuitaLaBase()
        {
            string carpeta = Path.Combine(ServidoresPrueba.CarpetaSql, "backups");
            Directory.CreateDirectory(carpeta);
            CopiarBase("Respaldo");

            // The folder is passed with a trailing separator. A successful backup raises exactly
            // one ESTADO and one FIN.
            Assert.Equal(new[] { "ESTADO Respaldo", "FIN Backup" }, Procesar(Enumeraciones.Procedimientos.Backup, "Respaldo", carpeta + "\\"));
            // The file name is the database, FULL, then eight and six digits, ending in .BAK.
            Assert.Matches(@"^Respaldo_FULL_\d{8}_\d{6}\.BAK$", Path.GetFileName(Directory.GetFiles(carpeta).Single()));
            Assert.Contains("Respaldo", Bases());

            // Waits over a second so the second backup gets a different timestamp in its name and
            // adds a second file instead of overwriting the first.
            System.Threading.Thread.Sleep(1100);
            // With borrar true, the database is dropped after the backup succeeds.
            Assert.Equal(new[] { "ESTADO Respaldo", "FIN Backup" }, Procesar(Enumeraciones.Procedimientos.Backup, "Respaldo", carpeta + "\\", true));
            Assert.Equal(2, Directory.GetFiles(carpeta).Length);
            Assert.DoesNotContain("Respaldo", Bases());
        }

        [Fact]
        public void Borrar_Reducir_Reindexar_Reorganizar()
        {
            CopiarBase("Mantenimiento");
            Assert.Equal(new[] { "ESTADO Mantenimiento", "FIN Reducir" }, Procesar(Enumeraciones.Procedimientos.Reducir, "Mantenimiento"));
            Assert.Equal(new[] { "ESTADO Mantenimiento", "FIN Reindexar" }, Procesar(Enumeraciones.Procedimientos.Reindexar, "Mantenimiento"));
            Assert.Equal(new[] { "ESTADO Mantenimiento", "FIN Reorganizar" }, Procesar(Enumeraciones.Procedimientos.Reorganizar, "Mantenimiento"));
            // Borrar runs last because it drops the database that the other jobs use.
            Assert.Equal(new[] { "ESTADO Mantenimiento", "FIN Borrar" }, Procesar(Enumeraciones.Procedimientos.Borrar, "Mantenimiento"));
            Assert.DoesNotContain("Mantenimiento", Bases());
        }

        [Fact]
        public void Procesos_ConErrorAvisanYSeDetienen() => EnHiloUI(() =>
        {
            List<string> mensajes = new List<string>();
            List<string> eventos = null;
            // Guion is needed because a folder that does not exist makes the backup fail and show
            // a message box that must be answered.
            Guion(() => eventos = Procesar(Enumeraciones.Procedimientos.Backup, "Empresa", "/no/existe/"), () => eventos != null,
                ResponderMensaje(mensajes));
            // A failure raises only ERROR, with no ESTADO or FIN.
            Assert.Equal(new[] { "ERROR Empresa" }, eventos);
            Assert.Contains("Cannot open backup device", mensajes.Single());
            Assert.Contains("Empresa", Bases());

            // Con borrado, la base tampoco se borra si el backup falló.
            eventos = null;
            Guion(() => eventos = Procesar(Enumeraciones.Procedimientos.Backup, "Empresa", "/no/existe/", true), () => eventos != null,
                ResponderMensaje(mensajes));
            Assert.Equal(new[] { "ERROR Empresa" }, eventos);
            Assert.Contains("Empresa", Bases());

            eventos = null;
            Guion(() => eventos = Procesar(Enumeraciones.Procedimientos.Borrar, "Inexistente"), () => eventos != null,
                ResponderMensaje(mensajes));
            Assert.Equal(new[] { "ERROR Inexistente" }, eventos);
            // Dropping a database that does not exist reports the server's own text.
            Assert.Contains("Cannot drop the database 'Inexistente'", mensajes.Last());
        });

        [Fact]
        public void Borrar_CierraLasOtrasSesionesDeLaBase() => EnHiloUI(() =>
        {
            CopiarBase("Ocupada");
            List<string> eventos = null;
            // A non-pooled connection switched into Ocupada keeps a live session on the database
            // while the drop runs.
            using (SqlConnection otra = new SqlConnection(new Negocios().GetConectionString(_cnx) + "Pooling=false;"))
            {
                otra.Open();
                new SqlCommand("USE [Ocupada]", otra).ExecuteNonQuery();
                // The drop still finishes with ESTADO and FIN, so the other session does not block
                // it.
                Guion(() => eventos = Procesar(Enumeraciones.Procedimientos.Borrar, "Ocupada"), () => eventos != null);
            }
            Assert.Equal(new[] { "ESTADO Ocupada", "FIN Borrar" }, eventos);
            Assert.DoesNotContain("Ocupada", Bases());
        });

        [Fact]
        public void GetCodigoMaximo_DevuelveElMaximoConYSinCondicion()
        {
            string cnx = new Negocios().GetConectionString(_cnx);
            string mensaje = string.Empty;
            int idEmpresa = new GestorServidores(_cnx).GetStringBasesDatos(ref mensaje).Single(b => b.Name == "Empresa").Id;
            // With the name condition, the maximum equals Empresa's own id; without a condition it
            // is at least that id.
            Assert.Equal(idEmpresa, new CapaDatos.SqlServer().GetCodigoMaximo(cnx, "database_id", "sys.databases", "name = ''Empresa''"));
            Assert.True(new CapaDatos.SqlServer().GetCodigoMaximo(cnx, "database_id", "sys.databases", "") >= idEmpresa);
        }

        /// <summary>Corre los scripts en el modo dado; el segundo de los tres falla.</summary>
        private List<string> CorrerScripts(string modo, string baseDatos)
        {
            // Sets the session user and a single TRANSACCIONSCRIPT parameter carrying the mode
            // under test.
            Entidades.uLogueado = new Usuario { IdUsuario = 1 };
            Entidades.uParametros = new List<Parametro> { new Parametro { IdParametro = "TRANSACCIONSCRIPT", ValorParam = modo, IdUsuario = 1 } };
            List<string> eventos = new List<string>();
            ScriptsBasesDatos scripts = new ScriptsBasesDatos(_cnx);
            scripts.Estado += (s, e) => eventos.Add("ESTADO " + e.BaseDatos);
            scripts.InformarError += (s, e) => eventos.Add("ERROR " + e.BaseDatos + " " + e.Message);
            scripts.ProcesarScriptBasesDatos(new List<ScriptGrilla>
            {
                new ScriptGrilla { Version = "1", ScriptVersion = "CREATE TABLE Nueva (Id int, CODIGO int)\r\nGO\r\nINSERT INTO Nueva VALUES (1, 1)\r\n" },
                new ScriptGrilla { Version = "2", ScriptVersion = "INSERT INTO NoExiste VALUES (1)" },
                new ScriptGrilla { Version = "3", ScriptVersion = "INSERT INTO Nueva VALUES (3)" }
            }, baseDatos);
            return eventos;
        }

        [Fact]
        public void Scripts_EnBloqueSeDeshaceTodo_PorScriptQuedanLosAnteriores()
        {
            CopiarBase("Bloque");
            List<string> eventos = CorrerScripts("BLOQUE", "Bloque");
            // In these events e.BaseDatos carries the script version, so they read ESTADO 1 and
            // then ERROR 2.
            Assert.Equal("ESTADO 1", eventos[0]);
            Assert.StartsWith("ERROR 2 ", eventos[1]);
            Assert.Contains("NoExiste", eventos[1]);
            // In BLOQUE mode the failure also undoes script 1, so Nueva is absent.
            Assert.DoesNotContain(new GestorServidores(_cnx).CargaListaTablasDatos(_cnx, "Bloque"), t => t.Descripcion == "Nueva");

            CopiarBase("PorScript");
            eventos = CorrerScripts("SCRIPT", "PorScript");
            // Only two events arrive, and Nueva stays with a Valor of 1 from script 1.
            Assert.Equal(2, eventos.Count);
            Assert.Contains(new GestorServidores(_cnx).CargaListaTablasDatos(_cnx, "PorScript"), t => t.Descripcion == "Nueva" && t.Valor == 1);
        }
    }
}
