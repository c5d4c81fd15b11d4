/*
 * Wraps the remote Aplicativos endpoints under the configured baseUrl. It can read one
 * application, all of them, or those filtered by an Activos value, save one with PUT and delete
 * one with DELETE. Each request uses a new HttpClient and sends Entidades._token as a Bearer
 * header. The three read methods catch every exception, put its text in Entidades.uMensajes and
 * return an empty object or list, so callers must check Descripcion after each call. Guardar and
 * Eliminar first ask Scripts whether the application is in use, catch nothing, and return the
 * message text, which is empty on success.
 */
using CapaEntidades;
using Newtonsoft.Json;
using System;
using System.Configuration;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace CapaNegocios
{
    public class Aplicativos : Negocios
    {
        #region "Propiedades y Variables"
        /// <summary>
        /// Endpoint names are appended directly, so the baseUrl setting must end with a slash: a
        /// base "X/" gives "X/Aplicativos/GetAll".
        /// </summary>
        string _controlador = $"{ConfigurationManager.AppSettings["baseUrl"]}Aplicativos/";
        #endregion

        #region "Metodos"

        public async Task<Aplicativo> GetUno(int IdAplicativo, string CodigoAplicativo)
        {
            LimpiaMensajes();
            Aplicativo _aplicativo = new Aplicativo();
            try
            {
                HttpClient cliente = new HttpClient();
                // A null code is sent as an empty value, and EscapeDataString percent-encodes
                // characters such as space and & so the code cannot split the query: id 5 and code
                // "A B" give GetAplicativo?IdAplicativo=5&CodigoAplicativo=A%20B.
                string _parametros = "GetAplicativo?IdAplicativo=" + IdAplicativo + "&CodigoAplicativo=" + Uri.EscapeDataString(CodigoAplicativo ?? string.Empty);
                var req = new HttpRequestMessage(HttpMethod.Get, _controlador + _parametros);
                req.Headers.Add("Authorization", "Bearer " + Entidades._token);

                HttpResponseMessage response = await cliente.SendAsync(req);
                // The body is read before the status check because both branches parse it, the
                // success branch for response and the failure branch for mensaje.
                string json_respuesta = await response.Content.ReadAsStringAsync();

                if (response.IsSuccessStatusCode)
                {
                    // A body without a response field assigns null here, replacing the empty
                    // default.
                    _aplicativo = JsonConvert.DeserializeObject<ResponseAplicativo>(json_respuesta).response;
                }
                else
                {
                    // An empty or non-JSON error body makes this line throw, and the catch then
                    // records that exception's message instead of the server's.
                    Entidades.uMensajes.Descripcion = JsonConvert.DeserializeObject<ResponseAplicativo>(json_respuesta).mensaje;
                }
            }
            catch (Exception ex)
            {
                // Network, parsing and null-reference errors all end here, and the empty
                // Aplicativo created above is still returned, so failure shows as a non-empty
                // Descripcion, not as null.
                Entidades.uMensajes.CodigoMensa = ex.Source;
                Entidades.uMensajes.Descripcion = ex.Message;
            }
            return _aplicativo;
        }

        public async Task<List<Aplicativo>> GetAll()
        {
            LimpiaMensajes();
            List<Aplicativo> _aplicativo = new List<Aplicativo>();
            try
            {
                HttpClient cliente = new HttpClient();
                var req = new HttpRequestMessage(HttpMethod.Get, _controlador + "GetAll");
                req.Headers.Add("Authorization", "Bearer " + Entidades._token);

                HttpResponseMessage response = await cliente.SendAsync(req);
                string json_respuesta = await response.Content.ReadAsStringAsync();

                if (response.IsSuccessStatusCode)
                {
                    _aplicativo = JsonConvert.DeserializeObject<ResponseAplicativoL>(json_respuesta).response;
                }
                else
                {
                    // The error body is parsed with the single-record wrapper, and only its
                    // mensaje is used.
                    Entidades.uMensajes.Descripcion = JsonConvert.DeserializeObject<ResponseAplicativo>(json_respuesta).mensaje;
                }
            }
            catch (Exception ex)
            {
                Entidades.uMensajes.CodigoMensa = ex.Source;
                Entidades.uMensajes.Descripcion = ex.Message;
            }
            return _aplicativo;
        }

        public async Task<List<Aplicativo>> GetTodos(int Activos)
        {
            LimpiaMensajes();
            List<Aplicativo> _aplicativos = new List<Aplicativo>();
            try
            {
                HttpClient cliente = new HttpClient();
                // Activos is sent as its integer text and unchanged. Any meaning of its values is
                // decided by the server.
                var req = new HttpRequestMessage(HttpMethod.Get, _controlador + "GetTodos?Activos=" + Activos);
                req.Headers.Add("Authorization", "Bearer " + Entidades._token);
                HttpResponseMessage response = await cliente.SendAsync(req);
                string json_respuesta = await response.Content.ReadAsStringAsync();
                if (response.IsSuccessStatusCode)
                {
                    _aplicativos = JsonConvert.DeserializeObject<ResponseAplicativoL>(json_respuesta).response;
                }
                else
                {
                    Entidades.uMensajes.Descripcion = JsonConvert.DeserializeObject<ResponseAplicativo>(json_respuesta).mensaje;
                }
            }
            catch (Exception ex)
            {
                Entidades.uMensajes.CodigoMensa = ex.Source;
                Entidades.uMensajes.Descripcion = ex.Message;
            }
            return _aplicativos;
        }

        public async Task<string> Guardar(Aplicativo obj)
        {
            LimpiaMensajes();
            // Validation runs before any network call. A non-empty result is returned as it is,
            // and nothing is sent.
            Entidades.uMensajes.Descripcion = ValidaDatosAplicativo(obj);
            if (string.IsNullOrEmpty(Entidades.uMensajes.Descripcion))
            {
                // The script lookup runs for every valid save, including new records. Guardar has
                // no try/catch, so a failure here or in the PUT propagates to the caller.
                bool existeAplicativo = await new Scripts().ExisteAplicativoScript(obj.IdAplicativo);
                // Only deactivating an existing record is blocked. With Activo false, id 7 and
                // scripts found, the message below is set; the same values with id 0 go on to the
                // PUT.
                if (!obj.Activo && existeAplicativo && obj.IdAplicativo != 0)
                {
                    Entidades.uMensajes.Descripcion = "El Aplicativo no puede ser desactivado, porque está asociado a uno o más Script's !!!";
                }
                else
                {
                    HttpClient cliente = new HttpClient();
                    var content = new StringContent(JsonConvert.SerializeObject(obj), Encoding.UTF8, "application/json");
                    var request = new HttpRequestMessage(HttpMethod.Put, _controlador + "Guardar");
                    request.Headers.Add("Authorization", "Bearer " + Entidades._token);
                    request.Content = content;
                    HttpResponseMessage response = await cliente.SendAsync(request);
                    if (response.IsSuccessStatusCode)
                    {
                        Entidades.uMensajes.Descripcion = string.Empty;
                    }
                    else
                    {
                        // On failure the raw body text becomes the message, whereas the read
                        // methods parse mensaje out of JSON.
                        Entidades.uMensajes.Descripcion = await response.Content.ReadAsStringAsync();
                    }
                }
            }
            return Entidades.uMensajes.Descripcion;
        }

        public async Task<string> Eliminar(int IdAplicativo)
        {
            // Eliminar calls neither LimpiaMensajes nor any try/catch. The dependency check comes
            // first, so no DELETE is sent for an application that scripts still use.
            bool existeAplicativo = await new Scripts().ExisteAplicativoScript(IdAplicativo);
            if (!existeAplicativo)
            {
                HttpClient cliente = new HttpClient();
                var request = new HttpRequestMessage(HttpMethod.Delete, _controlador + "Eliminar?IdAplicativo=" + IdAplicativo);
                request.Headers.Add("Authorization", "Bearer " + Entidades._token);
                HttpResponseMessage response = await cliente.SendAsync(request);
                if (response.IsSuccessStatusCode)
                {
                    Entidades.uMensajes.Descripcion = string.Empty;
                }
                else
                {
                    Entidades.uMensajes.Descripcion = await response.Content.ReadAsStringAsync();
                }
            }
            else
            {
                Entidades.uMensajes.Descripcion = "El Aplicativo no puede ser eliminado, está asociado a uno o más Script's !!!";
            }
            return Entidades.uMensajes.Descripcion;
        }
        #endregion

        #region "Métodos Privados

        // Ante cualquier anomalía que se encuentre en los datos obtenidos, se devolverá de este método una descripción de la anomalía.
        private string ValidaDatosAplicativo(Aplicativo obj)
        {
            string resultado = string.Empty;

            // Checks stop at the first failure, Codigo before DescripcionSist. A Codigo of "  "
            // together with an empty DescripcionSist reports only the Codigo message, because
            // whitespace-only text counts as empty.
            if (string.IsNullOrEmpty(obj.Codigo) || string.IsNullOrWhiteSpace(obj.Codigo))
            {
                resultado = "El Codigo del Aplicativo no puede ser vacio";
                return resultado;
            }
            else if (string.IsNullOrEmpty(obj.DescripcionSist) || string.IsNullOrWhiteSpace(obj.DescripcionSist))
            {
                resultado = "El Campo Descripción del Aplicativo no puede ser vacia";
                return resultado;
            }

            // An empty string means the data is valid, and Guardar relies on that to go on to the
            // request.
            return resultado;
        }

        #endregion
    }
}
