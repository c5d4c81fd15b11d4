/*
 * Runs the SQL scripts of a list of versions against one named database and reports progress
 * through the same four events. The TRANSACCIONSCRIPT parameter picks the mode. With "BLOQUE",
 * every version runs on one connection inside one transaction. With any other value, each version
 * gets its own connection and transaction. In both modes each script is split into batches on GO
 * lines, and each batch is prefixed with a USE of the target database. A null script or a failing
 * batch raises InformarError and stops, and ProcesoFinalizado fires only after every version has
 * run.
 */
using CapaDatos;
using CapaEntidades;
using CapaNegocios.EventArgs;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Threading;

namespace CapaNegocios
{
    public class ScriptsBasesDatos : Negocios
    {
        #region "methods"

        public ScriptsBasesDatos(Conexion cnx) : base()
        {
            _GServidor = new GestorServidores();
            // Every connection opened by ProcesarScriptBasesDatos uses this string, which is built
            // once from the Conexion given here.
            _cnx = GetConectionString(cnx);
        }

        /// <summary>
        /// Handlers run synchronously on the caller's thread, and each completed version adds a
        /// two-second pause, so the call blocks for at least two seconds per version.
        /// </summary>
        public void ProcesarScriptBasesDatos(List<ScriptGrilla> _grilla, string _baseDatos)
        {
            string versionActual = string.Empty;
            try
            {
                int nroFila = 1;
                // The parameter is read on every call, so a change applies to the next run.
                if (_publicos.GetParametros("TRANSACCIONSCRIPT") == "BLOQUE")
                {
                    using (SqlConnection cnn = new SqlConnection(_cnx))

                    {
                        try
                        {
                            cnn.Open();
                            // The transaction is kept in the myTrans field so the catch can roll
                            // it back; both modes reuse that field.
                            myTrans = cnn.BeginTransaction();
                            foreach (ScriptGrilla oProceso in _grilla)
                            {
                                versionActual = oProceso.Version;
                                this.Avance?.Invoke(this, new AvanceEventArgs(versionActual, "AVANCE", ""));
                                // Only null is rejected, while an empty script still runs as a
                                // single batch. Returning here in block mode means the earlier
                                // versions of this run are never committed.
                                if (oProceso.ScriptVersion == null)
                                {
                                    this.InformarError?.Invoke(this, new CapaNegocios.EventArgs.ErrorEventArgs(versionActual, "ERROR", "No se puede ejecutar Script vacio."));
                                    return;
                                }
                                else
                                {
                                    // Splits only on separator lines that hold "GO" alone,
                                    // case-sensitive, so identifiers or strings holding those
                                    // letters stay whole.
                                    string[] _arrComandos = Regex.Split(oProceso.ScriptVersion, @"^\s*GO\s*$", RegexOptions.Multiline);
                                    foreach (string script in _arrComandos)
                                    {
                                        // The database name is bracket-quoted with any "]"
                                        // doubled, so a]b becomes USE [a]]b]; followed by the
                                        // batch text.
                                        SqlCommand cmd = new SqlCommand(String.Format("USE [{0}]; {1}", _baseDatos?.Replace("]", "]]"), script), cnn)
                                        {
                                            // timeOutCon must be an integer in appSettings, or
                                            // Int32.Parse throws and the failure is reported
                                            // through InformarError; it is read again for each
                                            // batch.
                                            CommandTimeout = Int32.Parse(ConfigurationManager.AppSettings["timeOutCon"]),
                                            CommandType = System.Data.CommandType.Text,
                                            Transaction = myTrans

                                        };
                                        cmd.ExecuteNonQuery();
                                    }
                                    Thread.Sleep(2000);
                                    this.Estado?.Invoke(this, new EstadoEventArgs(versionActual, "ESTADO", nroFila.ToString()));
                                    nroFila++;
                                }

                            }
                            // Commit happens only after all versions have run, so one failure
                            // rolls back every version in the block.
                            myTrans.Commit();
                        }
                        catch (Exception ex)
                        {
                            // If the failure happened in Open or BeginTransaction, myTrans is null
                            // or already finished, so there is nothing to roll back.
                            if (myTrans != null && myTrans.Connection != null)
                                myTrans.Rollback();
                            this.InformarError?.Invoke(this, new CapaNegocios.EventArgs.ErrorEventArgs(versionActual, "ERROR", ex.Message));
                            return;
                        }
                        finally
                        {
                            cnn.Close();
                        }
                    }
                }
                else
                {
                    // In this mode each version commits on its own, so a later failure leaves the
                    // earlier versions applied.
                    foreach (ScriptGrilla oProceso in _grilla)
                    {
                        versionActual = oProceso.Version;
                        this.Avance?.Invoke(this, new AvanceEventArgs(versionActual, "AVANCE", ""));
                        if (oProceso.ScriptVersion == null)
                        {
                            this.InformarError?.Invoke(this, new CapaNegocios.EventArgs.ErrorEventArgs(versionActual, "ERROR", "No se puede ejecutar Script vacio."));
                            return;
                        }
                        else
                        {
                            using (SqlConnection cnn = new SqlConnection(_cnx))
                            {
                                try
                                {
                                    cnn.Open();
                                    // A new transaction is started for each version and replaces
                                    // the one held in myTrans.
                                    myTrans = cnn.BeginTransaction();
                                    string[] _arrComandos = Regex.Split(oProceso.ScriptVersion, @"^\s*GO\s*$", RegexOptions.Multiline);
                                    foreach (string script in _arrComandos)
                                    {
                                        SqlCommand cmd = new SqlCommand(String.Format("USE [{0}]; {1}", _baseDatos?.Replace("]", "]]"), script), cnn)
                                        {
                                            CommandTimeout = Int32.Parse(ConfigurationManager.AppSettings["timeOutCon"]),
                                            CommandType = System.Data.CommandType.Text,
                                            Transaction = myTrans

                                        };
                                        cmd.ExecuteNonQuery();
                                    }
                                    // Commit comes before the pause, so the version is already
                                    // applied during the wait.
                                    myTrans.Commit();

                                    Thread.Sleep(2000);
                                }
                                catch (Exception ex)
                                {
                                    if (myTrans != null && myTrans.Connection != null)
                                        myTrans.Rollback();
                                    this.InformarError?.Invoke(this, new CapaNegocios.EventArgs.ErrorEventArgs(versionActual, "ERROR", ex.Message));
                                    return;
                                }
                                finally
                                {
                                    cnn.Close();
                                }
                            }
                            // Estado is raised only after the version has committed and its
                            // connection has closed.
                            this.Estado?.Invoke(this, new EstadoEventArgs(versionActual, "ESTADO", nroFila.ToString()));
                            nroFila++;
                        }

                    }
                }
                // The message is fixed and the database name is empty, because the event covers
                // the whole list.
                this.ProcesoFinalizado?.Invoke(this, new ProcesoFinalizadoEventArgs("", "FINALIZADO", "Script's"));
            }
            catch (Exception ex)
            {
                // Catches failures outside the inner try blocks, such as reading the
                // TRANSACCIONSCRIPT parameter or creating a connection from _cnx.
                this.InformarError?.Invoke(this, new CapaNegocios.EventArgs.ErrorEventArgs(versionActual, "ERROR", ex.Message));
            }
        }

        #endregion "methods"

        #region "atributos"
        private readonly GestorServidores _GServidor;


        #endregion
        #region "properties/events"
        public event EventHandler<AvanceEventArgs> Avance;
        public event EventHandler<EstadoEventArgs> Estado;
        public event EventHandler<CapaNegocios.EventArgs.ErrorEventArgs> InformarError;
        public event EventHandler<ProcesoFinalizadoEventArgs> ProcesoFinalizado;
        #endregion "properties/events"

        /// <summary>
        /// The field is shared across calls and holds whichever transaction was begun most
        /// recently.
        /// </summary>
        private SqlTransaction myTrans = null;
        private string _cnx = string.Empty;
        /// <summary>
        /// A separate Negocios instance, used here only to read the TRANSACCIONSCRIPT parameter.
        /// </summary>
        private Negocios _publicos = new Negocios();
    }
}
