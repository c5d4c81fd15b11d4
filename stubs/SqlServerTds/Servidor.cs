// Sustituto de SQL Server: estado compartido del servidor (carpeta de bases, ingresos y sesiones).
using System.Collections.Concurrent;
using Microsoft.Data.Sqlite;

namespace SqlServerTds
{
    public class Servidor
    {
        private int _ultimaSesion = 50;

        public Servidor(string carpeta, Dictionary<string, string> logins)
        {
            Carpeta = carpeta;
            Logins = logins;
            Directory.CreateDirectory(carpeta);
        }

        public string Carpeta { get; }
        public Dictionary<string, string> Logins { get; }
        public ConcurrentDictionary<int, Sesion> Sesiones { get; } = new ConcurrentDictionary<int, Sesion>();

        public int NuevaSesion(Sesion sesion)
        {
            int spid = Interlocked.Increment(ref _ultimaSesion);
            Sesiones[spid] = sesion;
            return spid;
        }

        /// <summary>Crea cada base de la semilla (un .sql por base) que todavía no tenga su archivo.</summary>
        public void Sembrar(string semillas)
        {
            foreach (string sql in Directory.GetFiles(semillas, "*.sql"))
            {
                string archivo = Archivo(Path.GetFileNameWithoutExtension(sql));
                if (File.Exists(archivo)) continue;
                using SqliteConnection cn = new SqliteConnection($"Data Source={archivo};Pooling=False");
                cn.Open();
                using SqliteCommand cmd = cn.CreateCommand();
                cmd.CommandText = File.ReadAllText(sql);
                cmd.ExecuteNonQuery();
            }
        }

        public string Archivo(string baseDatos) => Path.Combine(Carpeta, baseDatos + ".db");

        public bool Existe(string baseDatos) => string.Equals(baseDatos, "master", StringComparison.OrdinalIgnoreCase) || File.Exists(Archivo(baseDatos));

        /// <summary>Las bases de usuario, ordenadas por nombre; su database_id empieza en 5 (1 a 4 son las del sistema).</summary>
        public List<string> Bases() =>
            Directory.GetFiles(Carpeta, "*.db").Select(Path.GetFileNameWithoutExtension).OrderBy(n => n, StringComparer.OrdinalIgnoreCase).ToList();

        public int IdBase(string baseDatos)
        {
            if (string.Equals(baseDatos, "master", StringComparison.OrdinalIgnoreCase)) return 1;
            int i = Bases().FindIndex(n => string.Equals(n, baseDatos, StringComparison.OrdinalIgnoreCase));
            return i < 0 ? 0 : i + 5;
        }
    }
}
