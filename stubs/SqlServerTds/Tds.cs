// Sustituto de SQL Server: armado de los mensajes TDS 7.4 (tokens de respuesta) y su envío en paquetes.
using System.Net.Sockets;
using System.Text;

namespace SqlServerTds
{
    /// <summary>Un resultado tabular: nombres de columna y filas de valores (int, long, double, string o null).</summary>
    public class Resultado
    {
        public List<string> Columnas = new List<string>();
        public List<object[]> Filas = new List<object[]>();
    }

    /// <summary>Acumula los tokens de una respuesta y la envía partida en paquetes.</summary>
    public class RespuestaTds
    {
        private readonly MemoryStream _datos = new MemoryStream();
        private readonly BinaryWriter _w;

        public RespuestaTds() { _w = new BinaryWriter(_datos, Encoding.Unicode); }

        public void Crudo(byte[] bytes) => _w.Write(bytes);

        private void BVarchar(string s)
        {
            _w.Write((byte)(s ?? "").Length);
            _w.Write(Encoding.Unicode.GetBytes(s ?? ""));
        }

        private void UsVarchar(string s)
        {
            _w.Write((ushort)s.Length);
            _w.Write(Encoding.Unicode.GetBytes(s));
        }

        /// <summary>ENVCHANGE con valores de texto (base de datos, tamaño de paquete).</summary>
        public void CambioEntorno(byte tipo, string nuevo, string viejo)
        {
            _w.Write((byte)0xE3);
            _w.Write((ushort)(1 + 1 + nuevo.Length * 2 + 1 + viejo.Length * 2));
            _w.Write(tipo);
            BVarchar(nuevo);
            BVarchar(viejo);
        }

        /// <summary>ENVCHANGE con valores binarios (intercalación, transacciones, reinicio de conexión).</summary>
        public void CambioEntornoBinario(byte tipo, byte[] nuevo, byte[] viejo)
        {
            _w.Write((byte)0xE3);
            _w.Write((ushort)(1 + 1 + nuevo.Length + 1 + viejo.Length));
            _w.Write(tipo);
            _w.Write((byte)nuevo.Length);
            _w.Write(nuevo);
            _w.Write((byte)viejo.Length);
            _w.Write(viejo);
        }

        public void AceptarIngreso()
        {
            const string programa = "Microsoft SQL Server";
            _w.Write((byte)0xAD);
            _w.Write((ushort)(1 + 4 + 1 + programa.Length * 2 + 4));
            _w.Write((byte)1);
            _w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            BVarchar(programa);
            // The server version written here is fixed, whereas SQL Server reports its own build
            // in the login acknowledgement.
            _w.Write(new byte[] { 15, 0, 0x07, 0xD0 });
        }

        /// <summary>ERROR (0xAA) o INFO (0xAB).</summary>
        public void Mensaje(bool error, int numero, byte clase, string texto)
        {
            _w.Write(error ? (byte)0xAA : (byte)0xAB);
            _w.Write((ushort)(4 + 1 + 1 + 2 + texto.Length * 2 + 1 + 2 * 12 + 1 + 4));
            _w.Write(numero);
            // The state is always 1, the server name is a fixed text and the line number is always
            // 1, whereas SQL Server sends the real error state, its own instance name and the line
            // of the failing statement.
            _w.Write((byte)1);
            _w.Write(clase);
            UsVarchar(texto);
            BVarchar("SQLSUSTITUTO");
            BVarchar("");
            _w.Write(1);
        }

        public const ushort Mas = 0x01, ConError = 0x02, ConCuenta = 0x10, Atencion = 0x20;

        public void Fin(ushort estado, long filas = 0, byte token = 0xFD)
        {
            _w.Write(token);
            _w.Write(estado);
            // The current-command field holds the same fixed value for every done token written
            // here, whereas SQL Server fills in the kind of statement that just ran.
            _w.Write((ushort)0xC1);
            _w.Write(filas);
        }

        /// <summary>COLMETADATA y ROW: enteros como INTN (4 u 8 bytes), reales como FLTN y el resto como NVARCHAR.</summary>
        public void Tabla(Resultado r)
        {
            // Column types are guessed from the non-null values in the rows, and a column that is
            // empty or all null becomes NVARCHAR, whereas SQL Server sends each column's declared
            // type; text longer than 4000 characters is also cut.
            byte[] tipos = new byte[r.Columnas.Count];
            for (int c = 0; c < tipos.Length; c++)
            {
                var valores = r.Filas.Select(f => f[c]).Where(v => v != null).ToList();
                tipos[c] = valores.Count > 0 && valores.All(v => v is long l && l >= int.MinValue && l <= int.MaxValue) ? (byte)4
                    : valores.Count > 0 && valores.All(v => v is long) ? (byte)8
                    : valores.Count > 0 && valores.All(v => v is double || v is long) ? (byte)0x6D : (byte)0xE7;
            }
            _w.Write((byte)0x81);
            _w.Write((ushort)tipos.Length);
            for (int c = 0; c < tipos.Length; c++)
            {
                _w.Write(0);
                _w.Write((ushort)0x0001);
                if (tipos[c] == 4 || tipos[c] == 8) { _w.Write((byte)0x26); _w.Write(tipos[c]); }
                else if (tipos[c] == 0x6D) { _w.Write((byte)0x6D); _w.Write((byte)8); }
                else { _w.Write((byte)0xE7); _w.Write((ushort)8000); _w.Write(new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 }); }
                BVarchar(r.Columnas[c]);
            }
            foreach (object[] fila in r.Filas)
            {
                _w.Write((byte)0xD1);
                for (int c = 0; c < tipos.Length; c++)
                {
                    object v = fila[c];
                    if (tipos[c] == 4 || tipos[c] == 8)
                    {
                        if (v == null) { _w.Write((byte)0); continue; }
                        _w.Write(tipos[c]);
                        if (tipos[c] == 4) _w.Write((int)(long)v); else _w.Write((long)v);
                    }
                    else if (tipos[c] == 0x6D)
                    {
                        if (v == null) { _w.Write((byte)0); continue; }
                        _w.Write((byte)8);
                        _w.Write(Convert.ToDouble(v));
                    }
                    else
                    {
                        if (v == null) { _w.Write((ushort)0xFFFF); continue; }
                        string s = Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
                        if (s.Length > 4000) s = s.Substring(0, 4000);
                        _w.Write((ushort)(s.Length * 2));
                        _w.Write(Encoding.Unicode.GetBytes(s));
                    }
                }
            }
        }

        /// <summary>Envía lo acumulado como mensaje de tipo 0x04 en paquetes del tamaño pactado.</summary>
        public void Enviar(NetworkStream red, int tamanoPaquete, ushort spid)
        {
            byte[] todo = _datos.ToArray();
            int porPaquete = tamanoPaquete - 8, enviado = 0;
            byte numero = 1;
            do
            {
                int parte = Math.Min(porPaquete, todo.Length - enviado);
                bool ultimo = enviado + parte >= todo.Length;
                byte[] cabecera = { 0x04, (byte)(ultimo ? 1 : 0), (byte)((parte + 8) >> 8), (byte)(parte + 8), (byte)(spid >> 8), (byte)spid, numero++, 0 };
                red.Write(cabecera);
                red.Write(todo, enviado, parte);
                enviado += parte;
            } while (enviado < todo.Length);
            red.Flush();
        }
    }
}
