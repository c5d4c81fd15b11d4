/*
 * Base class for the business layer. It fills WinForms combo boxes from fixed lists, from the
 * shared Entidades collections filtered by the logged-in user's parameters, or from SQL Server
 * instances found on the network. It also builds and tests connection strings, reads per-user
 * parameters, and fetches the API version. Missing parameters and lookup errors are reported in
 * message boxes, while GetConfig records its failures in Entidades.uMensajes. The combo helpers
 * set DataSource before DisplayMember and ValueMember, and then select the first item.
 */
using Newtonsoft.Json;
using System;
using System.Configuration;
using System.Collections.Generic;
using System.Data;
using System.Data.Sql;
using System.Linq;
using System.Net.Http;
using System.Security.Principal;
using System.Threading.Tasks;
using System.Windows.Forms;

using CapaDatos;
using CapaEntidades;
using static CapaEntidades.Enumeraciones;

namespace CapaNegocios
{
    public class Negocios
    {
        #region Variables

        private ScreenResolucion _eResolucion = new ScreenResolucion();
        /// <summary>
        /// Data-access object that ValidarDatosConexion uses to test a connection string. Each
        /// constructor creates a new one.
        /// </summary>
        private SqlServer genDatos = null;

        /// <summary>
        /// Set by GetConfig to the Version in the API response; it stays empty until a call
        /// succeeds.
        /// </summary>
        public string _versionAPI = string.Empty;

        #endregion

        #region "    Metodos Públicos    "

        public Negocios()
        {
            genDatos = new SqlServer();
        }

        /// <summary>
        /// A CombosEnum value not listed here leaves the current DataSource in place. In every case
        /// the members point at Texto and Valor and index 0 is selected, which requires a non-empty
        /// list.
        /// </summary>
        public void CargaComboDesdeEnum(ref ComboBox cmbExterno, CombosEnum _EnumCombo)
        {
            switch (_EnumCombo)
            {
                case CombosEnum._Autenticacion:
                    cmbExterno.DataSource = GetAutenticaciones();
                    break;

                case CombosEnum._TiposConexión:
                    cmbExterno.DataSource = GetTiposConexiones();
                    break;

                case CombosEnum._ProcesosDB:
                    cmbExterno.DataSource = GetProcesosDataBase();
                    break;

                case CombosEnum._TiposScripts:
                    cmbExterno.DataSource = GetTiposScripts();
                    break;

                case CombosEnum._Aplicativos:
                    cmbExterno.DataSource = GetAplicativos();
                    break;

                case CombosEnum._TransaccionScript:
                    cmbExterno.DataSource = GetTransaccionScript();
                    break;

                case CombosEnum._FiltradoConexiones:
                    cmbExterno.DataSource = GetFiltradoConexiones();
                    break;

                default:
                    break;
            }

            cmbExterno.DisplayMember = "Texto";
            cmbExterno.ValueMember = "Valor";
            cmbExterno.SelectedIndex = 0;
        }

        public void CargaComboConexionesUsuario(ComboBox cmbExterno)
        {
            // Two user parameters choose one of four filters. CONEXIONESPRIVADAS set to true keeps
            // only private connections, and SELECTORCONEXIONES "SERVIDOR" keeps connections whose
            // Servidor contains this machine's name, matched as a case-sensitive substring. A
            // missing or non-boolean CONEXIONESPRIVADAS counts as false, after GetParametros has
            // shown its warning.
            if (bool.TryParse(GetParametros("CONEXIONESPRIVADAS"), out bool privadas) && privadas)
            {
                if (GetParametros("SELECTORCONEXIONES") == "SERVIDOR")
                    cmbExterno.DataSource = Entidades.uConexiones.Where(x => x.TipoConexion == (int)TipoConexion.Privada && x.Servidor.Contains(Environment.MachineName)).ToList();
                else
                    cmbExterno.DataSource = Entidades.uConexiones.Where(x => x.TipoConexion == (int)TipoConexion.Privada).ToList();
            }
            else
            {
                if (GetParametros("SELECTORCONEXIONES") == "SERVIDOR")
                    cmbExterno.DataSource = Entidades.uConexiones.Where(x => x.Servidor.Contains(Environment.MachineName)).ToList();
                else
                    cmbExterno.DataSource = Entidades.uConexiones;
            }

            // With no matching connections the combo is disabled instead of getting a selection,
            // because index 0 would not exist.
            if (cmbExterno.DataSource != null && cmbExterno.Items.Count > 0)
            {
                cmbExterno.DisplayMember = "Descripcion";
                cmbExterno.ValueMember = "IdConexion";
                cmbExterno.SelectedIndex = 0;
            }
            else
                cmbExterno.Enabled = false;
        }

