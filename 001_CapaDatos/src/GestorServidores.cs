/*
 * Builds T-SQL text to inspect and maintain SQL Server databases and runs it through the inherited
 * SqlServer runners. The read methods go through _ConsultaSQL, which wraps the whole batch in
 * EXEC('...'). Their text therefore doubles every single quote, and names pass through
 * EscapaNombre and then EscapaTexto. ProcesamientoBasesDatos picks one maintenance builder by the
 * Procedimientos value and sends the batch unwrapped to _EjecutaSQLCmd, so those builders use
 * plain quotes. Failures come back as text in Mensaje, and an empty Mensaje is read as success.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using CapaEntidades;

namespace CapaDatos
{
    /// <summary>
    /// Declares no fields of its own; every method receives the connection string and target
    /// database name per call.
    /// </summary>
    public class GestorServidores : SqlServer
    {

        #region CONSTRUCTOR


        public GestorServidores()
        {

        }
        #endregion

        #region GetDatosDB
        /// <summary>
        /// Lists databases with their compatibility level, leaving out master, model and any
        /// database whose Service Broker flag is on.
        /// </summary>
        public DataTable GetStringBasesDatos(string cnxDB, ref string Mensaje)
        {
            StringBuilder myString = new StringBuilder();
            myString.Append("USE [master] ");
            myString.AppendLine(" SELECT database_id, name, compatibility_level FROM sys.databases");
            myString.AppendLine("	WHERE is_broker_enabled = 0 AND name NOT IN (''master'', ''model'') ");
            myString.AppendLine("	ORDER BY name ASC ");
            return this._ConsultaSQL(cnxDB, myString, out Mensaje);
        }

        public DataTable ObtieneListadoDatosServidor(string cnxDB, ref string Mensaje)
        {
            StringBuilder myString = new StringBuilder();
            myString.AppendLine("SELECT  ");
            myString.AppendLine("	SERVERPROPERTY (''ComputerNamePhysicalNetBIOS'') as Servidor, ");
            myString.AppendLine("	@@servicename as Instancia,  ");
            myString.AppendLine("	SERVERPROPERTY (''edition'') as VersionSQL, ");
            myString.AppendLine("	@@version as VersionProducto  ");
            return this._ConsultaSQL(cnxDB, myString, out Mensaje);
        }

        /// <summary>
        /// Reads chosen company parameters from Parametros in nombreDB; an id absent from the table
        /// yields no row, so callers cannot count on five rows.
        /// </summary>
        public DataTable ObtieneListadoDatosSinergia(string cnxDB, string nombreDB, ref string Mensaje)
        {
            StringBuilder myString = new StringBuilder();
            // The ] is doubled first for the bracketed identifier, then each ' is doubled so the
            // name survives the EXEC literal that _ConsultaSQL builds around the batch.
            myString.AppendFormat("USE [{0}] ", EscapaTexto(EscapaNombre(nombreDB)));
            myString.AppendLine("SELECT IdParametro, ValorParametro ");
            myString.AppendLine("	FROM Parametros ");
            myString.AppendLine("		WHERE IdParametro IN (");
            myString.AppendLine("				''NOMBREEMPRESA'',''NOMBREFANTASIA'', ''VERSIONDB'', ''CODIGOCLIENTESINERGIA'', ''CUITEMPRESA'')");
            return this._ConsultaSQL(cnxDB, myString, out Mensaje);
        }

        /// <summary>
        /// Returns the module flag parameters with their company, one row per parameter and
        /// company; a parameter whose IdEmpresa has no row in Empresas is dropped by the inner
        /// join.
        /// </summary>
        public DataTable ObtieneListadoModulosSinergia(string cnxDB, string nombreDB, ref string Mensaje)
        {
            StringBuilder myString = new StringBuilder();
            myString.AppendFormat("USE [{0}] ", EscapaTexto(EscapaNombre(nombreDB)));
            myString.AppendLine("SELECT PAR.IdParametro, PAR.ValorParametro, PAR.DescripcionParametro, EMP.IdEmpresa ");
            myString.AppendLine("	FROM Parametros PAR ");
            myString.AppendLine("		INNER JOIN Empresas EMP ON EMP.IdEmpresa = PAR.IdEmpresa  ");
            myString.AppendLine("	WHERE PAR.IdParametro IN  ");
            myString.AppendLine("         (''MODULOFACTURACIONELECTRONICA'', ''MODULOCUENTACORRIENTECLIENTES'', ''MODULOCUENTACORRIENTEPROVEEDORES'', ");
            myString.AppendLine("			 ''MODULOCAJA'', ''MODULOBANCO'', ''MODULOPEDIDOS'', ''MODULOPEDIDOSPROV'', ''MODULOPRODUCCION'', ''MODULOCONTABILIDAD'', ");
            myString.AppendLine("			 ''MODULOCARGOS'', ''MODULOCONTROLDELICENCIAS'', ''MODULOFICHAS'', ''MODULOSUELDOS'', ''MODULOEXPENSAS'', ''MODULOCONTRATISTAS'', ");
            myString.AppendLine("			 ''MODULOALQUILER'', ''EXTRASSINERGIA'') ");
            return this._ConsultaSQL(cnxDB, myString, out Mensaje);
        }

        /// <summary>
        /// Counts rows in the three branch structure tables; the labels differ, so UNION keeps all
        /// three rows even when two counts are equal.
        /// </summary>
        public DataTable ObtieneListadoEstructuraSinergia(string cnxDB, string nombreDB, ref string Mensaje)
        {
            StringBuilder myString = new StringBuilder();
            myString.AppendFormat("USE [{0}] ", EscapaTexto(EscapaNombre(nombreDB)));
            myString.AppendLine(" SELECT ''1Sucursales'' as Estructura, Count(*) as Cantidad FROM Sucursales");
            myString.AppendLine(" UNION ");
            myString.AppendLine(" SELECT ''2Depositos'' as Estructura, Count(*) as Cantidad FROM SucursalesDepositos");
            myString.AppendLine(" UNION ");
            myString.AppendLine(" SELECT ''3Ubicaciones'' as Estructura, Count(*) as Cantidad FROM SucursalesUbicaciones");
            return this._ConsultaSQL(cnxDB, myString, out Mensaje);
        }

        public DataTable ObtieneEspacioEnBaseDatos(string cnxDB, string nombreDB, ref string Mensaje)
        {
            StringBuilder myString = new StringBuilder();
            myString.AppendFormat("USE [{0}] ", EscapaTexto(EscapaNombre(nombreDB)));
            // sp_spaceused without arguments reports on the current database, which is why the USE
            // has to come first in the batch.
            myString.AppendLine("EXEC sp_spaceused");
            return this._ConsultaSQL(cnxDB, myString, out Mensaje);
        }

        public DataTable ObtieneCantidadTablasVistas(string cnxDB, string nombreDB, ref string Mensaje)
        {
            StringBuilder myString = new StringBuilder();
            myString.AppendFormat("USE [{0}] ", EscapaTexto(EscapaNombre(nombreDB)));
            // Gives one row per TABLE_TYPE present, such as BASE TABLE or VIEW; a type with no
            // objects gives no row rather than a zero.
            myString.AppendLine("SELECT TABLE_TYPE AS Tipo, COUNT(TABLE_TYPE) AS Cantidad from Information_Schema.TABLES GROUP BY TABLE_TYPE");
            return this._ConsultaSQL(cnxDB, myString, out Mensaje);
        }

        public DataTable ObtieneListadoTablasVistas(string cnxDB, string nombreDB, string valorBusqueda, ref string Mensaje)
        {
            StringBuilder myString = new StringBuilder();
            myString.AppendFormat("USE [{0}] ", EscapaTexto(EscapaNombre(nombreDB)));
            // Row counts come from sys.sysindexes instead of counting each table, so no table is
            // scanned.
            myString.AppendLine("SELECT TBL.name AS Tabla, SUM(TBLS.Registros) AS Registros ");
            myString.AppendLine("   FROM sys.tables TBL  ");
            // Grouping by id and rowcnt merges index entries that report the same count: a table
            // whose entries all report 100 sums to 100, while entries reporting 100 and 40 sum to
            // 140.
            myString.AppendLine("	INNER JOIN (SELECT object_name(id) as Tabla, rowcnt as Registros ");
            myString.AppendLine("				FROM sys.sysindexes  ");
            myString.AppendLine("				GROUP BY ID, rowcnt) TBLS ON TBLS.Tabla = TBL.name ");
            // The value is a LIKE pattern used as given; without % or _ it matches only a table of
            // exactly that name.
            if (!string.IsNullOrEmpty(valorBusqueda))
            {
                // Escaped twice because the literal sits inside the EXEC literal: O'Brien becomes
                // O''''Brien, EXEC turns it back into O''Brien, and the inner query reads O'Brien.
                myString.AppendFormat("  WHERE TBL.name LIKE ''{0}'' ", EscapaTexto(EscapaTexto(valorBusqueda)));
            }
            myString.AppendLine("GROUP BY TBL.name ");
            myString.AppendLine("ORDER BY TBL.name ");
            return this._ConsultaSQL(cnxDB, myString, out Mensaje);
        }

        /// <summary>
        /// Lists column definitions from information_schema.columns, optionally narrowed to a
        /// table, a column or both.
        /// </summary>
        public DataTable ObtieneEstructurasTablas(string cnxDB, string nombreDB, string nombreTB, string nombreCB, ref string Mensaje)
        {
            StringBuilder myString = new StringBuilder();
            myString.AppendFormat("USE [{0}] ", EscapaTexto(EscapaNombre(nombreDB)));
            myString.AppendLine("SELECT TABLE_NAME AS Tablas, COLUMN_NAME AS Campos,  ");
            myString.AppendLine("	   DATA_TYPE AS Tipos, CHARACTER_MAXIMUM_LENGTH AS Largo, ");
            myString.AppendLine("	   IS_NULLABLE AS Nulable, NUMERIC_PRECISION AS Entero, NUMERIC_SCALE AS Decimales ");
            myString.AppendLine("FROM information_schema.columns ");

            if (!string.IsNullOrEmpty(nombreTB))
            {
                myString.AppendFormat("WHERE TABLE_NAME = ''{0}'' ", EscapaTexto(EscapaTexto(nombreTB)));
            }
            if (!string.IsNullOrEmpty(nombreCB))
            {
                // The keyword depends on whether a table filter was written: with only nombreCB =
                // Id the clause becomes WHERE COLUMN_NAME = 'Id'; with both filters it is joined
                // by AND.
                myString.AppendFormat("{0} COLUMN_NAME = ''{1}'' ", string.IsNullOrEmpty(nombreTB) ? "WHERE" : "AND", EscapaTexto(EscapaTexto(nombreCB)));
            }

            return this._ConsultaSQL(cnxDB, myString, out Mensaje);
        }

        /// <summary>
        /// True when the database has a Parametros table with a ValorParametro column; if the query
        /// fails the empty table returned also gives false, with the error in Mensaje.
        /// </summary>
        public bool ValidarExisteTablasSinergia(string cnxDB, string nombreDB, ref string Mensaje)
        {
            StringBuilder myString = new StringBuilder();
            myString.AppendFormat("USE [{0}] ", EscapaTexto(EscapaNombre(nombreDB)));
            myString.AppendLine("SELECT *");
            myString.AppendLine("  FROM INFORMATION_SCHEMA.COLUMNS");
            myString.AppendLine("  WHERE TABLE_NAME = ''Parametros'' AND COLUMN_NAME = ''ValorParametro''");
            return this._ConsultaSQL(cnxDB, myString, out Mensaje).Rows.Count > 0;
        }

        #endregion GetDatosDB

        #region Procedimientos y Transferencias

        /// <summary>
        /// Builds one maintenance batch for the chosen procedure and runs it; a procedure value
        /// without a case leaves the batch empty.
        /// </summary>
        public bool ProcesamientoBasesDatos(string cnxDB, string nombreBase, Enumeraciones.Procedimientos proceso, string pathFile, bool borraBase, ref string Mensaje)
        {
            try
            {
                StringBuilder myString = new StringBuilder();
                switch (proceso)
                {
                    case Enumeraciones.Procedimientos.Backup:
                        myString.Append(GetStringBackup(nombreBase, pathFile, borraBase).ToString());
                        break;
                    case Enumeraciones.Procedimientos.Reducir:
                        myString.Append(GetStringReducir(nombreBase).ToString());
                        break;
                    case Enumeraciones.Procedimientos.Borrar:
                        myString.Append(GetStringBorrar(nombreBase).ToString());
                        break;
                    case Enumeraciones.Procedimientos.Reindexar:
                        myString.Append(GetStringReindexar(nombreBase).ToString());
                        break;
                    case Enumeraciones.Procedimientos.Reorganizar:
                        myString.Append(GetStringReOrganizar(nombreBase).ToString());
                        break;
                }
                // These batches go through the transaction-free runner because SQL Server rejects
                // BACKUP and DROP DATABASE inside a user transaction.
                this._EjecutaSQLCmd(cnxDB, myString, out Mensaje);
                // Success is judged only by the runner leaving Mensaje empty; the catch covers
                // exceptions raised while building the text.
                return string.IsNullOrEmpty(Mensaje);
            }
            catch (Exception ex)
            {
                Mensaje = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Makes a full backup of nombreBase into pathFile, optionally dropping the database
        /// afterwards in the same batch.
        /// </summary>
        private StringBuilder GetStringBackup(string nombreBase, string pathFile, bool borraBase)
        {
            StringBuilder myString = new StringBuilder();
            myString.AppendLine("USE [master] ");
            // The file name is pathFile, then the base name, _FULL_, the day as ddMMyyyy and the
            // time as HHmmss: base Ventas at 14:07:09 gives Ventas_FULL_<ddMMyyyy>_140709.BAK.
            // pathFile is concatenated as given, so it must end with a separator.
            myString.AppendFormat("BACKUP DATABASE [{0}] TO DISK = N'{1}{2}_FULL_{3}_{4}.BAK'", EscapaNombre(nombreBase), EscapaTexto(pathFile), EscapaTexto(nombreBase), DateTime.Now.ToString("ddMMyyyy"), DateTime.Now.ToString("HHmmss"));
            // NOINIT appends to an existing file; because the name carries the time to the second,
            // each run normally writes a new file.
            myString.AppendFormat("    WITH NOFORMAT, NOINIT, NAME= N'{0}-Full Database Backup', SKIP, NOREWIND, NOUNLOAD, STATS = 10 ", EscapaTexto(nombreBase));
            // The drop is placed after the BACKUP in the same batch. A BACKUP error ends only its
            // own statement, so the batch returns on @@ERROR and the database is kept.
            if (borraBase)
            {
                myString.AppendLine(" IF @@ERROR <> 0 RETURN");
                // Open sessions on the database are killed first, since a database in use cannot
                // be dropped.
                CierraConexionActivas(myString, nombreBase);
                myString.AppendFormat("DROP DATABASE [{0}]", EscapaNombre(nombreBase));
            }
            return myString;
        }

        private StringBuilder GetStringReducir(string nombreBase)
        {
            StringBuilder myString = new StringBuilder();
            // Shrinks the database files while aiming to leave 25 percent free space.
            myString.AppendFormat("DBCC SHRINKDATABASE ([{0}], 25)", EscapaNombre(nombreBase));
            return myString;
        }

        private StringBuilder GetStringBorrar(string nombreBase)
        {
            StringBuilder myString = new StringBuilder();
            // Switching to master keeps this session out of the target database, so the kill step
            // does not reach it and the drop is not blocked by it.
            myString.AppendLine("USE master ");
            CierraConexionActivas(myString, nombreBase);
            myString.AppendFormat("DROP DATABASE [{0}]", EscapaNombre(nombreBase));
            return myString;
        }

        /// <summary>
        /// Rebuilds every index of each dbo base table, table by table, through a cursor over
        /// information_schema.tables.
        /// </summary>
        private StringBuilder GetStringReindexar(string nombreBase)
        {
            StringBuilder myString = new StringBuilder();
            myString.AppendFormat("USE [{0}] ", EscapaNombre(nombreBase));
            myString.AppendLine("DECLARE @TableName varchar(255)");
            myString.AppendLine("DECLARE TableCursor CURSOR FOR");
            myString.AppendLine("SELECT table_name FROM information_schema.tables");
            myString.AppendLine("WHERE table_type = 'BASE TABLE' and table_schema='dbo'");
            myString.AppendLine("OPEN TableCursor");
            myString.AppendLine("FETCH NEXT FROM TableCursor INTO @TableName");
            myString.AppendLine("WHILE @@FETCH_STATUS = 0");
            myString.AppendLine("BEGIN");
            // The table name is only known at run time, so each ALTER INDEX is run as dynamic SQL;
            // the rebuild uses fill factor 80, sorts in tempdb and turns off automatic statistics
            // recompute.
            myString.AppendLine("       EXEC ('ALTER INDEX ALL ON [' + @TableName +");
            myString.AppendLine("                                 '] REBUILD WITH (FILLFACTOR = 80, SORT_IN_TEMPDB = ON,");
            myString.AppendLine("                                 STATISTICS_NORECOMPUTE = ON)')");
            myString.AppendLine("       FETCH NEXT FROM TableCursor INTO @TableName");
            myString.AppendLine("END ");
            myString.AppendLine("CLOSE TableCursor");
            myString.AppendLine("DEALLOCATE TableCursor");
            return myString;
        }

        /// <summary>
        /// Same cursor walk as the rebuild, but REORGANIZE defragments the existing indexes in
        /// place instead of rebuilding them.
        /// </summary>
        private StringBuilder GetStringReOrganizar(string nombreBase)
        {
            StringBuilder myString = new StringBuilder();
            myString.AppendFormat("USE [{0}] ", EscapaNombre(nombreBase));
            myString.AppendLine("DECLARE @TableName varchar(255)");
            myString.AppendLine("DECLARE TableCursor CURSOR FOR");
            myString.AppendLine("SELECT table_name FROM information_schema.tables");
            myString.AppendLine("WHERE table_type = 'BASE TABLE'and table_schema='dbo'");
            myString.AppendLine("OPEN TableCursor");
            myString.AppendLine("FETCH NEXT FROM TableCursor INTO @TableName");
            myString.AppendLine("WHILE @@FETCH_STATUS = 0");
            myString.AppendLine("BEGIN");
            myString.AppendLine("       EXEC ('ALTER INDEX ALL ON [' + @TableName +");
            myString.AppendLine("                                 '] REORGANIZE') ");
            myString.AppendLine("       FETCH NEXT FROM TableCursor INTO @TableName");
            myString.AppendLine("END ");
            myString.AppendLine("CLOSE TableCursor");
            myString.AppendLine("DEALLOCATE TableCursor");
            return myString;
        }

        /// <summary>
        /// Appends T-SQL that kills every session attached to myBase; callers place it after USE
        /// master and before the DROP.
        /// </summary>
        private void CierraConexionActivas(StringBuilder sentenciaSQL, string myBase)
        {
            sentenciaSQL.AppendFormat("DECLARE @DBName VARCHAR(50) = '{0}' ", EscapaTexto(myBase));
            sentenciaSQL.AppendLine("DECLARE @spidstr VARCHAR(8000) = '' ");
            sentenciaSQL.AppendLine("DECLARE @ConnKilled SMALLINT = 0 ");
            // Ids below 4 are system databases; RETURN ends the whole batch there, so a following
            // DROP does not run either.
            sentenciaSQL.AppendLine("IF Db_id(@DBName) < 4 ");
            sentenciaSQL.AppendLine("BEGIN");
            sentenciaSQL.AppendLine("	PRINT 'Connections to system databases cannot be killed'");
            sentenciaSQL.AppendLine("	RETURN");
            sentenciaSQL.AppendLine("END");
            // Builds one string of kill commands from sysprocesses, such as kill 53; kill 57; and
            // runs it with a single EXEC.
            sentenciaSQL.AppendLine("SELECT @spidstr = COALESCE(@spidstr, '','') + 'kill ' + CONVERT(VARCHAR, spid) + '; '");
            sentenciaSQL.AppendLine("FROM master..sysprocesses");
            sentenciaSQL.AppendLine("WHERE dbid = Db_id(@DBName)");
            sentenciaSQL.AppendLine("IF Len(@spidstr) > 0");
            sentenciaSQL.AppendLine("BEGIN");
            sentenciaSQL.AppendLine("	EXEC (@spidstr)");
            sentenciaSQL.AppendLine(" ");
            // Counts the sessions still attached after the kills and stores the count in
            // @ConnKilled.
            sentenciaSQL.AppendLine("	SELECT @ConnKilled = Count(1)");
            sentenciaSQL.AppendLine("	FROM master..sysprocesses");
            sentenciaSQL.AppendLine("	WHERE dbid = Db_id(@DBName)");
            sentenciaSQL.AppendLine("END");
        }

        /// <summary>
        /// Doubles ] so a name can sit inside [ ]; null passes through as null.
        /// </summary>
        private string EscapaNombre(string nombre)
        {
            return nombre == null ? null : nombre.Replace("]", "]]");
        }

        /// <summary>
        /// Doubles ' so text can sit inside a T-SQL string literal; null passes through as null.
        /// </summary>
        private string EscapaTexto(string texto)
        {
            return texto == null ? null : texto.Replace("'", "''");
        }

        #endregion Procedimientos y Transferencias
    }
}
