/*
 * Runs one chosen database operation over each row of a grid, one database after another, and
 * reports progress through four events. For each row it raises Avance, asks GestorServidores to
 * process that database with the operation, file path and delete flag, then raises Estado with a
 * running row count. The first false result raises InformarError and skips the remaining rows.
 * ProcesoFinalizado fires only when every row succeeds, and it carries the operation's name.
 */
using System;
using System.Collections.Generic;
using CapaDatos;
using CapaEntidades;
using System.Data.SqlClient;
using Enumeraciones = CapaEntidades.Enumeraciones;
using System.Security.Cryptography.X509Certificates;
using CapaNegocios.EventArgs;

namespace CapaNegocios
{
    public class Procedimientos : Negocios
    {
        #region "methods"

        public Procedimientos() : base()
        {
            _GServidor = new GestorServidores();
        }

        public void ProcesarBaseDatos(Enumeraciones.Procedimientos _ProcesoDB, List<_grillaProcesos> _grilla, string _pathFile, Boolean _borrarBase)
        {
            // Declared outside the try so the catch can name the database in progress when an
            // exception occurred; it is still empty if the failure came before the first row.
            string bdActual = string.Empty;
            try
            {
                // Counts successful rows from 1; after three processed databases, Estado has
                // carried "1", "2" and "3".
                int nroFila = 1;
                foreach (_grillaProcesos oProceso in _grilla)
                {
                    bdActual = oProceso.BaseDatos;

                    this.Avance?.Invoke(this, new AvanceEventArgs(bdActual, "AVANCE", ""));
                    if (!_GServidor.ProcesamientoBasesDatos(bdActual, _ProcesoDB, _pathFile, _borrarBase))
                    {
                        this.InformarError?.Invoke(this, new CapaNegocios.EventArgs.ErrorEventArgs(bdActual, "ERROR", ""));
                        return;
                    }
                    else
                    {
                        this.Estado?.Invoke(this, new EstadoEventArgs(bdActual, "ESTADO", nroFila.ToString()));
                        nroFila++;
                    }
                }
                // The database name is left empty here because the event covers the whole grid.
                this.ProcesoFinalizado?.Invoke(this, new ProcesoFinalizadoEventArgs("", "FINALIZADO", _ProcesoDB.ToString()));
            }
            catch (Exception ex)
            {
                this.InformarError?.Invoke(this, new CapaNegocios.EventArgs.ErrorEventArgs(bdActual, "ERROR", ex.Message));
            }
        }

        #endregion "methods"

        #region "properties/events"
        public event EventHandler<AvanceEventArgs> Avance;
        public event EventHandler<EstadoEventArgs> Estado;
        public event EventHandler<CapaNegocios.EventArgs.ErrorEventArgs> InformarError;
        public event EventHandler<ProcesoFinalizadoEventArgs> ProcesoFinalizado;
        #endregion "properties/events"

        #region "atributos"
        private GestorServidores _GServidor;

        #endregion
    }
}
