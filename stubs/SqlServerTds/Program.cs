// Sustituto de SQL Server para el Gestor de Bases de Datos: un servidor TDS 7.4 mínimo (el que habla
// System.Data.SqlClient) cuyas bases de datos son archivos SQLite de una carpeta de datos. Responde las
// consultas de catálogo que arma el programa (sys.databases, INFORMATION_SCHEMA, sp_spaceused, ...), las
// tareas de mantenimiento (BACKUP, DROP, SHRINK, índices) y pasa todo lo demás a SQLite, dentro de la
// transacción de la sesión.
// Uso: dotnet SqlServerTds.dll PUERTO [--CarpetaDatos=RUTA]
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using SqlServerTds;

int puerto = args.Length > 0 && int.TryParse(args[0], out int p) ? p : 14330;
JsonElement ajustes = JsonDocument.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "appsettings.json"))).RootElement;
string carpeta = args.Where(a => a.StartsWith("--CarpetaDatos=")).Select(a => a.Substring(15)).FirstOrDefault()
    ?? ajustes.GetProperty("CarpetaDatos").GetString();
Dictionary<string, string> logins = ajustes.GetProperty("Logins").EnumerateArray()
    .ToDictionary(l => l.GetProperty("Usuario").GetString(), l => l.GetProperty("Clave").GetString(), StringComparer.OrdinalIgnoreCase);

Servidor servidor = new Servidor(Path.GetFullPath(carpeta), logins);
servidor.Sembrar(Path.Combine(AppContext.BaseDirectory, "semillas"));

TcpListener escucha = new TcpListener(IPAddress.Loopback, puerto);
escucha.Start();
Console.WriteLine($"Sustituto de SQL Server en 127.0.0.1,{puerto}; datos en {servidor.Carpeta}");
while (true)
{
    TcpClient cliente = await escucha.AcceptTcpClientAsync();
    _ = Task.Run(() => new Sesion(servidor, cliente).Atender());
}
