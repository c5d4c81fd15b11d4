/*
 * Client for the "Usuarios/" controller and for getting the session token. Autenticar posts the
 * user name with the password encrypted by Seguridad, and on success stores the returned token in
 * the shared Entidades._token. Every other request sends that token as a bearer header, so
 * Autenticar must succeed first. The Get methods catch all exceptions, return empty results and
 * report through Entidades.uMensajes. Guardar and Eliminar return the error text without touching
 * uMensajes. ActualizarClave returns a flag and leaves its error in uMensajes. The Existe methods
 * return only whether the status was a success.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;
using CapaEntidades;
using Newtonsoft.Json;
using CapaSeguridad;

namespace CapaNegocios
{
    public class Usuarios : Negocios
    {
        /// <summary>
        /// Used for EncriptarCadena, in Autenticar on the login password and in ActualizarClave on
        /// the new Clave.
        /// </summary>
        private Seguridad objSegur = new Seguridad();

        /// <summary>
        /// Formed like the Scripts controller path. Autenticar instead uses baseUrl itself as
        /// BaseAddress and resolves a relative path against it, so baseUrl has to end in "/" to
        /// keep its last segment.
        /// </summary>
        private string _controlador = $"{ConfigurationManager.AppSettings["baseUrl"]}Usuarios/";

        /// <summary>
        /// Returns an empty Usuario on failure, with the reason in Entidades.uMensajes.Descripcion.
        /// </summary>
        public async System.Threading.Tasks.Task<Usuario> GetUno(int IdUser, string UserName)
        {
            LimpiaMensajes();
            Usuario _usuario = new Usuario();

            try
            {
                HttpClient cliente = new HttpClient();

                // The user name is escaped for the query string, and a null name is sent as an
                // empty CodigoUsuario. The numeric id is sent as it is.
                var request = new HttpRequestMessage(HttpMethod.Get, $"{_controlador}GetUsuario?IdUsuario={IdUser}&CodigoUsuario={Uri.EscapeDataString(UserName ?? string.Empty)}");
                request.Headers.Add("Authorization", "Bearer " + Entidades._token);

                HttpResponseMessage response = await cliente.SendAsync(request);

                // Both success and failure bodies use the ResponseUsuario envelope: response holds
                // the user, mensaje holds the error.
                string json_respuesta = await response.Content.ReadAsStringAsync();
                if (response.IsSuccessStatusCode)
                    _usuario = JsonConvert.DeserializeObject<ResponseUsuario>(json_respuesta).response;
                else
                    Entidades.uMensajes.Descripcion = JsonConvert.DeserializeObject<ResponseUsuario>(json_respuesta).mensaje;
            }
            catch (Exception ex)
            {
                // Catching here means a network or parse failure returns the empty Usuario created
                // above, and the cause is left in uMensajes.
                Entidades.uMensajes.CodigoMensa = ex.Source;
                Entidades.uMensajes.Descripcion = ex.Message;
            }

            return _usuario;
        }

        public async System.Threading.Tasks.Task<List<Usuario>> GetAll()
        {
            LimpiaMensajes();
            List<Usuario> _usuarios = new List<Usuario>();

            try
            {
                HttpClient cliente = new HttpClient();

                var request = new HttpRequestMessage(HttpMethod.Get, $"{_controlador}GetAll");
                request.Headers.Add("Authorization", "Bearer " + Entidades._token);

                HttpResponseMessage response = await cliente.SendAsync(request);

                string json_respuesta = await response.Content.ReadAsStringAsync();
                // A success body is read as the list envelope, while a failure body is parsed as
                // the single-item envelope only to get its mensaje.
                if (response.IsSuccessStatusCode)
                    _usuarios = JsonConvert.DeserializeObject<ResponseUsuarioL>(json_respuesta).response;
                else
                    Entidades.uMensajes.Descripcion = JsonConvert.DeserializeObject<ResponseUsuario>(json_respuesta).mensaje;
            }
            catch (Exception ex)
            {
                Entidades.uMensajes.CodigoMensa = ex.Source;
                Entidades.uMensajes.Descripcion = ex.Message;
            }

            return _usuarios;
        }

        /// <summary>
        /// The integer state is passed unchanged as the Activos query value. The server decides
        /// what each value selects.
        /// </summary>
        public async System.Threading.Tasks.Task<List<Usuario>> GetTodos(int _estado)
        {
            LimpiaMensajes();
            List<Usuario> _usuarios = new List<Usuario>();

            try
            {
                HttpClient cliente = new HttpClient();

                var request = new HttpRequestMessage(HttpMethod.Get, $"{_controlador}GetTodos?Activos={_estado}");
                request.Headers.Add("Authorization", "Bearer " + Entidades._token);

                HttpResponseMessage response = await cliente.SendAsync(request);

                string json_respuesta = await response.Content.ReadAsStringAsync();
                if (response.IsSuccessStatusCode)
                    _usuarios = JsonConvert.DeserializeObject<ResponseUsuarioL>(json_respuesta).response;
                else
                    Entidades.uMensajes.Descripcion = JsonConvert.DeserializeObject<ResponseUsuario>(json_respuesta).mensaje;
            }
            catch (Exception ex)
            {
                Entidades.uMensajes.CodigoMensa = ex.Source;
                Entidades.uMensajes.Descripcion = ex.Message;
            }

            return _usuarios;
        }

        /// <summary>
        /// Validates, then PUTs the whole Usuario as JSON. Clave is sent as the object holds it,
        /// without EncriptarCadena. Returns an empty string on success, or else the validation
        /// message or the raw response body. uMensajes is not written, and exceptions from the
        /// request reach the caller.
        /// </summary>
        public async System.Threading.Tasks.Task<string> Guardar(Usuario obj)
        {
            string Mensaje = ValidaDatosUsuario(obj);

            if (string.IsNullOrEmpty(Mensaje))
            {
                HttpClient cliente = new HttpClient();

                var content = new StringContent(JsonConvert.SerializeObject(obj), System.Text.Encoding.UTF8, "application/json");

                var request = new HttpRequestMessage(HttpMethod.Put, _controlador + "Guardar");
                request.Headers.Add("Authorization", "Bearer " + Entidades._token);
                request.Content = content;

                HttpResponseMessage response = await cliente.SendAsync(request);
                if (response.IsSuccessStatusCode)
                    Mensaje = string.Empty;
                else
                    Mensaje = await response.Content.ReadAsStringAsync();
            }

            return Mensaje;
        }

        /// <summary>
        /// Returns an empty string on success and the raw body on failure. Neither LimpiaMensajes
        /// nor uMensajes is involved.
        /// </summary>
        public async System.Threading.Tasks.Task<string> Eliminar(int IdUser)
        {
            string Mensaje = string.Empty;

            HttpClient cliente = new HttpClient();

            var request = new HttpRequestMessage(HttpMethod.Delete, $"{_controlador}Eliminar?IdUsuario={IdUser}");
            request.Headers.Add("Authorization", "Bearer " + Entidades._token);

            HttpResponseMessage response = await cliente.SendAsync(request);

            if (response.IsSuccessStatusCode)
                Mensaje = string.Empty;
            else
                Mensaje = await response.Content.ReadAsStringAsync();

            return Mensaje;
        }

        /// <summary>
        /// Returns false on any failure status and keeps whatever token was stored before. The body
        /// is not put into uMensajes, and exceptions are not caught.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> Autenticar(string UserName, string PassWord)
        {
            bool respuesta = false;
            HttpClient cliente = new HttpClient();

            cliente.BaseAddress = new Uri(ConfigurationManager.AppSettings["baseUrl"]);

            // The anonymous type's property names, user and pass, become the JSON keys of the
            // login body.
            var credenciales = new
            {
                user = UserName,
                pass = objSegur.EncriptarCadena(PassWord)
            };

            var content = new StringContent(JsonConvert.SerializeObject(credenciales), System.Text.Encoding.UTF8, "application/json");

            HttpResponseMessage response = await cliente.PostAsync("Autenticacion/GetToken", content);
            string json_respuesta = await response.Content.ReadAsStringAsync();
            if (response.IsSuccessStatusCode)
            {
                // Overwrites the shared token that every later request in both controllers sends.
                Entidades._token = JsonConvert.DeserializeObject<ResultadoCredencial>(json_respuesta).Token.ToString();
                respuesta = true;
            }

            return respuesta;
        }

        /// <summary>
        /// The password must be validated and encrypted here, in this order. Validation does not
        /// look at Clave. Only the request carries the encrypted Clave; the caller's object keeps
        /// the plain one, so a retry with the same object sends the same password.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> ActualizarClave(Usuario obj)
        {
            LimpiaMensajes();
            bool respuesta = false;

            // The validation message is thrown away, so a failed validation returns false with no
            // request sent and nothing written to uMensajes.
            if (string.IsNullOrEmpty(ValidaDatosUsuario(obj)))
            {
                string clavePlana = obj.Clave;
                obj.Clave = objSegur.EncriptarCadena(obj.Clave);
                HttpClient cliente = new HttpClient();

                var content = new StringContent(JsonConvert.SerializeObject(obj), System.Text.Encoding.UTF8, "application/json");
                // Restoring the plain Clave has to come after the serialization above. The
                // StringContent has already captured the encrypted value, so this change to obj
                // does not reach the request.
                obj.Clave = clavePlana;

                var request = new HttpRequestMessage(HttpMethod.Put, _controlador + "ActualizaClave");
                request.Headers.Add("Authorization", "Bearer " + Entidades._token);
                request.Content = content;

                HttpResponseMessage response = await cliente.SendAsync(request);
                if (response.IsSuccessStatusCode)
                    respuesta = true;
                else
                    Entidades.uMensajes.Descripcion = await response.Content.ReadAsStringAsync();
            }

            return respuesta;
        }

        /// <summary>
        /// True only for a success status. The body is never read, so any failure status gives
        /// false. Exceptions are not caught.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> ExistePerfilUsuario(int idPerfil)
        {
            HttpClient cliente = new HttpClient();

            var request = new HttpRequestMessage(HttpMethod.Get, $"{_controlador}ExistePerfilUsuario?Perfil={idPerfil}");
            request.Headers.Add("Authorization", "Bearer " + Entidades._token);

            HttpResponseMessage response = await cliente.SendAsync(request);
            return response.IsSuccessStatusCode;
        }

        /// <summary>
        /// Checks the fields in a fixed order and returns the first failing message, or an empty
        /// string. For IdPerfil only zero is rejected, so a negative id passes.
        /// </summary>
        private string ValidaDatosUsuario(Usuario obj)
        {
            string Mensaje = string.Empty;

            if ((string.IsNullOrEmpty(obj.CodigoUsuario)) || (string.IsNullOrWhiteSpace(obj.CodigoUsuario)))
            {
                Mensaje = "El Codigo del Usuario no puede ser vacio";
                return Mensaje;
            }

            if ((string.IsNullOrEmpty(obj.Nombres)) || (string.IsNullOrWhiteSpace(obj.Nombres)))
            {
                Mensaje = "El Campo Nombre del Usuario no puede ser vacio";
                return Mensaje;
            }

            if ((string.IsNullOrEmpty(obj.Apellidos)) || (string.IsNullOrWhiteSpace(obj.Apellidos)))
            {
                Mensaje = "El Campo Apellido del Usuario no puede ser vacio";
                return Mensaje;
            }

            if (obj.IdPerfil == 0)
            {
                Mensaje = "El Perfil del Usuario no puede ser vacio";
                return Mensaje;
            }

            return Mensaje;
        }
    }
}
