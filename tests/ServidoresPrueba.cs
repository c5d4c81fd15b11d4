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
        private static Process _backend;
        private readonly Process _sqlServer;
        public static readonly string CarpetaSql = Path.Combine(Path.GetTempPath(), "gestor-pruebas-sql-" + Guid.NewGuid().ToString("N"));

        /// <summary>La conexión al sustituto de SQL Server, con autenticación de SQL Server.</summary>
        public static CapaEntidades.Conexion ConexionSql(string clave = "Sa123456") => new CapaEntidades.Conexion
        {
            Descripcion = "Pruebas", Servidor = "127.0.0.1,14331", Autenticacion = 1, Usuario = "sa", Password = clave, Activo = true
        };
        private static readonly string _carpeta = Path.Combine(Path.GetTempPath(), "gestor-pruebas-" + Guid.NewGuid().ToString("N"));

        public ServidoresPrueba()
        {
            _sqlServer = Arrancar(Path.Combine(Raiz, "stubs", "SqlServerTds", "bin", "Debug", "net10.0", "SqlServerTds.dll"),
                "14331 --CarpetaDatos=" + CarpetaSql);
            ArrancarBackend();
        }

        /// <summary>Arranca el back end sobre la misma carpeta de datos; los argumentos extra cambian sus ajustes.</summary>
        public static void ArrancarBackend(string ajustes = "")
        {
            _backend = Arrancar(Path.Combine(Raiz, "stubs", "BackendApi", "bin", "Debug", "net10.0", "BackendApi.dll"),
                "--urls http://127.0.0.1:5079 --CarpetaDatos=" + Path.Combine(_carpeta, "backend") + " " + ajustes);
            for (int i = 0; i < 100 && !System.Threading.Tasks.Task.Run(() => new Negocios().GetConfig()).Result; i++)
                Thread.Sleep(200);
        }

        public static void DetenerBackend()
        {
            if (!_backend.HasExited) _backend.Kill();
            _backend.WaitForExit();
        }

        private static Process Arrancar(string dll, string argumentos)
        {
            return Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" {argumentos}") { UseShellExecute = false });
        }

        public void Dispose()
        {
            DetenerBackend();
            if (!_sqlServer.HasExited) _sqlServer.Kill();
            _sqlServer.WaitForExit();
            Directory.Delete(_carpeta, true);
            Directory.Delete(CarpetaSql, true);
        }
    }

    [CollectionDefinition("Servidores")]
    public class ColeccionServidores : ICollectionFixture<ServidoresPrueba> { }
}
