/*
 * Wraps the remote Conexiones endpoints under the configured baseUrl. It can fetch one connection
 * by id, all of them, those filtered by an Activos value, or those linked to a user, and it can
 * save or delete one. Each call builds a new HttpClient and sends Entidades._token as a Bearer
 * header. The read methods and Guardar catch exceptions, put the error text in
 * Entidades.uMensajes.Descripcion and its source in CodigoMensa, and return an empty object or
 * list or the message. Eliminar catches nothing. Unlike Aplicativos and Perfiles, saving and
 * deleting here check no dependencies before sending.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using CapaEntidades;
using CapaSeguridad;

namespace CapaNegocios
{
    public class Conexiones : Negocios
    {
        #region "Propiedades y Variables"
        private Seguridad objSegur = new Seguridad();
        /// <summary>
        /// Endpoint names are appended directly, so the baseUrl setting must end with a slash.
        /// </summary>
        string _controlador = $"{ConfigurationManager.AppSettings["baseUrl"]}Conexiones/";
        #endregion

        #region "Metodos"

        public async Task<Conexion> GetUno(int idConexion)
        {
            LimpiaMensajes();
            Conexion _conexion = new Conexion();
            try
            {
                HttpClient cliente = new HttpClient();
                string _parametros = "GetConexion?IdConexion=" + idConexion;
                var req = new HttpRequestMessage(HttpMethod.Get, _controlador + _parametros);
                req.Headers.Add("Authorization", "Bearer " + Entidades._token);
                
                HttpResponseMessage response = await cliente.SendAsync(req);
                // The body is read before the status check because both branches parse it.
                string json_respuesta = await response.Content.ReadAsStringAsync();

                if (response.IsSuccessStatusCode)
                {
                    // A body without a response field leaves null here instead of the empty
                    // Conexion.
                    _conexion = JsonConvert.DeserializeObject<ResponseConexion>(json_respuesta).response;
                }
                else
                {
                    Entidades.uMensajes.Descripcion = JsonConvert.DeserializeObject<ResponseConexion>(json_respuesta).mensaje;
                }
            }
            catch (Exception ex)
            {
                // The empty Conexion from above is returned after any failure, so callers detect
                // failure by a non-empty Descripcion, not by null.
                Entidades.uMensajes.CodigoMensa = ex.Source;
                Entidades.uMensajes.Descripcion = ex.Message;
            }
            return _conexion;
        }

        public async Task<List<Conexion>> GetAll()
        {
            LimpiaMensajes();
            List<Conexion> _conexiones = new List<Conexion>();
            try
            {
                HttpClient cliente = new HttpClient();
                var req = new HttpRequestMessage(HttpMethod.Get, _controlador + "GetAll");
                req.Headers.Add("Authorization", "Bearer " + Entidades._token);
                HttpResponseMessage response = await cliente.SendAsync(req);
                string json_respuesta = await response.Content.ReadAsStringAsync();

                if (response.IsSuccessStatusCode)
                {
                    _conexiones = JsonConvert.DeserializeObject<ResponseConexionL>(json_respuesta).response;
                }
                else
                {
                    // Errors are parsed with the single-record wrapper. A non-JSON body throws
                    // here, and the catch then replaces the message with that exception's text.
                    Entidades.uMensajes.Descripcion = JsonConvert.DeserializeObject<ResponseConexion>(json_respuesta).mensaje;
                }
            }
            catch (Exception ex)
            {
                Entidades.uMensajes.CodigoMensa = ex.Source;
                Entidades.uMensajes.Descripcion = ex.Message;
            }
            return _conexiones;
        }

        public async Task<List<Conexion>> GetTodos(int _estado)
        {
            LimpiaMensajes();
            List<Conexion> _conexiones = new List<Conexion>();
            try
            {
                HttpClient cliente = new HttpClient();
                // The argument is named _estado here, but the server receives it as Activos, sent
                // as its integer text.
                var req = new HttpRequestMessage(HttpMethod.Get, _controlador + "GetTodos?Activos=" + _estado);
                req.Headers.Add("Authorization", "Bearer " + Entidades._token);
                HttpResponseMessage response = await cliente.SendAsync(req);
                string json_respuesta = await response.Content.ReadAsStringAsync();

                if (response.IsSuccessStatusCode)
                {
                    _conexiones = JsonConvert.DeserializeObject<ResponseConexionL>(json_respuesta).response;
                }
                else
                {
                    Entidades.uMensajes.Descripcion = JsonConvert.DeserializeObject<ResponseConexion>(json_respuesta).mensaje;
                }
            }
            catch (Exception ex)
            {
                Entidades.uMensajes.CodigoMensa = ex.Source;
                Entidades.uMensajes.Descripcion = ex.Message;
            }
            return _conexiones;
        }

        public async Task<List<Conexion>> GetConexiones(int idUsuario)
        {
            LimpiaMensajes();
            List<Conexion> _conexion = new List<Conexion>();
            try
            {
                HttpClient cliente = new HttpClient();
                // Queries GetConexionUsuarios with the user id. The result is decoded with the
                // same list wrapper as GetAll, and the same failure handling applies.
                var req = new HttpRequestMessage(HttpMethod.Get,_controlador+"GetConexionUsuarios?IdUsuario="+idUsuario);
                req.Headers.Add("Authorization", "Bearer " + Entidades._token);
                HttpResponseMessage response = await cliente.SendAsync(req);
                string json_respuesta = await response.Content.ReadAsStringAsync();

                if (response.IsSuccessStatusCode)
                {
                    _conexion = JsonConvert.DeserializeObject<ResponseConexionL>(json_respuesta).response;
                }
                else
                {
                    Entidades.uMensajes.Descripcion = JsonConvert.DeserializeObject<ResponseConexion>(json_respuesta).mensaje;
                }

            }
            catch (Exception ex)
            {
                Entidades.uMensajes.CodigoMensa = ex.Source;
                Entidades.uMensajes.Descripcion = ex.Message;
            }
            return _conexion;
        }

        public async Task<string> Guardar(Conexion obj)
        {
            LimpiaMensajes();
            // ValidaDatosConexion returns an empty string for any input, so every call reaches the
            // PUT.
            Entidades.uMensajes.Descripcion = ValidaDatosConexion(obj);
            if (string.IsNullOrEmpty(Entidades.uMensajes.Descripcion))
            {
                // Unlike Aplicativos.Guardar, this try covers the request, so network errors
                // become messages instead of exceptions.
                try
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
                        // The raw failure body is returned as the message, without JSON parsing.
                        Entidades.uMensajes.Descripcion = await response.Content.ReadAsStringAsync();
                    }
                }
                catch (Exception ex)
                {
                    Entidades.uMensajes.CodigoMensa = ex.Source;
                    Entidades.uMensajes.Descripcion = ex.Message;
                }
            }
            return Entidades.uMensajes.Descripcion;
        }

        public async Task<string> Eliminar(int idConexion)
        {
                // No LimpiaMensajes call and no try/catch: a network error propagates, and success
                // sets the message to empty explicitly.
                HttpClient cliente = new HttpClient();
                var request = new HttpRequestMessage(HttpMethod.Delete, _controlador + "Eliminar?IdConexion=" + idConexion);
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
            return Entidades.uMensajes.Descripcion;

        }
        #endregion

        #region "Métodos Privados

        // Ante cualquier anomalía que se encuentre en los datos obtenidos, se devolverá de este método una descripción de la anomalía.
        private string ValidaDatosConexion(Conexion obj)
        {
            // No rule is checked, so the result is the empty string whatever obj holds.
            string resultado = string.Empty;

            return resultado;
        }



        #endregion
    }
}