        public void CargaComboServidores(ref ComboBox cmbExterno)
        {
            // Whenever discovery returns a table, the first entry is the local machine's
            // SQLEXPRESS instance.
            cmbExterno.DataSource = GetServidoresSQL();
            cmbExterno.DisplayMember = "Texto";
            cmbExterno.ValueMember = "Valor";
            cmbExterno.SelectedIndex = 0;
        }

        public void CargaComboPerfiles(ComboBox cmbExterno)
        {
            // Only Activo profiles are listed, and index 0 is selected only when at least one
            // exists.
            cmbExterno.DataSource = Entidades.uPerfiles.Where(e => e.Activo).ToList();
            cmbExterno.DisplayMember = "Descripcion";
            cmbExterno.ValueMember = "IdPerfil";
            if (cmbExterno.Items.Count > 0)
                cmbExterno.SelectedIndex = 0;
        }

        public void CargaComboAplicativos(ComboBox cmbExterno)
        {
            // Same rule as the profiles: inactive applications are left out, and nothing is
            // selected when none remain.
            cmbExterno.DataSource = Entidades.uAplicativos.Where(e => e.Activo).ToList();
            cmbExterno.DisplayMember = "DescripcionSist";
            cmbExterno.ValueMember = "IdAplicativo";
            if (cmbExterno.Items.Count > 0)
                cmbExterno.SelectedIndex = 0;
        }

        public bool ValidarDatosConexion(Conexion eConexion, out string Mensaje)
        {
            Mensaje = string.Empty;
            string cnxDB = string.Empty;

            // Windows authentication uses integrated security, and any other value uses the stored
            // user and password. Both strings set a 120-second connect timeout and trust the
            // server certificate. The result and Mensaje come from the data-layer check.
            if (eConexion.Autenticacion == (int)Autenticacion.Windows)
                cnxDB = string.Format(@"Data Source={0};Integrated Security=True;Connect Timeout=120;; trustServerCertificate=true;", eConexion.Servidor);
            else
                cnxDB = string.Format(@"server={0}; User Id={2}; Password={3}; Connect Timeout=120; trustServerCertificate=true;", eConexion.Servidor, "master", eConexion.Usuario, eConexion.Password);

            return genDatos._ValidaConexion(cnxDB, out Mensaje);
        }
        /// <summary>
        /// Follows the same authentication rule as ValidarDatosConexion but only returns the
        /// string; GestorServidores stores it as its shared cnxDB.
        /// </summary>
        public string GetConectionString(Conexion eConexion)
        {
            string cnxDB = string.Empty;
            if (eConexion.Autenticacion == (int)Autenticacion.Windows)
                cnxDB = string.Format("server={0};Integrated Security=True; Connect Timeout=120; trustServerCertificate=true;", eConexion.Servidor);
            else
                cnxDB = string.Format("server={0}; User Id={2}; Password={3}; Connect Timeout=120; trustServerCertificate=true;", eConexion.Servidor, "master", eConexion.Usuario, eConexion.Password);

            return cnxDB;
        }

        public void LimpiaMensajes()
        {
            Entidades.uMensajes.CodigoMensa = string.Empty;
            Entidades.uMensajes.Descripcion = string.Empty;
        }

