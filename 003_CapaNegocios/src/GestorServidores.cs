/*
 * Turns data-layer query results about a SQL Server instance into entity lists for display. It
 * produces the databases with their compatibility labels, grouped summary lines (authentication,
 * server product, size and object counts, application parameters), module flags, and tables with
 * row counts and column structures. It also runs maintenance procedures. Every query goes through
 * one CapaDatos.GestorServidores object using the static cnxDB string, so the constructor taking a
 * Conexion must run before the query methods. Data-layer errors come back in a ref Mensaje string,
 * and a non-empty message makes each private loader skip the rows for that query.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace CapaNegocios
{
    public class GestorServidores : Negocios
    {
        /// <summary>
        /// Static, so a single connection string is shared by all instances in the process. It
        /// starts empty and is replaced each time the Conexion constructor runs. The parameterless
        /// constructor keeps whatever value was last set.
        /// </summary>
        public static string cnxDB = string.Empty;

        private readonly CapaDatos.GestorServidores objDatos = new CapaDatos.GestorServidores();

        public GestorServidores() { }
        /// <summary>
        /// Builds the connection string through Negocios.GetConectionString and stores it in the
        /// shared static field, which changes it for every other instance as well.
        /// </summary>
        public GestorServidores(CapaEntidades.Conexion eConexion)
        {
            cnxDB = this.GetConectionString(eConexion);
        }

        /// <summary>
        /// Maps each data-layer row to a BaseDatos with Marca false and Ver empty. Rows are mapped
        /// even when Mensaje comes back set, so the caller has to check Mensaje. The database_id
        /// value must be a boxed int for the cast, and compatibility_level must parse as an integer
        /// in GetCompatibilityLevel.
        /// </summary>
        public List<CapaEntidades.BaseDatos> GetStringBasesDatos(ref string Mensaje)
        {
            List<CapaEntidades.BaseDatos> eBasesDatosList = new List<CapaEntidades.BaseDatos>();
            DataTable dt = objDatos.GetStringBasesDatos(cnxDB, ref Mensaje);

            foreach (DataRow dr in dt.Rows)
            {
                eBasesDatosList.Add(new CapaEntidades.BaseDatos()
                {
                    Marca = false,
                    Ver = string.Empty,
                    Id = (int)dr["database_id"],
                    Name = dr["name"].ToString(),
                    CompatibilityLevel = this.GetCompatibilityLevel(dr["compatibility_level"].ToString())
                });
            }
            return eBasesDatosList;
        }

        /// <summary>
        /// The loaders append to one list in a fixed order: authentication, product, structure,
        /// then application parameters. A group whose query reports a message simply contributes
        /// fewer rows or none.
        /// </summary>
        public List<CapaEntidades.DatosBase> CargaGrupoBasesDatos(CapaEntidades.Conexion _eConexion, string nombreDB)
        {
            List<CapaEntidades.DatosBase> eDatosBaseList = new List<CapaEntidades.DatosBase>();
            this.CargaGrupoAutenticacion("Autenticación", eDatosBaseList, _eConexion);
            this.CargaGrupoProducto("Producto", eDatosBaseList);
            this.CargaGrupoEstructura("Estructura", eDatosBaseList, nombreDB);
            this.CargaGrupoSinergia("Sinergia", eDatosBaseList, nombreDB);

            return eDatosBaseList;
        }
        public List<CapaEntidades.DatosBase> CargaSinergiaBasesDatos(CapaEntidades.Conexion _eConexion, string nombreDB)
        {
            List<CapaEntidades.DatosBase> eDatosBaseList = new List<CapaEntidades.DatosBase>();
            this.CargaGrupoSinergia("Sinergia", eDatosBaseList, nombreDB);

            return eDatosBaseList;
        }
        /// <summary>
        /// The list stays empty when ValidarExisteTablasSinergia returns false or the module query
        /// reports a message.
        /// </summary>
        public List<CapaEntidades.Modulo> CargaModuloBasesDatos(CapaEntidades.Conexion _eConexion, string nombreDB)
        {
            List<CapaEntidades.Modulo> eModulosList = new List<CapaEntidades.Modulo>();
            this.CargaModulosSinergia("Módulos", eModulosList, nombreDB);

            return eModulosList;
        }
        public List<CapaEntidades.Tablas> CargaListaTablasDatos(CapaEntidades.Conexion _eConexion, string nombreDB)
        {
            List<CapaEntidades.Tablas> eTablasList = new List<CapaEntidades.Tablas>();
            this.CargaTablasDatosSinergia("Tablas Datos", eTablasList, nombreDB);

            return eTablasList;
        }
        /// <summary>
        /// nombreTB and nombreCB go straight to ObtieneEstructurasTablas as the table and column
        /// filters.
        /// </summary>
        public List<CapaEntidades.Estructuras> CargaListaEstructuraTablas(CapaEntidades.Conexion _eConexion, string nombreDB, string nombreTB, string nombreCB)
        {
            List<CapaEntidades.Estructuras> eEstructurasList = new List<CapaEntidades.Estructuras>();
            this.CargaTablasEstructuraSinergia("Estructura Datos", eEstructurasList, nombreDB, nombreTB, nombreCB);

            return eEstructurasList;
        }

        #region Carga Listas Privadas
        /// <summary>
        /// The CargaLinea helpers only copy their arguments into the entity each list expects and
        /// do no checking.
        /// </summary>
        private CapaEntidades.DatosBase CargaLineaDatos(string categoria, string descripcion, string valor)
        {
            CapaEntidades.DatosBase eDatoBase = new CapaEntidades.DatosBase()
            {
                Categoria = categoria,
                Descripcion = descripcion,
                Valor = valor
            };

            return eDatoBase;
        }
        private CapaEntidades.Modulo CargaLineaModulo(string categoria, string descripcion, bool valor)
        {
            CapaEntidades.Modulo eDatoBase = new CapaEntidades.Modulo()
            {
                Categoria = categoria,
                Descripcion = descripcion,
                Valor = valor
            };

            return eDatoBase;
        }
        private CapaEntidades.Tablas CargaLineaTablas(string categoria, string descripcion, long valor)
        {
            CapaEntidades.Tablas eTablas = new CapaEntidades.Tablas()
            {
                Categoria = categoria,
                Ver = "",
                Descripcion = descripcion,
                Valor = valor
            };

            return eTablas;
        }
        private CapaEntidades.Estructuras CargaLineaEstructura(string tablas, string campo, string tipo, string largo, bool nulable)
        {
            CapaEntidades.Estructuras eEstructuras = new CapaEntidades.Estructuras()
            {
                Tablas = tablas,
                Campos = campo,
                Tipos = tipo,
                Largos = largo,
                Nulable = nulable
            };

            return eEstructuras;
        }

        /// <summary>
        /// For Windows authentication the user shown is the identity of the running process, not
        /// Conexion.Usuario. Any other Autenticacion value is labelled SQL Server and shows the
        /// stored user.
        /// </summary>
        private void CargaGrupoAutenticacion(string Categoria, List<CapaEntidades.DatosBase> DatosBaseList, CapaEntidades.Conexion _eConexion)
        {
            DatosBaseList.Add(this.CargaLineaDatos(Categoria, "Método", _eConexion.Autenticacion == (int)CapaEntidades.Enumeraciones.Autenticacion.Windows ? "Windows" : "SQL Server"));
            DatosBaseList.Add(this.CargaLineaDatos(Categoria, "Usuario", _eConexion.Autenticacion == (int)CapaEntidades.Enumeraciones.Autenticacion.Windows ? System.Security.Principal.WindowsIdentity.GetCurrent().Name : _eConexion.Usuario));
        }
        private void CargaGrupoProducto(string Categoria, List<CapaEntidades.DatosBase> DatosBaseList)
        {
            DataTable dtDatos = new DataTable();
            string Mensaje = string.Empty;

            dtDatos = objDatos.ObtieneListadoDatosServidor(cnxDB, ref Mensaje);
            // When Mensaje stays empty, row 0 is read directly, so the server query is expected to
            // return at least one row.
            if (string.IsNullOrEmpty(Mensaje))
            {
                DatosBaseList.Add(this.CargaLineaDatos(Categoria, "Servidor", dtDatos.Rows[0]["Servidor"].ToString()));
                DatosBaseList.Add(this.CargaLineaDatos(Categoria, "Instancia", dtDatos.Rows[0]["Instancia"].ToString()));
                DatosBaseList.Add(this.CargaLineaDatos(Categoria, "Version SQL", dtDatos.Rows[0]["VersionSQL"].ToString()));

                // Keeps only the text before the first '(': "abc 1.2 (x)" becomes "abc 1.2 " with
                // its trailing space. A value with no '(' is used whole.
                string[] Aux = dtDatos.Rows[0]["VersionProducto"].ToString().Split('(');
                DatosBaseList.Add(this.CargaLineaDatos(Categoria, "Version Prod", Aux[0]));
            }
        }
        private void CargaGrupoEstructura(string Categoria, List<CapaEntidades.DatosBase> DatosBaseList, string nombreDB)
        {
            string Mensaje = string.Empty;
            DataTable dtDatos = new DataTable();

            DatosBaseList.Add(this.CargaLineaDatos(Categoria, "Base de Datos", nombreDB));

            //--- ESPACIO EN DISCO ---
            dtDatos = objDatos.ObtieneEspacioEnBaseDatos(cnxDB, nombreDB, ref Mensaje);
            // Size and free-space values are copied as text exactly as the query returns them,
            // with no unit conversion.
            if (string.IsNullOrEmpty(Mensaje))
            {
                DatosBaseList.Add(this.CargaLineaDatos(Categoria, "Tamaño", dtDatos.Rows[0]["database_size"].ToString()));
                DatosBaseList.Add(this.CargaLineaDatos(Categoria, "Disponible", dtDatos.Rows[0]["unallocated space"].ToString()));
            }

            //--- CANTIDAD DE TABLAS ---
            dtDatos.Clear();
            dtDatos = objDatos.ObtieneCantidadTablasVistas(cnxDB, nombreDB, ref Mensaje);
            if (string.IsNullOrEmpty(Mensaje))
            {
                // Row 0 holds the table count and row 1 the view count. With no rows the table
                // count shows "0", and a view line is added only when exactly two rows come back.
                DatosBaseList.Add(this.CargaLineaDatos(Categoria, "Cant. Tablas", dtDatos.Rows.Count > 0 ? dtDatos.Rows[0]["Cantidad"].ToString() : "0"));

                if (dtDatos.Rows.Count == 2)
                    DatosBaseList.Add(this.CargaLineaDatos(Categoria, "Cant. Vistas", dtDatos.Rows[1]["Cantidad"].ToString()));
            }
        }
        private void CargaGrupoSinergia(string Categoria, List<CapaEntidades.DatosBase> DatosBaseList, string nombreDB)
        {
            DataTable dtDatos = new DataTable();

            string Mensaje = string.Empty;
            // Both the parameter lines and the structure line are added only when
            // ValidarExisteTablasSinergia confirms the expected tables in nombreDB.
            if (objDatos.ValidarExisteTablasSinergia(cnxDB, nombreDB, ref Mensaje))
            {
                dtDatos = objDatos.ObtieneListadoDatosSinergia(cnxDB, nombreDB, ref Mensaje);
                if (string.IsNullOrEmpty(Mensaje))
                {
                    foreach (DataRow dr in dtDatos.Rows)
                    {
                        string Descripcion = string.Empty;
                        // Only these five parameter ids get a readable label. Any other id still
                        // adds a line, but with an empty Descripcion.
                        switch (dr["IdParametro"].ToString())
                        {
                            case "CODIGOCLIENTESINERGIA": Descripcion = "Código Cliente"; break;
                            case "NOMBREEMPRESA": Descripcion = "Nombre de Empresa"; break;
                            case "NOMBREFANTASIA": Descripcion = "Nombre de Fantasia"; break;
                            case "VERSIONDB": Descripcion = "Version del Sistema"; break;
                            case "CUITEMPRESA": Descripcion = "CUIT Cliente"; break;
                            default: break;
                        }

                        DatosBaseList.Add(this.CargaLineaDatos(Categoria, Descripcion, dr["ValorParametro"].ToString()));
                    }
                }

                dtDatos = objDatos.ObtieneListadoEstructuraSinergia(cnxDB, nombreDB, ref Mensaje);
                if (string.IsNullOrEmpty(Mensaje))
                {
                    // Joins counts in row order. For example, rows 1Sucursales=3, 2Depositos=5 and
                    // 3Ubicaciones=12 give "3 SUC. - 5 DEP. - 12 UBIC.". Rows with other
                    // Estructura values are ignored, and the line is added even when the text
                    // stays empty.
                    string Estructura_MD = string.Empty;
                    foreach (DataRow dr in dtDatos.Rows)
                    {
                        if (dr["Estructura"].ToString() == "1Sucursales")
                            Estructura_MD += string.Format("{0} SUC. - ", dr["Cantidad"].ToString());

                        if (dr["Estructura"].ToString() == "2Depositos")
                            Estructura_MD += string.Format("{0} DEP. - ", dr["Cantidad"].ToString());

                        if (dr["Estructura"].ToString() == "3Ubicaciones")
                            Estructura_MD += string.Format("{0} UBIC.", dr["Cantidad"].ToString());
                    }

                    DatosBaseList.Add(this.CargaLineaDatos(Categoria, "Estructura MD", Estructura_MD));
                }
            }
        }
        /// <summary>
        /// Each module's category is taken from IdEmpresa rather than from Categoria.
        /// </summary>
        private void CargaModulosSinergia(string Categoria, List<CapaEntidades.Modulo> DatosBaseList, string nombreDB)
        {
            DataTable dtDatos = new DataTable();

            string Mensaje = string.Empty;

            if (objDatos.ValidarExisteTablasSinergia(cnxDB, nombreDB, ref Mensaje))
            {
                dtDatos = objDatos.ObtieneListadoModulosSinergia(cnxDB, nombreDB, ref Mensaje);
                if (string.IsNullOrEmpty(Mensaje))
                {
                    // ValorParametro must read as True or False, in any letter case, for
                    // bool.Parse; any other text throws FormatException out to the caller.
                    foreach (DataRow dr in dtDatos.Rows)
                        DatosBaseList.Add(this.CargaLineaModulo(dr["IdEmpresa"].ToString(), dr["DescripcionParametro"].ToString(), bool.Parse(dr["ValorParametro"].ToString())));
                }
            }
        }
        private void CargaTablasDatosSinergia(string Categoria, List<CapaEntidades.Tablas> DatosTablasList, string nombreDB)
        {
            DataTable dtDatos = new DataTable();
            string Mensaje = string.Empty;

            // An empty filter is passed as the third argument. Every returned row gets the fixed
            // category "Tablas", and Registros must parse as a long.
            dtDatos = objDatos.ObtieneListadoTablasVistas(cnxDB, nombreDB, string.Empty, ref Mensaje);
            if (string.IsNullOrEmpty(Mensaje))
            {
                foreach (DataRow dr in dtDatos.Rows)
                    DatosTablasList.Add(this.CargaLineaTablas("Tablas", dr["Tabla"].ToString(), long.Parse(dr["Registros"].ToString())));
            }
        }
        private void CargaTablasEstructuraSinergia(string Categoria, List<CapaEntidades.Estructuras> DatosTablasList, string nombreDB, string nombreTB, string nombreCB)
        {
            DataTable dtDatos = new DataTable();
            string Mensaje = string.Empty;

            dtDatos = objDatos.ObtieneEstructurasTablas(cnxDB, nombreDB, nombreTB, nombreCB, ref Mensaje);
            if (string.IsNullOrEmpty(Mensaje))
            {
                foreach (DataRow dr in dtDatos.Rows)
                {
                    string Tamaño = string.Empty;
                    // A non-empty Largo is used as is, for example "50". Otherwise datetime and
                    // float get no size and bit gets "1". Any other type shows precision and
                    // scale, so Entero 18 with Decimales 2 gives "(18,2)".
                    if (string.IsNullOrEmpty(dr["Largo"].ToString()))
                    {

                        switch (dr["Tipos"].ToString())
                        {
                            case "datetime":
                                Tamaño = string.Empty;
                                break;
                            case "bit":
                                Tamaño = "1";
                                break;
                            case "float":
                                Tamaño = string.Empty;
                                break;
                            default:
                                Tamaño = string.Format("({0},{1})", dr["Entero"].ToString(), dr["Decimales"].ToString());
                                break;
                        }
                    }
                    else
                    {
                        Tamaño = dr["Largo"].ToString();
                    }

                    // Nulable is true only for the exact text "YES"; "yes" or an empty cell gives
                    // false.
                    DatosTablasList.Add(this.CargaLineaEstructura(dr["Tablas"].ToString(), dr["Campos"].ToString(), dr["Tipos"].ToString(), Tamaño, dr["Nulable"].ToString() == "YES"));
                }
            }
        }
        #endregion

        /// <summary>
        /// Errors are shown in a message box here rather than passed back. A data-layer message is
        /// displayed but res is still returned, while an exception is displayed and becomes false.
        /// </summary>
        public bool ProcesamientoBasesDatos(string nombreDB, CapaEntidades.Enumeraciones.Procedimientos proceso, string pathFile, bool borraBase)
        {
            try
            {
                string Mensaje = string.Empty;

                bool res = objDatos.ProcesamientoBasesDatos(cnxDB, nombreDB, proceso, pathFile, borraBase, ref Mensaje);
                if (!string.IsNullOrEmpty(Mensaje))
                    System.Windows.Forms.MessageBox.Show(Mensaje, "Error de Procesos.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

                return res;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error de Procesos.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
            return false;
        }

        /// <summary>
        /// int.Parse throws FormatException on non-numeric text. The values 100 through 150, in
        /// steps of ten, map to their labels, and any other number, such as 90, gives "SQL
        /// Desconocido".
        /// </summary>
        private string GetCompatibilityLevel(string compatibilidad)
        {
            string Level = string.Empty;

            switch (int.Parse(compatibilidad))
            {
                case 100:
                    Level = "SQL 2008";
                    break;
                case 110:
                    Level = "SQL 2012";
                    break;
                case 120:
                    Level = "SQL 2014";
                    break;
                case 130:
                    Level = "SQL 2016";
                    break;

                case 140:
                    Level = "SQL 2017";
                    break;

                case 150:
                    Level = "SQL 2019";
                    break;
                default:
                    Level = "SQL Desconocido";
                    break;
            }

            return Level;
        }
    }
}
