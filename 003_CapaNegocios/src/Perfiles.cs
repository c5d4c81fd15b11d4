/*
 * Wraps the remote Perfiles endpoints under the configured baseUrl, in the same way Aplicativos
 * does. It can read one profile by id and code, all profiles, or those filtered by an Activos
 * value, save one with PUT and delete one with DELETE. Each request uses a new HttpClient with
 * Entidades._token as a Bearer header. The read methods catch exceptions, put the text in
 * Entidades.uMensajes and return an empty Perfil or list. Guardar and Eliminar ask Usuarios
 * whether users still hold the profile and refuse deactivation or deletion if so; neither catches
 * exceptions, and both return the message text, empty on success.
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
    public class Perfiles : Negocios
    {
        /// <summary>
        /// Ids de los perfiles fijos del sistema (ver Principal: 1 SuperUsuario, 2 Básico).
        /// </summary>
        public enum sPerfiles
        {
            /// <summary>
            /// Explicit values keep each id fixed even if members are reordered or added.
            /// </summary>
            Super = 1,
            Administrador = 2,
            Invitado = 3
        }

        #region "Propiedades y Variables"
        /// <summary>
        /// Endpoint names are appended directly, so the baseUrl setting must end with a slash.
        /// </summary>
        string _controlador = $"{ConfigurationManager.AppSettings["baseUrl"]}Perfiles/";
        #endregion

        #region "Metodos"

        public async Task<Perfil> GetUno(int IdPerfil, string CodigoPerfil)
        {
            LimpiaMensajes();
            Perfil _perfil = new Perfil();
            try
            {
                HttpClient cliente = new HttpClient();
                // A null code is sent as an empty value, and escaping keeps characters such as &
                // or space from splitting the query: id 3 and code "A&B" give CodigoPerfil=A%26B.
                string _parametros = "GetPerfil?IdPerfil=" + IdPerfil + "&CodigoPerfil=" + Uri.EscapeDataString(CodigoPerfil ?? string.Empty);
                var req = new HttpRequestMessage(HttpMethod.Get, _controlador + _parametros);
                req.Headers.Add("Authorization", "Bearer " + Entidades._token);

                HttpResponseMessage response = await cliente.SendAsync(req);
                string json_respuesta = await response.Content.ReadAsStringAsync();

                if (response.IsSuccessStatusCode)
                {
                    // A body without a response field assigns null, replacing the empty Perfil.
                    _perfil = JsonConvert.DeserializeObject<ResponsePerfil>(json_respuesta).response;
                }
                else
                {
                    // An empty or non-JSON error body throws here, and the catch records that
                    // exception's text instead.
                    Entidades.uMensajes.Descripcion = JsonConvert.DeserializeObject<ResponsePerfil>(json_respuesta).mensaje;
                }
            }
            catch (Exception ex)
            {
                // The empty Perfil from above is still returned, so failure shows as a non-empty
                // Descripcion.
                Entidades.uMensajes.CodigoMensa = ex.Source;
                Entidades.uMensajes.Descripcion = ex.Message;
            }
            return _perfil;
        }

        public async Task<List<Perfil>> GetAll()
        {
            LimpiaMensajes();
            List<Perfil> _perfiles = new List<Perfil>();
            try
            {
                HttpClient cliente = new HttpClient();
                var req = new HttpRequestMessage(HttpMethod.Get, _controlador + "GetAll");
                req.Headers.Add("Authorization", "Bearer " + Entidades._token);

                HttpResponseMessage response = await cliente.SendAsync(req);
                string json_respuesta = await response.Content.ReadAsStringAsync();

                if (response.IsSuccessStatusCode)
                {
                    _perfiles = JsonConvert.DeserializeObject<ResponsePerfilL>(json_respuesta).response;
                }
                else
                {
                    // Error bodies are parsed with the single-record wrapper, and only mensaje is
                    // read.
                    Entidades.uMensajes.Descripcion = JsonConvert.DeserializeObject<ResponsePerfil>(json_respuesta).mensaje;
                }
            }
            catch (Exception ex)
            {
                Entidades.uMensajes.CodigoMensa = ex.Source;
                Entidades.uMensajes.Descripcion = ex.Message;
            }
            return _perfiles;
        }

        public async Task<List<Perfil>> GetTodos(int Activos)
        {
            LimpiaMensajes();
            List<Perfil> _perfiles = new List<Perfil>();
            try
            {
                HttpClient cliente = new HttpClient();
                // Activos is sent unchanged as its integer text.
                var req = new HttpRequestMessage(HttpMethod.Get, _controlador + "GetTodos?Activos=" + Activos);
                req.Headers.Add("Authorization", "Bearer " + Entidades._token);
                HttpResponseMessage response = await cliente.SendAsync(req);
                string json_respuesta = await response.Content.ReadAsStringAsync();
                if (response.IsSuccessStatusCode)
                {
                    _perfiles = JsonConvert.DeserializeObject<ResponsePerfilL>(json_respuesta).response;
                }
                else
                {
                    Entidades.uMensajes.Descripcion = JsonConvert.DeserializeObject<ResponsePerfil>(json_respuesta).mensaje;
                }
            }
            catch (Exception ex)
            {
                Entidades.uMensajes.CodigoMensa = ex.Source;
                Entidades.uMensajes.Descripcion = ex.Message;
            }
            return _perfiles;
        }

        public async Task<string> Guardar(Perfil obj)
        {
            LimpiaMensajes();
            // Validation runs first, and a non-empty result returns without any request.
            Entidades.uMensajes.Descripcion = ValidaDatosPerfil(obj);
            if (string.IsNullOrEmpty(Entidades.uMensajes.Descripcion))
            {
                // This runs for every valid save, including new profiles, outside any try/catch,
                // so its failure propagates to the caller.
                bool existePerfil = await new Usuarios().ExistePerfilUsuario(obj.IdPerfil);
                // Only deactivating an existing profile is blocked. Activo false, id 4 and users
                // found give the message below; id 0 or Activo true go on to the PUT.
                if (!obj.Activo && existePerfil && obj.IdPerfil != 0)
                {
                    Entidades.uMensajes.Descripcion = "El Perfil no puede ser desactivado, porque está asociado a uno o más Usuarios !!!";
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
                        // The raw failure body is returned as the message, without JSON parsing.
                        Entidades.uMensajes.Descripcion = await response.Content.ReadAsStringAsync();
                    }
                }
            }
            return Entidades.uMensajes.Descripcion;
        }

        public async Task<string> Eliminar(int idPerfil)
        {
            // Eliminar skips LimpiaMensajes and any try/catch. The user check comes first, so no
            // DELETE is sent while users still hold the profile.
            bool existePerfil = await new Usuarios().ExistePerfilUsuario(idPerfil);
            if (!existePerfil)
            {
                HttpClient cliente = new HttpClient();
                var request = new HttpRequestMessage(HttpMethod.Delete, _controlador + "Eliminar?IdPerfil=" + idPerfil);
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
                Entidades.uMensajes.Descripcion = "El Perfil no puede ser eliminado, está asociado a uno o más Usuarios !!!";
            }
            return Entidades.uMensajes.Descripcion;
        }
        #endregion

        #region "Métodos Privados

        // Ante cualquier anomalía que se encuentre en los datos obtenidos, se devolverá de este método una descripción de la anomalía.
        private string ValidaDatosPerfil(Perfil obj)
        {
            string resultado = string.Empty;

            // Codigo is checked before Descripcion and only the first failure is reported.
            // Whitespace-only text counts as empty, so a Codigo of " " fails even if Descripcion
            // is set.
            if (string.IsNullOrEmpty(obj.Codigo) || string.IsNullOrWhiteSpace(obj.Codigo))
            {
                resultado = "El Codigo del Perfil no puede ser vacio";
                return resultado;
            }
            else if (string.IsNullOrEmpty(obj.Descripcion) || string.IsNullOrWhiteSpace(obj.Descripcion))
            {
                resultado = "El Campo Descripción del Perfil no puede ser vacia";
                return resultado;
            }

            return resultado;
        }

        #endregion
    }
}
