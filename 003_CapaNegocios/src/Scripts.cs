/*
 * Client for the "Scripts/" controller under the configured baseUrl, plus helpers that turn script
 * lists into DataTables and back and compare version strings. Every request carries
 * Entidades._token as a bearer token, so a token must already be stored there. The Get methods
 * catch every exception and report through the shared Entidades.uMensajes, returning an empty
 * object or list. Guardar and Eliminar also write Entidades.uMensajes.Descripcion, but return that
 * text and let exceptions reach the caller. Callers then read uMensajes or the returned text to
 * learn the outcome.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Configuration;
using System.Net.Http;
using Newtonsoft.Json;
using CapaEntidades;
using System.Linq;

namespace CapaNegocios
{
    public class Scripts : Negocios
    {
        /// <summary>
        /// Built once per instance by appending "Scripts/" straight onto the setting, so every
        /// action URL is baseUrl + "Scripts/" + action name.
        /// </summary>
        private string _controlador = $"{ConfigurationManager.AppSettings["baseUrl"]}Scripts/";

        /// <summary>
        /// Returns a new, empty Script on any failure. On a failure status, the server's mensaje
        /// goes to uMensajes.Descripcion. On an exception, Source goes to CodigoMensa and Message
        /// to Descripcion.
        /// </summary>
        public async System.Threading.Tasks.Task<Script> GetUno(string Sistema, string Version)
        {
            // Runs before anything else so that whatever this call writes to the shared uMensajes
            // is the only state left for the caller to read.
            LimpiaMensajes();
            Script _script = new Script();

            try
            {
                HttpClient cliente = new HttpClient();

                var request = new HttpRequestMessage(HttpMethod.Get, $"{_controlador}GetScript?Sistema={Sistema}&Version={Version}");
                request.Headers.Add("Authorization", "Bearer " + Entidades._token);

                HttpResponseMessage response = await cliente.SendAsync(request);

                // The body is read before the status check because both outcomes arrive as a JSON
                // envelope: the response field on success and the mensaje field on failure.
                string json_respuesta = await response.Content.ReadAsStringAsync();
                if (response.IsSuccessStatusCode)
                    _script = JsonConvert.DeserializeObject<ResponseScript>(json_respuesta).response;
                else
                    Entidades.uMensajes.Descripcion = JsonConvert.DeserializeObject<ResponseScript>(json_respuesta).mensaje;
            }
            catch (Exception ex)
            {
                // This covers network errors and bodies that fail to deserialize, so callers must
                // look at uMensajes instead of catching.
                Entidades.uMensajes.CodigoMensa = ex.Source;
                Entidades.uMensajes.Descripcion = ex.Message;
            }

            return _script;
        }

        /// <summary>
        /// Same flow as GetUno, but a success body is read through the list envelope
        /// ResponseScriptL. An empty list is returned when nothing could be read.
        /// </summary>
        public async System.Threading.Tasks.Task<List<Script>> GetAll()
        {
            LimpiaMensajes();
            List<Script> _scripts = new List<Script>();

            try
            {
                HttpClient cliente = new HttpClient();

                var request = new HttpRequestMessage(HttpMethod.Get, $"{_controlador}GetAll");
                request.Headers.Add("Authorization", "Bearer " + Entidades._token);

                HttpResponseMessage response = await cliente.SendAsync(request);

                string json_respuesta = await response.Content.ReadAsStringAsync();
                // Only the list envelope holds the data. A failure body is parsed with the
                // single-item envelope, just to pull out its mensaje.
                if (response.IsSuccessStatusCode)
                    _scripts = JsonConvert.DeserializeObject<ResponseScriptL>(json_respuesta).response;
                else
                    Entidades.uMensajes.Descripcion = JsonConvert.DeserializeObject<ResponseScript>(json_respuesta).mensaje;
            }
            catch (Exception ex)
            {
                Entidades.uMensajes.CodigoMensa = ex.Source;
                Entidades.uMensajes.Descripcion = ex.Message;
            }

            return _scripts;
        }

        /// <summary>
        /// Every filter goes into the query string. The dates are inserted through plain
        /// interpolation, so their text follows the current culture's default DateTime format.
        /// </summary>
        public async System.Threading.Tasks.Task<List<Script>> GetTodos(string VersionD, string VersionH, string Tipo, DateTime FechaD, DateTime FechaH)
        {
            LimpiaMensajes();
            List<Script> _scripts = new List<Script>();

            try
            {
                HttpClient cliente = new HttpClient();

                var request = new HttpRequestMessage(HttpMethod.Get, $"{_controlador}GetTodos?VersionD={VersionD}&VersionH={VersionH}&Tipo={Tipo}&FechaD={FechaD}&FechaH={FechaH}&");
                request.Headers.Add("Authorization", "Bearer " + Entidades._token);

                HttpResponseMessage response = await cliente.SendAsync(request);
                string json_respuesta = await response.Content.ReadAsStringAsync();

                if (response.IsSuccessStatusCode)
                {
                    _scripts = JsonConvert.DeserializeObject<ResponseScriptL>(json_respuesta).response;
                }
                else
                {
                    Entidades.uMensajes.Descripcion = JsonConvert.DeserializeObject<ResponseScript>(json_respuesta).mensaje;
                }
            }
            catch (Exception ex)
            {
                Entidades.uMensajes.CodigoMensa = ex.Source;
                Entidades.uMensajes.Descripcion = ex.Message;
            }

            return _scripts;
        }

        /// <summary>
        /// Returns an empty string on success. Otherwise it returns the first validation message,
        /// and no request is sent, or the raw response body. The same text is left in
        /// uMensajes.Descripcion.
        /// </summary>
        public async System.Threading.Tasks.Task<string> Guardar(Script obj)
        {
            LimpiaMensajes();
            // Validation runs before any network work. A non-empty result skips the request
            // entirely.
            Entidades.uMensajes.Descripcion = ValidaDatosScript(obj);

            if (string.IsNullOrEmpty(Entidades.uMensajes.Descripcion))
            {
                HttpClient cliente = new HttpClient();

                // The whole Script is serialized as the JSON body of the PUT, including
                // display-only fields such as DescripcionSist.
                var content = new StringContent(JsonConvert.SerializeObject(obj), System.Text.Encoding.UTF8, "application/json");
                var request = new HttpRequestMessage(HttpMethod.Put, _controlador + "Guardar");
                request.Headers.Add("Authorization", "Bearer " + Entidades._token);
                request.Content = content;

                HttpResponseMessage response = await cliente.SendAsync(request);
                // On failure, the whole body text becomes the message, not a parsed mensaje field
                // as in the Get methods.
                if (response.IsSuccessStatusCode)
                    Entidades.uMensajes.Descripcion = string.Empty;
                else
                    Entidades.uMensajes.Descripcion = await response.Content.ReadAsStringAsync();
            }

            return Entidades.uMensajes.Descripcion;
        }

        /// <summary>
        /// Does not call LimpiaMensajes. It overwrites uMensajes.Descripcion with an empty string
        /// on success or with the response body on failure, then returns it.
        /// </summary>
        public async System.Threading.Tasks.Task<string> Eliminar(int Sistema, string Version, int Tipo)
        {
            HttpClient cliente = new HttpClient();

            var request = new HttpRequestMessage(HttpMethod.Delete, $"{_controlador}Eliminar?Sistema={Sistema}&Version={Version}&Tipo={Tipo}");
            request.Headers.Add("Authorization", "Bearer " + Entidades._token);

            HttpResponseMessage response = await cliente.SendAsync(request);

            if (response.IsSuccessStatusCode)
                Entidades.uMensajes.Descripcion = string.Empty;
            else
                Entidades.uMensajes.Descripcion = await response.Content.ReadAsStringAsync();

            return Entidades.uMensajes.Descripcion;
        }

        public DataTable EntidadToDataTable(List<Script> entidades)
        {
            string entidadesJSON = JsonConvert.SerializeObject(entidades.OrderByDescending(p => p.Version));
            return JsonConvert.DeserializeObject<DataTable>(entidadesJSON);
        }

        /// <summary>
        /// Sort key of a version: each dot-separated part is padded with zeros, so "25.01.01.10"
        /// comes after "25.01.01.9" when keys are compared as text.
        /// </summary>
        public static string ClaveVersion(string version)
        {
            // Each part is left-padded to 10 characters, and parts already that long are kept as
            // they are. This makes "25.1" and "25.01" both map to "0000000025.0000000001", so they
            // count as the same version. A null version throws on Split.
            return string.Join(".", version.Split('.').Select(p => p.PadLeft(10, '0')));
        }

        /// <summary>
        /// True when version lies between desde and hasta, both included, compared by ClaveVersion.
        /// </summary>
        public static bool EnRangoVersion(string version, string desde, string hasta)
        {
            return string.CompareOrdinal(ClaveVersion(version), ClaveVersion(desde)) >= 0 && string.CompareOrdinal(ClaveVersion(version), ClaveVersion(hasta)) <= 0;
        }

        /// <summary>
        /// Builds one Script per row, in row order, through CargaUno. A table with no rows gives an
        /// empty list.
        /// </summary>
        public List<Script> DataTableToEntidad(DataTable dataTable)
        {
            List<Script> entities = new List<Script>();

            if (dataTable.Rows.Count > 0)
            {
                foreach (DataRow dr in dataTable.Rows)
                {
                    Script eScript = new Script();
                    CargaUno(eScript, dr);
                    entities.Add(eScript);
                }
            }

            return entities;
        }

        /// <summary>
        /// True only for a success status. The body is ignored, so any failure status, whatever its
        /// cause, reads as false. Exceptions are not caught.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> ExisteAplicativoScript(int idAplicativo)
        {
            HttpClient cliente = new HttpClient();

            var request = new HttpRequestMessage(HttpMethod.Get, $"{_controlador}ExisteAplicativoScript?Aplicativo={idAplicativo}");
            request.Headers.Add("Authorization", "Bearer " + Entidades._token);

            HttpResponseMessage response = await cliente.SendAsync(request);
            return response.IsSuccessStatusCode;
        }

        #region Metodos Privados

        /// <summary>
        /// Checks the fields in a fixed order and returns the message for the first one that fails.
        /// It returns an empty string when every check passes.
        /// </summary>
        private string ValidaDatosScript(Script obj)
        {
            string Mensaje = string.Empty;

            if ((string.IsNullOrEmpty(obj.Version)) || (string.IsNullOrWhiteSpace(obj.Version)))
            {
                Mensaje = "La Version del Script no puede ser vacia";
                return Mensaje;
            }

            if (obj.Sistema == 0)
            {
                Mensaje = "El Sistema del Script no puede ser vacio";
                return Mensaje;
            }

            // A Tipo of zero or below is rejected here.
            if ((string.IsNullOrEmpty(obj.TipoScripts.ToString())) || (obj.TipoScripts <= 0))
            {
                Mensaje = "El Campo Tipo del Script no puede ser vacio";
                return Mensaje;
            }

            if ((string.IsNullOrEmpty(obj.Descripcion)) || (string.IsNullOrWhiteSpace(obj.Descripcion)))
            {
                Mensaje = "El Campo Descripción no puede ser vacio";
                return Mensaje;
            }

            if ((string.IsNullOrEmpty(obj.ScriptVersion)) || (string.IsNullOrWhiteSpace(obj.ScriptVersion)))
            {
                Mensaje = "El Contenido del Script no puede ser vacio";
                return Mensaje;
            }

            return Mensaje;
        }

        /// <summary>
        /// Reads the columns by the names that EntidadToDataTable produces. A column missing from
        /// the table makes Field throw.
        /// </summary>
        private void CargaUno(Script eScript, DataRow dr)
        {
            // Convert.ToInt32 accepts numeric columns that Newtonsoft may have typed as Int64. A
            // DBNull value here throws instead of defaulting.
            eScript.Sistema = Convert.ToInt32(dr["Sistema"]);
            eScript.DescripcionSist = dr.Field<string>("DescripcionSist") ?? string.Empty;
            eScript.Version = dr.Field<string>("Version") ?? string.Empty;
            eScript.Descripcion = dr.Field<string>("Descripcion") ?? string.Empty;
            // A null Fecha becomes default(DateTime), which is DateTime.MinValue.
            eScript.Fecha = dr.Field<DateTime?>("Fecha").GetValueOrDefault();
            eScript.ScriptVersion = dr.Field<string>("ScriptVersion") ?? string.Empty;
            eScript.TipoScripts = Convert.ToInt32(dr["TipoScripts"]);
            eScript.PreMarcado = dr.Field<bool?>("PreMarcado") ?? false;
            eScript.DescripcionTipo = dr.Field<string>("DescripcionTipo") ?? string.Empty;
            eScript.Ver = dr.Field<string>("Ver") ?? string.Empty;
            eScript.Error = dr.Field<string>("Error") ?? string.Empty;
        }

        #endregion
    }
}