        /// <summary>
        /// Finds the value with the given id that belongs to the logged-in user. When none is found
        /// or the lookup throws, a warning box is shown and an empty string is returned, so callers
        /// must treat empty as not set.
        /// </summary>
        public string GetParametros(string _parametro)
        {
            string Resultado = string.Empty;

            try
            {
                Parametro _Param = Entidades.uParametros.Where(p => p.IdParametro == _parametro && p.IdUsuario == Entidades.uLogueado.IdUsuario).FirstOrDefault();
                if (_Param != null)
                {
                    Resultado = _Param.ValorParam;
                }
                else
                {
                    MessageBox.Show(String.Format("Parámetro ({0}) no Localizado{1}Se asumiran valores por Defecto.", _parametro, Environment.NewLine), "Get Parametros", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Get Parametros", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            return Resultado;
        }

        #region Metodos Privados
        private List<EstructuraCombo> GetAutenticaciones()
        {
            List<EstructuraCombo> eElementos = new List<EstructuraCombo>
            {
                new EstructuraCombo
                {
                    Valor ="0",
                    Texto = "Usuario Windows"
                },
                new EstructuraCombo
                {
                    Valor ="1",
                    Texto = "Usuario SQL-Server"
                }
            };

            return eElementos;
        }
        private List<EstructuraCombo> GetTiposConexiones()
        {
            List<EstructuraCombo> eElementos = new List<EstructuraCombo>
            {
                new EstructuraCombo
                {
                    Valor ="0",
                    Texto = "Publica"
                },
                new EstructuraCombo
                {
                    Valor ="1",
                    Texto = "Privada"
                }
            };

            return eElementos;
        }
        /// <summary>
        /// Each Valor is the item's position as text, "0" to "4", in the order listed.
        /// </summary>
        private List<EstructuraCombo> GetProcesosDataBase()
        {
            List<EstructuraCombo> eElementos = new List<EstructuraCombo>
            {
                new EstructuraCombo
                {
                    Valor ="0",
                    Texto = "Backup Base de Datos"
                },
                new EstructuraCombo
                {
                    Valor ="1",
                    Texto = "Borrar Seleccíon"
                },
                new EstructuraCombo
                {
                    Valor ="2",
                    Texto = "Reducir Seleccíon"
                },
                new EstructuraCombo
                {
                    Valor ="3",
                    Texto = "ReIndexar Selección"
                },
                new EstructuraCombo
                {
                    Valor ="4",
                    Texto = "ReOrganizar Selección"
                }
            };

            return eElementos;
        }
        /// <summary>
        /// Puts the local SQLEXPRESS entry first and then adds the instances visible on the network
        /// through SqlDataSourceEnumerator. Valor numbers the entries from 1 in list order.
        /// </summary>
        private List<EstructuraCombo> GetServidoresSQL()
        {
            List<EstructuraCombo> eElementos = new List<EstructuraCombo>();
            var list = SqlDataSourceEnumerator.Instance;
            DataTable table = list.GetDataSources();

            if (table != null)
            {
                int idServidor = 1;
                eElementos.Add(new EstructuraCombo
                {
                    Valor = idServidor.ToString(),
                    Texto = string.Format(@"{0}\SQLEXPRESS", Environment.MachineName)
                });
                idServidor += 1;

                foreach (DataRow dr in table.Rows)
                {
                    // A row without InstanceName is a default instance and shows only ServerName;
                    // otherwise the entry is ServerName\InstanceName. For example, machine PC1
                    // with rows (SRV, empty) and (SRV, INST) gives PC1\SQLEXPRESS=1, SRV=2,
                    // SRV\INST=3.
                    if (string.IsNullOrEmpty(dr["InstanceName"].ToString()))
                    {
                        eElementos.Add(new EstructuraCombo
                        {
                            Valor = idServidor.ToString(),
                            Texto = dr["ServerName"].ToString()
                        });
                    }
                    else
                    {
                        eElementos.Add(new EstructuraCombo
                        {
                            Valor = idServidor.ToString(),
                            Texto = string.Format(@"{0}\{1}", dr["ServerName"].ToString(), dr["InstanceName"].ToString())
                        });
                    }

                    idServidor += 1;
                }
            }

            return eElementos;
        }

        /// <summary>
        /// Unlike the other lists, Valor here is an int from 1 to 6.
        /// </summary>
        private List<EstrucComboScript> GetTiposScripts()
        {
            List<EstrucComboScript> eElementos = new List<EstrucComboScript>
            {
                new EstrucComboScript
                {
                    Valor =1,
                    Texto = "Versionado"
                },
                new EstrucComboScript
                {
                    Valor =2,
                    Texto = "Próximos"
                },
                new EstrucComboScript
                {
                    Valor =3,
                    Texto = "Nivelacion"
                },
                new EstrucComboScript
                {
                    Valor =4,
                    Texto = "Sistema"
                },
                new EstrucComboScript
                {
                    Valor =5,
                    Texto = "Interno"
                },
                new EstrucComboScript
                {
                    Valor =6,
                    Texto = "Modelos"
                }
            };

            return eElementos;
        }
        private List<EstructuraCombo> GetAplicativos()
        {
            List<EstructuraCombo> eElementos = new List<EstructuraCombo>
            {
                new EstructuraCombo
                {
                    Valor ="SIGA-MD",
                    Texto = "SIGA-MD"
                },
                new EstructuraCombo
                {
                    Valor ="SISEN-MD",
                    Texto = "SISEN-MD"
                },
                new EstructuraCombo
                {
                    Valor ="SIGA",
                    Texto = "SIGA"
                },
                new EstructuraCombo
                {
                    Valor ="SISEN",
                    Texto = "SISEN"
                }
            };

            return eElementos;
        }

        private List<EstructuraCombo> GetTransaccionScript()
        {
            List<EstructuraCombo> eElementos = new List<EstructuraCombo>
            {
                new EstructuraCombo
                {
                    Valor ="BLOQUE",
                    Texto = "En Bloque"
                },
                new EstructuraCombo
                {
                    Valor ="SCRIPT",
                    Texto = "Por Script"
                }
            };

            return eElementos;
        }

        private List<EstructuraCombo> GetFiltradoConexiones()
        {
            List<EstructuraCombo> eElementos = new List<EstructuraCombo>
            {
                new EstructuraCombo
                {
                    Valor ="SERVIDOR",
                    Texto = "Servidor"
                },
                new EstructuraCombo
                {
                    Valor ="USUARIOS",
                    Texto = "Usuario"
                }
            };

            return eElementos;
        }
        #endregion

        public async Task<bool> GetConfig()
        {
            // The shared message is cleared first, so any failure recorded afterwards belongs to
            // this call.
            LimpiaMensajes();
            string _respuesta = string.Empty;

            try
            {
                var client = new HttpClient();
                // The path is appended directly to baseUrl from the app settings, so baseUrl must
                // end with a slash.
                var request = new HttpRequestMessage(HttpMethod.Post, string.Format("{0}Autenticacion/GetConfig", ConfigurationManager.AppSettings["baseUrl"]));
                var response = await client.SendAsync(request);

                string json_respuesta = await response.Content.ReadAsStringAsync();
                // A non-success status leaves _respuesta empty and records no message. The method
                // returns true only when a deserialized Version gives non-empty text.
                if (response.IsSuccessStatusCode)
                {
                    ResultadoConfigurac respuesta = JsonConvert.DeserializeObject<ResultadoConfigurac>(json_respuesta);
                    _respuesta = respuesta.Version.ToString();
                    _versionAPI = _respuesta;
                }
            }

            catch (Exception ex)
            {
                // Network and deserialization exceptions are not rethrown. Their source and text
                // go into Entidades.uMensajes for the caller to show.
                Entidades.uMensajes.CodigoMensa = ex.Source;
                Entidades.uMensajes.Descripcion = ex.Message;
            }

            return !string.IsNullOrEmpty(_respuesta);
        }
        #endregion
    }
}
