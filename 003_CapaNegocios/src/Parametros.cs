/*
 * Reads and saves a user's parameter list through the remote Parametros endpoints under the
 * configured baseUrl. GetParametros fetches the list for a user id and decodes it with a list
 * wrapper. GuardaParametros sends each item as its own PUT, in list order. Both send
 * Entidades._token as a Bearer header and report problems through Entidades.uMensajes rather than
 * by throwing.
 */
using CapaEntidades;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace CapaNegocios
{
    public class Parametros : Negocios
    {
        #region "Propiedades y Variables"
        private string _controlador = $"{ConfigurationManager.AppSettings["baseUrl"]}Parametros/";
        #endregion

        #region "Metodos"

        /// <summary>
        /// Returns an empty list on failure, with the reason in Entidades.uMensajes.Descripcion.
        /// </summary>
        public async Task<List<Parametro>> GetParametros(int idUsuario)
        {
            LimpiaMensajes();
            List<Parametro> _parametros = new List<Parametro>();
            try
            {
                HttpClient cliente = new HttpClient();
                // The user id is the only query value, appended as integer text.
                var req = new HttpRequestMessage(HttpMethod.Get, _controlador+ "GetParametros?IdUsuario=" + idUsuario);
                req.Headers.Add("Authorization", "Bearer " + Entidades._token);
                HttpResponseMessage response = await cliente.SendAsync(req);
                string json_respuesta = await response.Content.ReadAsStringAsync();
                if (response.IsSuccessStatusCode)
                {
                    _parametros = JsonConvert.DeserializeObject<ResponseParametrosL>(json_respuesta).response;
                }
                else
                {
                    // Error bodies are parsed with the single-item wrapper. A non-JSON body
                    // throws, and the catch below records that exception instead.
                    Entidades.uMensajes.Descripcion = JsonConvert.DeserializeObject<ResponseParametro>(json_respuesta).mensaje;
                }
            }
            catch (Exception ex)
            {
                Entidades.uMensajes.CodigoMensa = ex.Source;
                Entidades.uMensajes.Descripcion = ex.Message;
            }
            return _parametros;
        }

        public async Task<string> GuardaParametros(List<Parametro> _lParametros)
        {
            LimpiaMensajes();
            try
            {
                // An empty list sends nothing and returns Descripcion as LimpiaMensajes left it. A
                // null list throws here and is caught below.
                foreach (var parametro in _lParametros)
                {
                    HttpClient cliente = new HttpClient();
                    var request = new HttpRequestMessage(HttpMethod.Put, _controlador + "Guardar");
                    request.Headers.Add("Authorization", "Bearer " + Entidades._token);
                    request.Content = new StringContent(JsonConvert.SerializeObject(parametro), Encoding.UTF8, "application/json");

                    // Each failure is added to Descripcion, so a later success does not hide an
                    // earlier failure. Items saved before an exception stay saved.
                    HttpResponseMessage response = await cliente.SendAsync(request);
                    if (!response.IsSuccessStatusCode)
                    {
                        // Messages are joined with no separator, so failing bodies "A" and then
                        // "B" give "AB".
                        Entidades.uMensajes.Descripcion += await response.Content.ReadAsStringAsync();
                    }
                }

            }
            catch (Exception ex)
            {
                Entidades.uMensajes.CodigoMensa = ex.Source;
                // This is a plain assignment, so failure texts gathered from earlier items are
                // replaced by the exception message, and the items after the failing one are not
                // sent.
                Entidades.uMensajes.Descripcion = ex.Message;
            }
            return Entidades.uMensajes.Descripcion;
        }
        #endregion
    }
}
