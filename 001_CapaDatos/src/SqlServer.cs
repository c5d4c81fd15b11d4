/*
 * Base class that runs SQL Server commands from a connection string and returns failures as an out
 * message instead of throwing. Three runners share the open, execute and close steps and take
 * their command timeout from the appSettings key timeOutCon. _EjecutaSQL runs inside a
 * transaction, _EjecutaSQLCmd runs a plain reader, and _ConsultaSQL wraps the text in EXEC('...')
 * and loads the rows into a DataTable. The other helpers turn values into query literals and read
 * a column maximum through _ConsultaSQL.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using CapaEntidades;

namespace CapaDatos
{
    public class SqlServer
    {
        // Constante para la utilizacion de campos resultados de consultas Max
        protected const string ColumnAlias = "Maximo";

        /// <summary>
        /// Kept on the instance across calls; after a commit its Connection becomes null, which the
        /// rollback check in _EjecutaSQL relies on.
        /// </summary>
        private SqlTransaction myTrans = null;

        public Perfil       eGPerfil      = new Perfil();
        public Usuario      eGUsuario     = new Usuario();
        public Conexion     eGConexion    = new Conexion();

        /// <summary>
        /// Receives the error text from GetCodigoMaximo, which has no message parameter of its own.
        /// </summary>
        public string sqlMensaje = string.Empty;
        public StringBuilder myString = null;

        #region Constructor

        public SqlServer()
        {

        }
        #endregion

        #region MetodosComunes

        #region EjecutaSQL

        /// <summary>
        /// Runs the text with ExecuteNonQuery inside one transaction: everything is committed on
        /// success and rolled back on any exception.
        /// </summary>
        public void _EjecutaSQL(string cnx, StringBuilder sqlString, out string Mensaje)
        {
            Mensaje = string.Empty;
            using (SqlConnection myconn = new SqlConnection(cnx))
            {
                try
                {
                    myconn.Open();
                    myTrans = myconn.BeginTransaction();

                    SqlCommand Cmd = new SqlCommand(sqlString.ToString(), myconn);

                    // CommandTimeout is in seconds; a missing or non-numeric timeOutCon throws
                    // here, inside the try, and ends up in Mensaje.
                    Cmd.CommandTimeout = int.Parse(System.Configuration.ConfigurationManager.AppSettings["timeOutCon"]);
                    Cmd.CommandType = CommandType.Text;
                    Cmd.Transaction = myTrans;

                    Cmd.ExecuteNonQuery();

                    myTrans.Commit();
                }
                catch (Exception ex)
                {
                    // If Open or BeginTransaction failed, myTrans may still hold an earlier
                    // committed transaction whose Connection is null, so no rollback is attempted
                    // on it.
                    if (myTrans != null && myTrans.Connection != null)
                        myTrans.Rollback();
                    Mensaje = Mensaje + ex.Message;
                }
                finally
                {
                    myconn.Close();
                }
            }
        }

        #endregion EjecutaSQL

        #region EjecutaSQLCmd

        /// <summary>
        /// Runs the text without a transaction, reads at most the first row and closes the reader;
        /// any result data is thrown away.
        /// </summary>
        public void _EjecutaSQLCmd(string cnx, StringBuilder sqlString, out string Mensaje)
        {
            Mensaje = string.Empty;
            using (SqlConnection myconn = new SqlConnection(cnx))
            {
                try
                {
                    myconn.Open();

                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = sqlString.ToString();
                    cmd.CommandTimeout = int.Parse(System.Configuration.ConfigurationManager.AppSettings["timeOutCon"]);
                    cmd.Connection = myconn;
                    cmd.CommandType = CommandType.Text;

                    SqlDataReader reader = cmd.ExecuteReader();
                    reader.Read();
                    reader.Close();
                }
                catch (Exception ex)
                {
                    Mensaje = Mensaje + ex.Message;
                }
                finally
                {
                    myconn.Close();
                }
            }
        }

        #endregion EjecutaSQLCmd

        #region ConsultaSQL

        /// <summary>
        /// Returns the rows of the first result set, or an empty table when anything fails, with
        /// the error in Mensaje.
        /// </summary>
        public DataTable _ConsultaSQL(string cnx, StringBuilder sqlString, out string Mensaje)
        {
            Mensaje = string.Empty;
            DataTable myDatatable = new DataTable();
            using (SqlConnection myconn = new SqlConnection(cnx))
            {
                try
                {
                    myconn.Open();

                    SqlCommand cmd = new SqlCommand();
                    // The text becomes a string literal of EXEC, so callers must double every
                    // single quote: SELECT ''x'' runs as SELECT 'x'.
                    cmd.CommandText = string.Format("EXEC ('{0}')", sqlString.ToString());
                    cmd.CommandTimeout = int.Parse(System.Configuration.ConfigurationManager.AppSettings["timeOutCon"]);
                    cmd.Connection = myconn;
                    cmd.CommandType = CommandType.Text;
                    myDatatable.Load(cmd.ExecuteReader());
                }
                catch (Exception ex)
                {
                    Mensaje = Mensaje + ex.Message;
                }
                finally
                {
                    myconn.Close();
                }
                return myDatatable;
            }
        }

        #endregion ConsultaSQL

        #region ValidaConexion

        /// <summary>
        /// Reports whether a connection can be opened; the finally block still closes the
        /// connection after either return.
        /// </summary>
        public bool _ValidaConexion(string cnx, out string Mensaje)
        {
            Mensaje = string.Empty;
            using (SqlConnection myconn = new SqlConnection(cnx))
            {
                try
                {
                    myconn.Open();
                    return true;
                }
                catch (Exception ex)
                {
                    Mensaje = Mensaje + ex.Message;
                    return false;
                }
                finally
                {
                    myconn.Close();
                }
            }
        }

        #endregion ValidaConexion

        #region Validaciones Datos Query

        /// <summary>
        /// Returns NULL unquoted for a missing date, otherwise the date quoted as yyyyMMdd with a
        /// time, without milliseconds.
        /// </summary>
        public string ObtenerFecha(DateTime? fecha, bool traerHoraReal)
        {
            if (fecha.HasValue)
                return GetStringParaQueryConComillas(ObtenerFecha(fecha.Value, traerHoraReal, false));
            else return "NULL";
        }
        /// <summary>
        /// Quotes the cleaned text unless it came back as NULL; an input that is literally NULL is
        /// also left unquoted.
        /// </summary>
        private string GetStringParaQueryConComillas(string cadena)
        {
            string cadenaRetorno = GetStringParaQuery(cadena);

            if (cadenaRetorno == "NULL")
            {
                return cadenaRetorno;
            }
            else
            {
                return "'" + cadenaRetorno + "'";
            }
        }

        /// <summary>
        /// Null or empty text becomes the SQL keyword NULL; apostrophes are swapped for an acute
        /// accent instead of being doubled, so the stored text changes.
        /// </summary>
        private string GetStringParaQuery(string cadena)
        {
            if (string.IsNullOrEmpty(cadena))
            {
                return "NULL";
            }
            else
            {
                cadena = cadena.Replace("'", "´");
                return cadena;
            }
        }

        /// <summary>
        /// Builds yyyyMMdd followed by a 24-hour time, which SQL Server reads the same way under
        /// any language setting.
        /// </summary>
        private string ObtenerFecha(DateTime fecha, bool traerHoraReal, bool conMilisegundos)
        {
            StringBuilder cadenaRetorno = new StringBuilder();
            cadenaRetorno.Append(fecha.Year.ToString("0000"));
            cadenaRetorno.Append(fecha.Month.ToString("00"));
            cadenaRetorno.Append(fecha.Day.ToString("00"));
            if (traerHoraReal)
            {
                cadenaRetorno.Append(" ");
                cadenaRetorno.Append(fecha.Hour.ToString("00"));
                cadenaRetorno.Append(":");
                cadenaRetorno.Append(fecha.Minute.ToString("00"));
                cadenaRetorno.Append(":");
                cadenaRetorno.Append(fecha.Second.ToString("00"));
                if (conMilisegundos)
                {
                    cadenaRetorno.Append(".");
                    cadenaRetorno.Append(fecha.Millisecond.ToString("000"));
                }
            }
            else
            {
                // When the real time is not wanted the time is fixed at midnight.
                cadenaRetorno.Append(" 00:00:00");
                if (conMilisegundos)
                {
                    cadenaRetorno.Append(fecha.Millisecond.ToString(".000"));
                }
            }
            return cadenaRetorno.ToString();
        }

        /// <summary>
        /// Upper-cases only the first character using the current culture, turning hola into Hola;
        /// null or empty input returns null.
        /// </summary>
        public string UpperFirstChar(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return null;
            }
            return char.ToUpper(input[0]) + input.Substring(1);
        }

        /// <summary>
        /// Maps a boolean to the 1 or 0 literal used for bit columns.
        /// </summary>
        public string GetStringFromBoolean(bool valor)
        {
            return valor ? "1" : "0";
        }

        #endregion Validaciones Datos Query

        #region GetCodigoMaximo

        /// <summary>
        /// Obtiene el valor maximo de la tabla dentro una estructura de tabla
        /// </summary>
        /// <param name="cnxDB">Cadena de conexion</param>
        /// <param name="campo">Campo de consulta</param>
        /// <param name="tabla">Tabla</param>
        /// <param name="condicion">Condicion</param>
        public long GetCodigoMaximo(string cnxDB, string campo, string tabla, string condicion)
        {
            long numeroMaximo = 0;
            StringBuilder cadenaConsulta = new StringBuilder();
            // campo, tabla and condicion are inserted as written; since _ConsultaSQL wraps the
            // query in EXEC, quotes inside condicion must already be doubled.
            cadenaConsulta.AppendFormat("SELECT MAX({0}) AS {1} FROM {2}", campo, ColumnAlias, tabla);
            if (!string.IsNullOrWhiteSpace(condicion))
            {
                cadenaConsulta.AppendFormat(" WHERE {0}", condicion);
            }

            DataTable resultadoTabla = this._ConsultaSQL(cnxDB, cadenaConsulta, out sqlMensaje);
            if (resultadoTabla.Rows.Count > 0 && resultadoTabla.Columns.Contains(ColumnAlias))
            {
                // MAX over no rows returns NULL, whose text is empty, so TryParse fails and the
                // result stays 0; a maximum of 41 returns 41.
                if (!long.TryParse(resultadoTabla.Rows[0][ColumnAlias].ToString(), out numeroMaximo))
                {
                    numeroMaximo = 0;
                }
            }
            return numeroMaximo;
        }

        #endregion GetCodigoMaximo

        #endregion MetodosComunes
    }
}
