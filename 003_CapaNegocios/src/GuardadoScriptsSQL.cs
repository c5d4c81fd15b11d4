/*
 * Writes the ScriptVersion text of each row whose Check column is true to its own .sql file in the
 * given folder. It raises Avance before each write and Estado after it, then ProcesoFinalizado
 * once the loop completes. If any step throws, the loop stops and only InformarError is raised,
 * carrying the path being written.
 */
using System;
using System.Data;
using CapaNegocios.EventArgs;
using System.IO;
using System.Threading;

namespace CapaNegocios
{
    public class GuardadoScriptsSQL : Negocios
    {
        public event EventHandler<AvanceEventArgs> Avance;
        public event EventHandler<EstadoEventArgs> Estado;
        public event EventHandler<EventArgs.ErrorEventArgs> InformarError;
        public event EventHandler<ProcesoFinalizadoEventArgs> ProcesoFinalizado;

        public GuardadoScriptsSQL()
        {   }

        public void GuardarScriptSQL(DataTable _dt, string _pathArchivo)
        {
            string pathFile = string.Empty;
            try
            {
                int i = 1;
                foreach (DataRow dr in _dt.Rows)
                {
                    if((bool)dr["Check"])
                    {
                        // The name joins DescripcionSist and Version, so "App" and "3" give
                        // App_v3_VariosVersion.sql. An existing file with that name is deleted
                        // first.
                        pathFile = Path.Combine(_pathArchivo, string.Format("{0}_v{1}_VariosVersion.sql", dr["DescripcionSist"], dr["Version"]));
                        if (File.Exists(pathFile))
                        { File.Delete(pathFile); }

                        Avance?.Invoke(this, new AvanceEventArgs(string.Format("{0}&{1}&{2}", dr["DescripcionSist"], dr["Version"], dr["DescripcionTipo"]), "AVANCE", ""));
                        File.WriteAllText(pathFile, dr["ScriptVersion"].ToString());
                        Estado?.Invoke(this, new EstadoEventArgs(string.Format("{0}&{1}&{2}", dr["Sistema"], dr["Version"], dr["TipoScripts"]), "ESTADO", i.ToString()));

                        // i counts only checked rows. The pause blocks the calling thread for two
                        // seconds per written file.
                        Thread.Sleep(2000);
                        i++;
                    }
                }
                ProcesoFinalizado?.Invoke(this, new ProcesoFinalizadoEventArgs("", "FINALIZADO", "Guardado"));
            }
            catch (Exception ex)
            { InformarError?.Invoke(this, new EventArgs.ErrorEventArgs(pathFile, "ERROR", ex.Message)); }
        }
    }
}
