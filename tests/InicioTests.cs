/*
 * Checks start-up: showing the main window, signing in through the login dialog, and loading the
 * Entidades lists. Ingresar drives the login inside a Guion script and returns once the scripts
 * have loaded. Sesion keeps one such window for the screen tests and signs in again only when none
 * exists or it was disposed. Cerrar closes and disposes the windows these tests open themselves.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using App_GestorBasesDatos;
using CapaEntidades;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;
using Xunit;
using static GestorBasesDatos.Tests.Pantallas;

namespace GestorBasesDatos.Tests
{
    /// <summary>
    /// El arranque del programa: la ventana principal, el ingreso y la carga de entidades.
    /// </summary>
    [Collection("Servidores")]
    public class InicioTests
    {
        /// <summary>Abre la ventana principal e ingresa con el usuario y la clave dados.</summary>
        public static Principal Ingresar(string usuario = "ADMIN", string clave = "admin")
        {
            // Emptying uScripts makes its count a signal: it turns positive only after the sign-in
            // has loaded the scripts again.
            Entidades.uScripts = new List<Script>();
            Principal principal = new Principal();
            // Show leads to the login dialog main. The single step fills it once visible and
            // accepts, and the script also waits for no mensajeria form to be open.
            Guion(() => principal.Show(), () => Entidades.uScripts.Count > 0 && Abierto<mensajeria>() == null,
                Cuando(() => Abierto<main>() != null, () =>
                {
                    main ingreso = Abierto<main>();
                    Escribir(ingreso, "uteUsuario", usuario);
                    Escribir(ingreso, "uteClave", clave);
                    Pulsar(ingreso, "btnAceptarDeta");
                }));
            return principal;
        }

        private static Principal _sesion;

        /// <summary>La ventana principal con el administrador ya ingresado, compartida por las pruebas de pantallas.</summary>
        public static Principal Sesion()
        {
            if (_sesion == null || _sesion.IsDisposed) _sesion = Ingresar();
            return _sesion;
        }

        internal static void Cerrar(Principal principal)
        {
            typeof(Principal).GetField("_Pregunta", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(principal, false);
            principal.Close();
            principal.Dispose();
        }

        [Fact]
        public void Ingreso_PreparaLaVentanaYCargaLasEntidades() => EnHiloUI(() =>
        {
            Principal principal = Ingresar();
            try
            {
                UltraStatusBar barra = Campo<UltraStatusBar>(principal, "usbPrincipal");
                // Panels are picked through the BarraEstado enumeration; the expected texts keep a
                // trailing space.
                Assert.Equal("ADMIN", barra.Panels[(int)Enumeraciones.BarraEstado.PanelUsuario].Text);
                Assert.Equal("Vrs: 1.0.0 ", barra.Panels[(int)Enumeraciones.BarraEstado.PanelVersion].Text);
                Assert.Equal("Vrs API: 1.0.0 ", barra.Panels[(int)Enumeraciones.BarraEstado.PanelVersionAPI].Text);

                List<RibbonGroup> grupos = Campo<UltraToolbarsManager>(principal, "utmPrincipal").Ribbon.Tabs[0].Groups;
                // For ADMIN, all six groups of the first ribbon tab are visible except the third.
                Assert.Equal(new[] { true, true, false, true, true, true }, grupos.Select(g => g.Visible));

                Assert.Equal("ADMIN", Entidades.uLogueado.CodigoUsuario);
                Assert.NotEmpty(Entidades.uUsuarios);
                Assert.NotEmpty(Entidades.uPerfiles);
                Assert.NotEmpty(Entidades.uAplicativos);
                Assert.NotEmpty(Entidades.uConexiones);
                Assert.Equal(7, Entidades.uParametros.Count);
                Assert.True(principal.Visible);
            }
            finally
            {
                // This window is not the shared Sesion, so it is closed even when an assertion
                // fails.
                Cerrar(principal);
            }
        });

        [Fact]
        public void Ingreso_RechazaUsuarioVacioYClaveErronea_YCancelarCierra() => EnHiloUI(() =>
        {
            List<string> mensajes = new List<string>();
            Principal principal = new Principal();
            main ingreso = null;
            // The first condition assigns ingreso, so later steps reuse that dialog. Each
            // Mensaje() == null step waits for the previous box to be answered before typing or
            // cancelling. The script ends when the main window is hidden or disposed.
            Guion(() => principal.Show(), () => principal.IsDisposed || !principal.Visible,
                Cuando(() => (ingreso = Abierto<main>()) != null, () => Pulsar(ingreso, "btnAceptarDeta")),
                ResponderMensaje(mensajes),
                Cuando(() => Mensaje() == null, () =>
                {
                    Escribir(ingreso, "uteUsuario", "ADMIN");
                    Escribir(ingreso, "uteClave", "otra");
                    Pulsar(ingreso, "btnAceptarDeta");
                }),
                ResponderMensaje(mensajes),
                Cuando(() => Mensaje() == null, () => Pulsar(ingreso, "btnCancelarDeta")));

            Assert.Equal(new[] { "El Usuario no puede ser vacio", "Usuario o Clave incorrectos" }, mensajes);
            // After cancelling, the dialog must not be left in the Ok state.
            Assert.NotEqual(Enumeraciones.StateForm.Ok, ingreso.StateForm);
        });
    }
}
