// Sustituto de SQL Server: una conexión de cliente. Lee los mensajes TDS (PRELOGIN, LOGIN7, lotes SQL,
// pedidos del administrador de transacciones y atención) y ejecuta cada lote sobre los archivos SQLite.
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerTds
{
    /// <summary>Un error con número de SQL Server, que vuelve al cliente como token ERROR.</summary>
    public class ErrorSql : Exception
    {
        public ErrorSql(int numero, string mensaje, ErrorSql anterior = null) : base(mensaje) { Numero = numero; Anterior = anterior; }
        public int Numero { get; }
        public ErrorSql Anterior { get; }
    }

    public class Sesion
    {
        private const string Nombre = @"(\[(?:[^\]]|\]\])+\]|\w+)";
        private readonly Servidor _servidor;
        private readonly TcpClient _cliente;
        private readonly NetworkStream _red;
        private readonly Dictionary<string, SqliteConnection> _conexiones = new Dictionary<string, SqliteConnection>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<long, string> _objetos = new Dictionary<long, string>();
        private int _spid, _paquete = 4096;
        private string _base = "master";
        private long _transaccion;

        public Sesion(Servidor servidor, TcpClient cliente)
        {
            _servidor = servidor;
            _cliente = cliente;
            _red = cliente.GetStream();
        }

        #region Protocolo

        public void Atender()
        {
            _spid = _servidor.NuevaSesion(this);
            try
            {
                while (LeerMensaje(out byte tipo, out byte estado, out byte[] datos))
                {
                    RespuestaTds r = new RespuestaTds();
                    if ((estado & 0x08) != 0 && (tipo == 0x01 || tipo == 0x0E))
                    {
                        Reiniciar();
                        r.CambioEntornoBinario(18, Array.Empty<byte>(), Array.Empty<byte>());
                    }
                    switch (tipo)
                    {
                        case 0x12: Prelogin(r); break;
                        case 0x10: if (!Ingresar(datos, r)) { r.Enviar(_red, _paquete, (ushort)_spid); return; } break;
                        case 0x01: Ejecutar(Encoding.Unicode.GetString(datos, SaltarEncabezados(datos), datos.Length - SaltarEncabezados(datos)), r); break;
                        case 0x0E: Transaccion(datos, r); break;
                        case 0x06: r.Fin(RespuestaTds.Atencion); break;
                        // Other packet types, RPC requests included, get an error here, whereas
                        // SQL Server runs them; commands that SqlClient sends with parameters
                        // therefore fail.
                        default: r.Mensaje(true, 0, 16, $"Tipo de paquete TDS no soportado: {tipo}"); r.Fin(RespuestaTds.ConError); break;
                    }
                    r.Enviar(_red, _paquete, (ushort)_spid);
                }
            }
            catch (IOException) { }
            finally
            {
                Cerrar();
                _cliente.Dispose();
            }
        }

        private bool LeerMensaje(out byte tipo, out byte estado, out byte[] datos)
        {
            tipo = estado = 0;
            MemoryStream mensaje = new MemoryStream();
            byte[] cabecera = new byte[8];
            do
            {
                if (!LeerExacto(cabecera)) { datos = null; return false; }
                tipo = cabecera[0];
                estado |= cabecera[1];
                byte[] parte = new byte[((cabecera[2] << 8) | cabecera[3]) - 8];
                if (!LeerExacto(parte)) { datos = null; return false; }
                mensaje.Write(parte);
            } while ((cabecera[1] & 0x01) == 0);
            datos = mensaje.ToArray();
            return true;
        }

        private bool LeerExacto(byte[] buffer)
        {
            int leido = 0;
            while (leido < buffer.Length)
            {
                int n = _red.Read(buffer, leido, buffer.Length - leido);
                if (n == 0) return false;
                leido += n;
            }
            return true;
        }

        private static int SaltarEncabezados(byte[] datos) => datos.Length >= 4 ? BitConverter.ToInt32(datos, 0) : 0;

        /// <summary>Sin cifrado: ENCRYPTION = NOT_SUP.</summary>
        private static void Prelogin(RespuestaTds r)
        {
            byte[][] opciones = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0x00 }, Array.Empty<byte>(), new byte[] { 0x00 } };
            MemoryStream m = new MemoryStream();
            int desplazamiento = opciones.Length * 5 + 1;
            for (int i = 0; i < opciones.Length; i++)
            {
                m.WriteByte((byte)i);
                m.WriteByte((byte)(desplazamiento >> 8)); m.WriteByte((byte)desplazamiento);
                m.WriteByte(0); m.WriteByte((byte)opciones[i].Length);
                desplazamiento += opciones[i].Length;
            }
            m.WriteByte(0xFF);
            foreach (byte[] o in opciones) m.Write(o);
            r.Crudo(m.ToArray());
        }

        private static string Texto(byte[] datos, int posicion)
        {
            int desde = BitConverter.ToUInt16(datos, posicion), largo = BitConverter.ToUInt16(datos, posicion + 2);
            return Encoding.Unicode.GetString(datos, desde, largo * 2);
        }

        /// <summary>LOGIN7 con usuario y clave de SQL Server, comparados con los ingresos de los ajustes.</summary>
        private bool Ingresar(byte[] datos, RespuestaTds r)
        {
            _paquete = Math.Clamp(BitConverter.ToInt32(datos, 8), 512, 32767);
            string usuario = Texto(datos, 40);
            int desde = BitConverter.ToUInt16(datos, 44), largo = BitConverter.ToUInt16(datos, 46) * 2;
            byte[] clave = new byte[largo];
            for (int i = 0; i < largo; i++)
            {
                byte b = (byte)(datos[desde + i] ^ 0xA5);
                clave[i] = (byte)((b << 4) | (b >> 4));
            }
            // A login with an empty user name, as integrated security sends, is refused with
            // 18456; SQL Server can accept Windows authentication instead.
            if (usuario.Length == 0 || !_servidor.Logins.TryGetValue(usuario, out string esperada) || esperada != Encoding.Unicode.GetString(clave))
            {
                r.Mensaje(true, 18456, 14, $"Login failed for user '{usuario}'.");
                r.Fin(RespuestaTds.ConError);
                return false;
            }
            // The session always starts in master and the database named in LOGIN7 is ignored,
            // unlike SQL Server, which opens the requested initial database.
            r.CambioEntorno(1, "master", "master");
            r.CambioEntornoBinario(7, new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 }, Array.Empty<byte>());
            r.CambioEntorno(4, _paquete.ToString(), _paquete.ToString());
            r.AceptarIngreso();
            r.Fin(0);
            return true;
        }

        /// <summary>Pedidos del administrador de transacciones: 5 comenzar, 7 confirmar, 8 deshacer.</summary>
        private void Transaccion(byte[] datos, RespuestaTds r)
        {
            int pedido = BitConverter.ToUInt16(datos, SaltarEncabezados(datos));
            byte[] actual = BitConverter.GetBytes(_transaccion);
            if (pedido == 5)
            {
                _transaccion = DateTime.UtcNow.Ticks;
                foreach (SqliteConnection cn in _conexiones.Values) Sql(cn, "BEGIN");
                r.CambioEntornoBinario(8, BitConverter.GetBytes(_transaccion), Array.Empty<byte>());
            }
            else if (_transaccion != 0)
            {
                // Each SQLite file is committed or rolled back on its own, so a transaction that
                // spans several databases is not atomic as it is in SQL Server.
                foreach (SqliteConnection cn in _conexiones.Values) if (!cn.AutoCommitActivo()) Sql(cn, pedido == 7 ? "COMMIT" : "ROLLBACK");
                _transaccion = 0;
                r.CambioEntornoBinario(pedido == 7 ? (byte)9 : (byte)10, Array.Empty<byte>(), actual);
            }
            r.Fin(0);
        }

        /// <summary>Conexión reutilizada del pool: vuelve a master y deshace lo pendiente.</summary>
        private void Reiniciar()
        {
            if (_transaccion != 0)
                foreach (SqliteConnection cn in _conexiones.Values) if (!cn.AutoCommitActivo()) Sql(cn, "ROLLBACK");
            _transaccion = 0;
            _base = "master";
        }

        public void Cerrar()
        {
            foreach (SqliteConnection cn in _conexiones.Values) cn.Dispose();
            _conexiones.Clear();
            _servidor.Sesiones.TryRemove(_spid, out _);
        }

        /// <summary>KILL: corta la conexión del cliente y deja la sesión fuera del servidor.</summary>
        public void Terminar()
        {
            Soltar(_base);
            _base = "master";
            _servidor.Sesiones.TryRemove(_spid, out _);
            _cliente.Client.Shutdown(SocketShutdown.Both);
        }

        /// <summary>Cierra la conexión de esta sesión a una base que se va a borrar.</summary>
        public void Soltar(string baseDatos)
        {
            lock (_conexiones)
                if (_conexiones.Remove(baseDatos, out SqliteConnection cn)) cn.Dispose();
        }

        #endregion

        #region Ejecución

        private static void Sql(SqliteConnection cn, string texto)
        {
            using SqliteCommand cmd = cn.CreateCommand();
            cmd.CommandText = texto;
            cmd.ExecuteNonQuery();
        }

        private static string SinCorchetes(string nombre) =>
            nombre.StartsWith("[") ? nombre.Substring(1, nombre.Length - 2).Replace("]]", "]") : nombre;

        private void Ejecutar(string texto, RespuestaTds r)
        {
            try
            {
                string sql = texto;
                Match exec = Regex.Match(sql, @"^\s*EXEC\s*\(\s*'(.*)'\s*\)\s*$", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                if (exec.Success) sql = exec.Groups[1].Value.Replace("''", "'");
                string baseLote = _base;
                // USE is recognized only at the very start of the batch; a USE later in the batch
                // goes on to SQLite.
                Match use = Regex.Match(sql, @"^\s*USE\s+" + Nombre + @"\s*;?", RegexOptions.IgnoreCase);
                if (use.Success)
                {
                    baseLote = SinCorchetes(use.Groups[1].Value);
                    if (!_servidor.Existe(baseLote))
                        throw new ErrorSql(911, $"Database '{baseLote}' does not exist. Make sure that the name is entered correctly.");
                    sql = sql.Substring(use.Length);
                    if (!exec.Success && !string.Equals(baseLote, _base, StringComparison.OrdinalIgnoreCase))
                    {
                        r.CambioEntorno(1, baseLote, _base);
                        _base = baseLote;
                    }
                }
                long filas = Mantenimiento(sql, baseLote, r) ?? Consultar(sql, baseLote, r);
                r.Fin(RespuestaTds.ConCuenta, Math.Max(filas, 0));
            }
            catch (ErrorSql e)
            {
                for (ErrorSql x = e; x != null; x = x.Anterior) r.Mensaje(true, x.Numero, 16, x.Message);
                r.Fin(RespuestaTds.ConError);
            }
            catch (SqliteException e)
            {
                // SQLite errors come back as 50000 plus the SQLite error code, not as SQL Server
                // error numbers.
                r.Mensaje(true, 50000 + e.SqliteErrorCode, 16, e.Message);
                r.Fin(RespuestaTds.ConError);
            }
        }

        /// <summary>Las tareas de mantenimiento que SQLite no entiende: BACKUP, DROP, SHRINK e índices.</summary>
        private long? Mantenimiento(string sql, string baseLote, RespuestaTds r)
        {
            Match m = Regex.Match(sql, @"^\s*BACKUP\s+DATABASE\s+" + Nombre + @"\s+TO\s+DISK\s*=\s*N?'((?:[^']|'')*)'", RegexOptions.IgnoreCase);
            if (m.Success)
            {
                string baseDatos = SinCorchetes(m.Groups[1].Value), destino = m.Groups[2].Value.Replace("''", "'").Replace('\\', '/');
                ExigirBase(baseDatos);
                bool borrar = Regex.IsMatch(sql, @"DROP\s+DATABASE\s+" + Nombre + @"\s*$", RegexOptions.IgnoreCase);
                if (!Directory.Exists(Path.GetDirectoryName(Path.GetFullPath(destino))))
                {
                    // Como en SQL Server, el error termina sólo la sentencia BACKUP: el lote sigue hasta
                    // el DROP, salvo que antes vuelva con RETURN al ver @@ERROR.
                    if (borrar && !Regex.IsMatch(sql, @"IF\s+@@ERROR\s*<>\s*0\s+RETURN", RegexOptions.IgnoreCase)) Borrar(baseDatos, sql, r);
                    throw new ErrorSql(3013, "BACKUP DATABASE is terminating abnormally.",
                        new ErrorSql(3201, $"Cannot open backup device '{destino}'. Operating system error 3(The system cannot find the path specified.)."));
                }
                // The backup is a plain SQLite copy of the database file, not a SQL Server backup
                // set.
                using (SqliteConnection origen = Abrir(_servidor.Archivo(baseDatos)))
                using (SqliteConnection copia = Abrir(destino))
                    origen.BackupDatabase(copia);
                r.Mensaje(false, 3014, 0, $"BACKUP DATABASE successfully processed for database '{baseDatos}'.");
                if (borrar) Borrar(baseDatos, sql, r);
                return 0;
            }
            // A batch that ends in DROP DATABASE runs only the KILL handling and the drop; its
            // other statements are not executed, unlike SQL Server, which runs the whole batch.
            m = Regex.Match(sql, @"DROP\s+DATABASE\s+" + Nombre + @"\s*$", RegexOptions.IgnoreCase);
            if (m.Success)
            {
                Borrar(SinCorchetes(m.Groups[1].Value), sql, r);
                return 0;
            }
            m = Regex.Match(sql, @"^\s*DBCC\s+SHRINKDATABASE\s*\(\s*" + Nombre, RegexOptions.IgnoreCase);
            if (m.Success)
            {
                string baseDatos = SinCorchetes(m.Groups[1].Value);
                ExigirBase(baseDatos);
                Soltar(baseDatos);
                using (SqliteConnection cn = Abrir(_servidor.Archivo(baseDatos))) Sql(cn, "VACUUM");
                // Every size column reports the file length in 8192-byte pages after VACUUM, so
                // current, minimum, used and estimated sizes are always equal.
                long paginas = new FileInfo(_servidor.Archivo(baseDatos)).Length / 8192;
                Resultado res = new Resultado { Columnas = { "DbId", "FileId", "CurrentSize", "MinimumSize", "UsedPages", "EstimatedPages" } };
                res.Filas.Add(new object[] { (long)_servidor.IdBase(baseDatos), 1L, paginas, paginas, paginas, paginas });
                r.Tabla(res);
                r.Fin(RespuestaTds.ConCuenta | RespuestaTds.Mas, 1);
                return 0;
            }
            m = Regex.Match(sql, @"ALTER\s+INDEX\s+ALL\s+ON\s.*?\b(REBUILD|REORGANIZE)\b", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            // Any ALTER INDEX ALL batch that contains a cursor is treated as a loop over every
            // table of the batch database: REBUILD becomes REINDEX and REORGANIZE becomes ANALYZE,
            // whatever the cursor selects.
            if (m.Success && Regex.IsMatch(sql, @"\bCURSOR\b", RegexOptions.IgnoreCase))
            {
                SqliteConnection cn = Conexion(baseLote);
                foreach (string tabla in Tablas(cn, "table"))
                    Sql(cn, (m.Groups[1].Value.ToUpperInvariant() == "REBUILD" ? "REINDEX " : "ANALYZE ") + "\"" + tabla.Replace("\"", "\"\"") + "\"");
                return 0;
            }
            if (Regex.IsMatch(sql, @"^\s*EXEC\s+sp_spaceused\s*$", RegexOptions.IgnoreCase))
            {
                ExigirBase(baseLote);
                SqliteConnection cn = Conexion(baseLote);
                long tamano = Escalar(cn, "PRAGMA page_count") * Escalar(cn, "PRAGMA page_size"), libre = Escalar(cn, "PRAGMA freelist_count") * Escalar(cn, "PRAGMA page_size");
                Resultado uso = new Resultado { Columnas = { "database_name", "database_size", "unallocated space" } };
                uso.Filas.Add(new object[] { baseLote, $"{tamano / 1048576.0:0.00} MB".Replace(',', '.'), $"{libre / 1048576.0:0.00} MB".Replace(',', '.') });
                r.Tabla(uso);
                r.Fin(RespuestaTds.ConCuenta | RespuestaTds.Mas, 1);
                Resultado detalle = new Resultado { Columnas = { "reserved", "data", "index_size", "unused" } };
                // Index size is always reported as 0 KB and reserved as the whole file.
                detalle.Filas.Add(new object[] { $"{tamano / 1024} KB", $"{(tamano - libre) / 1024} KB", "0 KB", $"{libre / 1024} KB" });
                r.Tabla(detalle);
                r.Fin(RespuestaTds.ConCuenta | RespuestaTds.Mas, 1);
                return 0;
            }
            return null;
        }

        private void ExigirBase(string baseDatos)
        {
            if (string.Equals(baseDatos, "master", StringComparison.OrdinalIgnoreCase) || !_servidor.Existe(baseDatos))
                throw new ErrorSql(911, $"Database '{baseDatos}' does not exist. Make sure that the name is entered correctly.");
        }

        /// <summary>
        /// DROP DATABASE. Antes corre los KILL que el lote arma con las sesiones de la base (el texto
        /// 'kill ' + spid de sysprocesses); otra sesión que siga en la base impide el borrado.
        /// </summary>
        private void Borrar(string baseDatos, string sql, RespuestaTds r)
        {
            if (string.Equals(baseDatos, "master", StringComparison.OrdinalIgnoreCase) || !_servidor.Existe(baseDatos))
                throw new ErrorSql(3701, $"Cannot drop the database '{baseDatos}', because it does not exist or you do not have permission.");
            Match kill = Regex.Match(sql, @"'(kill\s*)'\s*\+\s*CONVERT\s*\(\s*VARCHAR\s*,\s*spid\s*\)", RegexOptions.IgnoreCase);
            if (kill.Success)
                foreach (var otra in _servidor.Sesiones.Where(s => s.Value != this && string.Equals(s.Value._base, baseDatos, StringComparison.OrdinalIgnoreCase)))
                {
                    string orden = kill.Groups[1].Value + otra.Key;
                    if (Regex.IsMatch(orden, @"^kill\s+\d+$", RegexOptions.IgnoreCase)) otra.Value.Terminar();
                    else r.Mensaje(true, 2812, 16, $"Could not find stored procedure '{orden}'.");
                }
            if (_servidor.Sesiones.Values.Any(s => s != this && string.Equals(s._base, baseDatos, StringComparison.OrdinalIgnoreCase)))
                throw new ErrorSql(3702, $"Cannot drop database \"{baseDatos}\" because it is currently in use.");
            foreach (Sesion sesion in _servidor.Sesiones.Values) sesion.Soltar(baseDatos);
            SqliteConnection.ClearAllPools();
            foreach (string sufijo in new[] { "", "-wal", "-shm", "-journal" })
                File.Delete(_servidor.Archivo(baseDatos) + sufijo);
        }

        /// <summary>Todo lo demás va a SQLite, con los retoques de T-SQL que necesita.</summary>
        private long Consultar(string sql, string baseLote, RespuestaTds r)
        {
            SqliteConnection cn = Conexion(baseLote);
            if (Regex.IsMatch(sql, @"\b(sys|information_schema)\.", RegexOptions.IgnoreCase)) ActualizarCatalogo(cn, baseLote);
            // Each @@NAME becomes a call to arroba_NAME(), and Conexion defines only servicename
            // and version, so other such variables fail as SQLite errors.
            sql = Regex.Replace(sql, @"@@(\w+)", "arroba_$1()");
            sql = Regex.Replace(sql, @"\bN'", "'");
            sql = Regex.Replace(sql, @"\bdbo\.", "", RegexOptions.IgnoreCase);
            if (string.IsNullOrWhiteSpace(sql)) return 0;
            using SqliteCommand cmd = cn.CreateCommand();
            cmd.CommandText = sql;
            using SqliteDataReader lector = cmd.ExecuteReader();
            do
            {
                if (lector.FieldCount == 0) continue;
                Resultado res = new Resultado();
                for (int i = 0; i < lector.FieldCount; i++) res.Columnas.Add(lector.GetName(i));
                while (lector.Read())
                {
                    object[] fila = new object[lector.FieldCount];
                    // Binary values are sent as Base64 text, not as varbinary.
                    for (int i = 0; i < fila.Length; i++) fila[i] = lector.IsDBNull(i) ? null : lector.GetValue(i) is byte[] b ? Convert.ToBase64String(b) : lector.GetValue(i);
                    res.Filas.Add(fila);
                }
                r.Tabla(res);
                r.Fin(RespuestaTds.ConCuenta | RespuestaTds.Mas, res.Filas.Count);
            } while (lector.NextResult());
            return lector.RecordsAffected;
        }

        private static SqliteConnection Abrir(string archivo)
        {
            SqliteConnection cn = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = archivo, Pooling = false }.ToString());
            cn.Open();
            return cn;
        }

        private static long Escalar(SqliteConnection cn, string sql)
        {
            using SqliteCommand cmd = cn.CreateCommand();
            cmd.CommandText = sql;
            return Convert.ToInt64(cmd.ExecuteScalar());
        }

        private static List<string> Tablas(SqliteConnection cn, string tipo)
        {
            using SqliteCommand cmd = cn.CreateCommand();
            cmd.CommandText = "SELECT name FROM main.sqlite_master WHERE type = $tipo AND name NOT LIKE 'sqlite_%' ORDER BY name";
            cmd.Parameters.AddWithValue("$tipo", tipo);
            using SqliteDataReader lector = cmd.ExecuteReader();
            List<string> nombres = new List<string>();
            while (lector.Read()) nombres.Add(lector.GetString(0));
            return nombres;
        }

        /// <summary>
        /// La conexión de la sesión a una base (master es una base en memoria), con los catálogos sys e
        /// INFORMATION_SCHEMA adjuntos y las funciones de SQL Server que usa el programa.
        /// </summary>
        private SqliteConnection Conexion(string baseDatos)
        {
            lock (_conexiones)
            {
                if (_conexiones.TryGetValue(baseDatos, out SqliteConnection abierta)) return abierta;
                // master is a fresh in-memory database for each session, so nothing created in it
                // persists or is shared, unlike SQL Server's master.
                SqliteConnection cn = Abrir(string.Equals(baseDatos, "master", StringComparison.OrdinalIgnoreCase) ? ":memory:" : _servidor.Archivo(baseDatos));
                Sql(cn, "ATTACH ':memory:' AS sys; ATTACH ':memory:' AS INFORMATION_SCHEMA;" +
                    "CREATE TABLE sys.databases (database_id int, name nvarchar(128), compatibility_level int, is_broker_enabled int);" +
                    "CREATE TABLE sys.tables (object_id int, name nvarchar(128));" +
                    "CREATE TABLE sys.sysindexes (id int, rowcnt bigint);" +
                    "CREATE TABLE INFORMATION_SCHEMA.TABLES (TABLE_CATALOG, TABLE_SCHEMA, TABLE_NAME, TABLE_TYPE);" +
                    "CREATE TABLE INFORMATION_SCHEMA.COLUMNS (TABLE_CATALOG, TABLE_SCHEMA, TABLE_NAME, COLUMN_NAME, ORDINAL_POSITION, " +
                    "IS_NULLABLE, DATA_TYPE, CHARACTER_MAXIMUM_LENGTH, NUMERIC_PRECISION, NUMERIC_SCALE);");
                cn.CreateFunction("serverproperty", (string propiedad) => propiedad.ToLowerInvariant() switch
                {
                    "computernamephysicalnetbios" => Environment.MachineName,
                    "edition" => "Sustituto sobre SQLite",
                    _ => null
                });
                cn.CreateFunction("arroba_servicename", () => "MSSQLSERVER");
                cn.CreateFunction("arroba_version", () => $"Sustituto de SQL Server sobre SQLite {SQLitePCL.raw.sqlite3_libversion().utf8_to_string()} (TDS 7.4)");
                cn.CreateFunction("object_name", (long id) => _objetos.TryGetValue(id, out string n) ? n : null);
                // getdate returns text in local time rather than a datetime value.
                cn.CreateFunction("getdate", () => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                if (_transaccion != 0) Sql(cn, "BEGIN");
                _conexiones[baseDatos] = cn;
                return cn;
            }
        }

        /// <summary>Llena los catálogos adjuntos con las bases del servidor y las tablas y columnas de la base.</summary>
        private void ActualizarCatalogo(SqliteConnection cn, string baseDatos)
        {
            Sql(cn, "DELETE FROM sys.databases; DELETE FROM sys.tables; DELETE FROM sys.sysindexes; DELETE FROM INFORMATION_SCHEMA.TABLES; DELETE FROM INFORMATION_SCHEMA.COLUMNS;");
            using SqliteCommand cmd = cn.CreateCommand();
            cmd.CommandText = "INSERT INTO sys.databases VALUES ($id, $nombre, 150, $broker)";
            // tempdb, model and msdb appear only in sys.databases; Existe accepts none of them, so
            // USE on them fails with 911.
            var sistema = new[] { ("master", 1, 0), ("tempdb", 2, 1), ("model", 3, 0), ("msdb", 4, 1) };
            foreach (var (nombre, id, broker) in sistema.Concat(_servidor.Bases().Select(b => (b, _servidor.IdBase(b), 0))))
            {
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("$id", id);
                cmd.Parameters.AddWithValue("$nombre", nombre);
                cmd.Parameters.AddWithValue("$broker", broker);
                cmd.ExecuteNonQuery();
            }
            _objetos.Clear();
            long objeto = 1000;
            foreach (string tipo in new[] { "table", "view" })
                foreach (string tabla in Tablas(cn, tipo))
                {
                    Insertar(cn, "INSERT INTO INFORMATION_SCHEMA.TABLES VALUES ($1, 'dbo', $2, $3)", baseDatos, tabla, tipo == "table" ? "BASE TABLE" : "VIEW");
                    if (tipo == "table")
                    {
                        // Object ids are renumbered from 1001 on every catalog refresh, so an id
                        // is valid for object_name only until the next query that mentions sys or
                        // INFORMATION_SCHEMA.
                        _objetos[++objeto] = tabla;
                        Insertar(cn, "INSERT INTO sys.tables VALUES ($1, $2)", objeto, tabla);
                        Insertar(cn, "INSERT INTO sys.sysindexes VALUES ($1, $2)", objeto, Escalar(cn, "SELECT COUNT(*) FROM main.\"" + tabla.Replace("\"", "\"\"") + "\""));
                    }
                    using SqliteCommand columnas = cn.CreateCommand();
                    columnas.CommandText = "SELECT cid, name, type, \"notnull\" FROM pragma_table_info($t)";
                    columnas.Parameters.AddWithValue("$t", tabla);
                    using SqliteDataReader lector = columnas.ExecuteReader();
                    List<object[]> filas = new List<object[]>();
                    while (lector.Read())
                    {
                        Match tipoDato = Regex.Match(lector.GetString(2), @"^\s*(\w+)\s*(?:\(\s*(\w+)\s*(?:,\s*(\d+))?\s*\))?");
                        string dato = tipoDato.Groups[1].Success && tipoDato.Groups[1].Length > 0 ? tipoDato.Groups[1].Value.ToLowerInvariant() : "sql_variant";
                        object largo = null, precision = null, escala = null;
                        if (dato.Contains("char")) largo = tipoDato.Groups[2].Value.ToLowerInvariant() == "max" ? -1L : long.TryParse(tipoDato.Groups[2].Value, out long l) ? l : 1L;
                        else if (dato == "int") { precision = 10L; escala = 0L; }
                        else if (dato == "bigint") { precision = 19L; escala = 0L; }
                        else if (dato == "decimal" || dato == "numeric")
                        {
                            precision = long.TryParse(tipoDato.Groups[2].Value, out long pr) ? pr : 18L;
                            escala = long.TryParse(tipoDato.Groups[3].Value, out long es) ? es : 0L;
                        }
                        filas.Add(new object[] { baseDatos, "dbo", tabla, lector.GetString(1), lector.GetInt64(0) + 1, lector.GetInt64(3) == 1 ? "NO" : "YES", dato, largo, precision, escala });
                    }
                    foreach (object[] f in filas)
                        Insertar(cn, "INSERT INTO INFORMATION_SCHEMA.COLUMNS VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10)", f);
                }
        }

        private static void Insertar(SqliteConnection cn, string sql, params object[] valores)
        {
            using SqliteCommand cmd = cn.CreateCommand();
            cmd.CommandText = sql;
            for (int i = 0; i < valores.Length; i++) cmd.Parameters.AddWithValue("$" + (i + 1), valores[i] ?? DBNull.Value);
            cmd.ExecuteNonQuery();
        }

        #endregion
    }

    internal static class ExtensionesSqlite
    {
        /// <summary>True cuando la conexión no tiene una transacción abierta.</summary>
        public static bool AutoCommitActivo(this SqliteConnection cn) => SQLitePCL.raw.sqlite3_get_autocommit(cn.Handle) != 0;
    }
}
