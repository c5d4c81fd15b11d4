/*
 * Drives the configuration screens of the shared signed-in main window: connections, parameters
 * and the signed-in user's own data. Each test runs on the single UI thread through EnHiloUI and
 * opens its screen from the ribbon. It then acts through Guion scripts and checks the texts shown,
 * as well as the data read back through the business layer or the Entidades lists. Boxes a script
 * answers with explicit steps go to _mensajes, and unexpected ones are accepted into the shared
 * Mensajes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using App_GestorBasesDatos;
using App_GestorBasesDatos.Configuracion;
using CapaEntidades;
using CapaNegocios;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static GestorBasesDatos.Tests.Pantallas;

namespace GestorBasesDatos.Tests
{
    /// <summary>
    /// Conexiones, parámetros y datos propios, abiertos desde la cinta de la ventana principal.
    /// </summary>
    [Collection("Servidores")]
    public class ConfiguracionTests
    {
        /// <summary>
        /// Texts of the boxes this test answers through ResponderMensaje steps, in order. xUnit
        /// builds a new instance for each test, so this list starts empty every time.
        /// </summary>
        private readonly List<string> _mensajes = new List<string>();

        /// <summary>
        /// Mensajes is static and shared by all tests, so it is emptied here so that assertions on
        /// it see only this test's boxes.
        /// </summary>
        public ConfiguracionTests()
        {
            Mensajes.Clear();
        }

        [Fact]
        public void Conexiones_AltaPruebaModificacionCopiaYBaja() => EnHiloUI(() =>
        {
            ConexionesABM lista = Abrir<ConexionesABM>("btnConexiones");
            UltraGrid grilla = Campo<UltraGrid>(lista, "ugBaseABM");
            Detalle<ConexionesDetalle>(lista, "tsbAgregar", d =>
            {
                Escribir(d, "uteDescripcion", "Propia");
                Campo<ComboBox>(d, "cmbServidores").Text = "127.0.0.1,14331";
                Campo<ComboBox>(d, "cmbAutenticacion").SelectedIndex = 1;
                // Index 1 of the connection-type combo is what the assertion below expects to be
                // stored as NombreTipoConex "Privada".
                Campo<ComboBox>(d, "cmbTipoConexion").SelectedIndex = 1;
                Escribir(d, "uteUsuarioConexion", "sa");
                Escribir(d, "utePasswordConexion", "Sa123456");
                // The connection is tested before Detalle presses btnAceptarDeta. That is why the
                // connection success comes before the incorporation text in Mensajes.
                Campo<Button>(d, "btnConectarBaseDatos").PerformClick();
            }, () => Valores(grilla, "Descripcion").Contains("Propia"));
            Assert.Equal(new[] { "Conexión con la Base de Datos, Exitosa !!!", "Incorporación de Conexión. Exitosa!!!" }, Mensajes);
            Assert.Contains(Entidades.uConexiones, c => c.Descripcion == "Propia" && c.NombreTipoConex == "Privada" && c.Servidor == "127.0.0.1,14331");

            Seleccionar(grilla, "Descripcion", "Propia");
            Detalle<ConexionesDetalle>(lista, "tsbEditar", d => Escribir(d, "uteDescripcion", "Propia editada"), () => Valores(grilla, "Descripcion").Contains("Propia editada"));
            Seleccionar(grilla, "Descripcion", "Propia editada");
            // Copying adds a second row, and the next assertion shows the edited original is still
            // there.
            Detalle<ConexionesDetalle>(lista, "tsbCopiar", d => Escribir(d, "uteDescripcion", "Copia"), () => Valores(grilla, "Descripcion").Contains("Copia"));
            Assert.Contains("Propia editada", Valores(grilla, "Descripcion"));

            // The copy is deleted first and the original last, so the final text in _mensajes is
            // the result for "Propia editada".
            foreach (string descripcion in new[] { "Copia", "Propia editada" })
            {
                Seleccionar(grilla, "Descripcion", descripcion);
                // Each deletion answers two boxes: the confirmation with Yes, then the result with
                // OK.
                Guion(() => Herramienta(lista, "tsbEliminar"), () => !Cargando(lista) && !Valores(grilla, "Descripcion").Contains(descripcion),
                    ResponderMensaje(_mensajes, DialogResult.Yes), ResponderMensaje(_mensajes));
            }
            Assert.Equal("Eliminacion de Conexión (Propia editada), Exitosa.", _mensajes.Last());
            lista.Close();
        });

        [Fact]
        public void Conexiones_NoSeBorraUnaPublicaAjena() => EnHiloUI(() =>
        {
            ConexionesABM lista = Abrir<ConexionesABM>("btnConexiones");
            // Stores the connection directly through the business layer, off the UI thread, with
            // TipoConexion 0 and owner 99. This is the case the refusal below expects.
            Task.Run(() => new Conexiones().Guardar(new Conexion { Descripcion = "Ajena", Servidor = "otro", TipoConexion = 0, IdUsuario = 99, Activo = true })).Wait();
            UltraGrid grilla = Campo<UltraGrid>(lista, "ugBaseABM");
            // Rows added outside the screen only show after tsbRefrescar reloads the grid.
            Guion(() => Herramienta(lista, "tsbRefrescar"), () => !Cargando(lista) && Valores(grilla, "Descripcion").Contains("Ajena"));
            // Modificarla sin cambiar su tipo no la hace propia.
            Seleccionar(grilla, "Descripcion", "Ajena");
            Detalle<ConexionesDetalle>(lista, "tsbEditar", d => Escribir(d, "uteDescripcion", "Ajena editada"), () => Valores(grilla, "Descripcion").Contains("Ajena editada"));
            // Editing keeps owner 99 rather than switching it to the signed-in user.
            Assert.Equal(99, Entidades.uConexiones.Single(c => c.Descripcion == "Ajena editada").IdUsuario);
            Seleccionar(grilla, "Descripcion", "Ajena editada");
            // Only the refusal box is expected, with no confirmation before it, so terminado can
            // simply be true.
            Guion(() => Herramienta(lista, "tsbEliminar"), () => true, ResponderMensaje(_mensajes));
            Assert.Equal(new[] { "No se puede eliminar una Conexión Publica no Propia." }, _mensajes);
            lista.Close();
        });

        [Fact]
        public void Parametros_SeGuardanYSeLeenDeNuevo() => EnHiloUI(() =>
        {
            // The qualified name tells this screen apart from CapaNegocios.Parametros, used below.
            App_GestorBasesDatos.Configuracion.Parametros pantalla = Abrir<App_GestorBasesDatos.Configuracion.Parametros>("btnParametros");
            // Cancelar el buscador de carpetas deja la carpeta que había.
            string carpeta = Campo<Control>(pantalla, "uteBackups").Text;
            // The folder must start non-empty, or the check that cancelling kept it would pass
            // trivially.
            Assert.NotEqual("", carpeta);
            Guion(() => PulsarEditor(Campo<Control>(pantalla, "uteBackups")), () => BuscadorCarpetas() == null, CancelarBuscadorCarpetas());
            Assert.Equal(carpeta, Campo<Control>(pantalla, "uteBackups").Text);
            Campo<CheckBox>(pantalla, "uceTransaccionScript").Checked = true;
            Campo<ComboBox>(pantalla, "cmbTransaccionScript").SelectedValue = "BLOQUE";
            // The save confirmation is not an expected step, so Guion accepts it and it becomes
            // the single entry of Mensajes.
            Guion(() => Pulsar(pantalla, "btnAceptarDeta"), () => Mensajes.Count == 1);
            Assert.Equal("Los Parametros se han guardado correctamente.", Mensajes.Single());
            // The saved value is read back two ways: by key through Negocios, and from the full
            // list returned for 1.
            Assert.Equal("BLOQUE", new Negocios().GetParametros("TRANSACCIONSCRIPT"));
            Assert.Equal("BLOQUE", Task.Run(() => new CapaNegocios.Parametros().GetParametros(1)).Result.Single(p => p.IdParametro == "TRANSACCIONSCRIPT").ValorParam);

            // Saves again with SCRIPT, waiting for a second confirmation, so the stored value ends
            // as SCRIPT.
            Campo<ComboBox>(pantalla, "cmbTransaccionScript").SelectedValue = "SCRIPT";
            Guion(() => Pulsar(pantalla, "btnAceptarDeta"), () => Mensajes.Count == 2);
            pantalla.Close();
        });

        /// <summary>Cambia la clave del usuario ingresado desde "Usuario" (datos propios).</summary>
        private void CambiarClave(string actual, string nueva, bool aceptada = true)
        {
            DatosUsuario pantalla = Abrir<DatosUsuario>("btnUsuario");
            Assert.Equal("ADMIN", Campo<TextBox>(pantalla, "txtCodigoUsuario").Text);
            // After btnCancelarDeta, the script fills UsuariosCambioClave and answers its box.
            // When the change is rejected, it waits for that box to close and cancels the dialog.
            // The script ends once no dialog or box is open and some text was collected, so
            // callers clear _mensajes between calls.
            Guion(() => Pulsar(pantalla, "btnCancelarDeta"), () => Abierto<UsuariosCambioClave>() == null && Mensaje() == null && _mensajes.Count > 0,
                Cuando(() => Abierto<UsuariosCambioClave>() != null, () =>
                {
                    UsuariosCambioClave cambio = Abierto<UsuariosCambioClave>();
                    Escribir(cambio, "uteClaveActual", actual);
                    Escribir(cambio, "uteClaveNueva", nueva);
                    Escribir(cambio, "uteClaveConfirma", nueva);
                    Pulsar(cambio, "btnAceptarDeta");
                }),
                ResponderMensaje(_mensajes),
                Cuando(() => aceptada || Mensaje() == null, () => { if (!aceptada) Pulsar(Abierto<UsuariosCambioClave>(), "btnCancelarDeta"); }));
            pantalla.Close();
        }

        [Fact]
        public void DatosUsuario_CambiaLaClave_YRechazaLaActualErronea() => EnHiloUI(() =>
        {
            // The new password must authenticate and the old one must not. Autenticar runs on a
            // pool thread, awaited through Result.
            CambiarClave("admin", "nueva1");
            Assert.Equal("La Clave ingresada fue modificada con exito.", _mensajes.Last());
            Assert.True(Task.Run(() => new Usuarios().Autenticar("ADMIN", "nueva1")).Result);
            Assert.False(Task.Run(() => new Usuarios().Autenticar("ADMIN", "admin")).Result);

            _mensajes.Clear();
            // A wrong current password yields exactly one box, the rejection.
            CambiarClave("otra", "x", false);
            Assert.Equal("La Clave Actual no es valida.", _mensajes.Single());
            _mensajes.Clear();
            // Restores "admin", the default password Ingresar uses for later sign-ins.
            CambiarClave("nueva1", "admin");
            Assert.True(Task.Run(() => new Usuarios().Autenticar("ADMIN", "admin")).Result);
        });
    }
}
