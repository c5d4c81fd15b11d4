using System;

namespace CapaNegocios.EventArgs
{
    /// <summary>
    /// Carries the name of the database or version about to be processed. Unlike the other argument
    /// types, this one does not derive from System.EventArgs.
    /// </summary>
    public class AvanceEventArgs
    {
        /// <summary>
        /// Callers pass a fixed tag in statusdb, such as "AVANCE", so one handler can recognise the
        /// kind of event.
        /// </summary>
        public AvanceEventArgs(string baseDatos, string statusdb, string message)
        {
            this.BaseDatos = baseDatos;
            this.StatusDBs = statusdb;
            this.Message = message;
        }    

        /// <summary>
        /// Nombre base de datos
        /// </summary>
        public string BaseDatos { get; set; }

        /// <summary>
        /// Procesamiento de la actualizacion
        /// </summary>
        public string StatusDBs { get; set; }

        /// <summary>
        /// Always empty in progress events raised by Procedimientos and ScriptsBasesDatos.
        /// </summary>
        public string Message { get; set; }


    }

    /// <summary>
    /// Named like System.IO.ErrorEventArgs, so callers qualify it with its full namespace to avoid
    /// ambiguity.
    /// </summary>
    public class ErrorEventArgs : System.EventArgs
    {
        public ErrorEventArgs(string baseDatos, string statusdb, string message)
        {
            this.BaseDatos = baseDatos;
            this.StatusDBs = statusdb;
            this.Message = message;
        }

        /// <summary>
        /// Nombre base de datos
        /// </summary>
        public string BaseDatos { get; set; }

        /// <summary>
        /// Procesamiento de la actualizacion
        /// </summary>
        public string StatusDBs { get; set; }

        /// <summary>
        /// Holds the exception message, a fixed text for an empty script, or an empty string when a
        /// procedure simply returned false.
        /// </summary>
        public string Message { get; set; }


    }

    public class EstadoEventArgs : System.EventArgs
    {
        public EstadoEventArgs(string baseDatos, string statusdb, string message)
        {
            this.BaseDatos = baseDatos;
            this.StatusDBs = statusdb;
            this.Message = message;
        }

        /// <summary>
        /// Nombre base de datos
        /// </summary>
        public string BaseDatos { get; set; }

        /// <summary>
        /// Procesamiento de la actualizacion
        /// </summary>
        public string StatusDBs { get; set; }

        /// <summary>
        /// Holds the 1-based count of items completed so far, stored as text.
        /// </summary>
        public string Message { get; set; }


    }

    /// <summary>
    /// BaseDatos is passed as empty, and Message names the procedure or the label "Script's".
    /// </summary>
    public class ProcesoFinalizadoEventArgs : System.EventArgs
    {
        public ProcesoFinalizadoEventArgs(string baseDatos, string statusdb, string message)
        {
            this.BaseDatos = baseDatos;
            this.StatusDBs = statusdb;
            this.Message = message;
        }

        /// <summary>
        /// Nombre base de datos
        /// </summary>
        public string BaseDatos { get; set; }

        /// <summary>
        /// Procesamiento de la actualizacion
        /// </summary>
        public string StatusDBs { get; set; }

        public string Message { get; set; }


    }

}
