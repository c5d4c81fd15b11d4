using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using CapaNegocios;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GestorBasesDatos.Tests
{
    /// <summary>
    /// Arranca el sustituto del back end (stubs/BackendApi) sobre una copia nueva de su semilla, en el
    /// puerto que nombra el App.config de las pruebas, y lo detiene al terminar.
    /// </summary>
    public class ServidoresPrueba : IDisposable
    {
        public static readonly string Raiz = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));
        private readonly Process _backend, _sqlServer;
        public static readonly string CarpetaSql = Path.Combine(Path.GetTempPath(), "gestor-pruebas-sql-" + Guid.NewGuid().ToString("N"));

        /// <summary>La conexión al sustituto de SQL Server, con autenticación de SQL Server.</summary>
        public static CapaEntidades.Conexion ConexionSql(string clave = "Sa123456") => new CapaEntidades.Conexion
        {
            Descripcion = "Pruebas", Servidor = "127.0.0.1,14331", Autenticacion = 1, Usuario = "sa", Password = clave, Activo = true
        };
        private readonly string _carpeta = Path.Combine(Path.GetTempPath(), "gestor-pruebas-" + Guid.NewGuid().ToString("N"));

        public ServidoresPrueba()
        {
            _backend = Arrancar(Path.Combine(Raiz, "stubs", "BackendApi", "bin", "Debug", "net10.0", "BackendApi.dll"),
                "--urls http://127.0.0.1:5079 --CarpetaDatos=" + Path.Combine(_carpeta, "backend"));
            _sqlServer = Arrancar(Path.Combine(Raiz, "stubs", "SqlServerTds", "bin", "Debug", "net10.0", "SqlServerTds.dll"),
                "14331 --CarpetaDatos=" + CarpetaSql);
            for (int i = 0; i < 100 && !new Negocios().GetConfig().Result; i++)
                Thread.Sleep(200);
        }

        private static Process Arrancar(string dll, string argumentos)
        {
            return Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" {argumentos}") { UseShellExecute = false });
        }

        public void Dispose()
        {
            foreach (Process servidor in new[] { _backend, _sqlServer })
            {
                if (!servidor.HasExited) servidor.Kill();
                servidor.WaitForExit();
            }
            Directory.Delete(_carpeta, true);
            Directory.Delete(CarpetaSql, true);
        }
    }

    [CollectionDefinition("Servidores")]
    public class ColeccionServidores : ICollectionFixture<ServidoresPrueba> { }
}
