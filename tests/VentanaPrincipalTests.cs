/*
 * Tests the main window by running each case on the UI thread. Each case opens a session through
 * InicioTests, then triggers either a ribbon button or the private connection-timer handler
 * through reflection. Guion then waits until a condition holds on shared state: Entidades, the
 * status bar panels or the open forms. The constructor clears Mensajes so no test sees dialog
 * records from an earlier one. Membership in the "Servidores" collection keeps xUnit from running
 * these tests in parallel with the others in it that stop and start the back end.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using App_GestorBasesDatos;
using CapaEntidades;
using CapaNegocios;
using Infragistics.Win.UltraWinStatusBar;
using Xunit;
using static GestorBasesDatos.Tests.Pantallas;

namespace GestorBasesDatos.Tests
{
    /// <summary>
    /// Los trabajos propios de la ventana principal: recarga de entidades, vigilancia del back end y salida.
    /// </summary>
    [Collection("Servidores")]
    public class VentanaPrincipalTests
    {
        public VentanaPrincipalTests()
        {
            Mensajes.Clear();
        }

        /// <summary>
        /// Uses the BarraEstado value as the panel index in the status bar.
        /// </summary>
        private static string Panel(Principal principal, Enumeraciones.BarraEstado panel) =>
            Campo<UltraStatusBar>(principal, "usbPrincipal").Panels[(int)panel].Text;

        /// <summary>Un tic del temporizador de conexión (cada 10 segundos en el programa).</summary>
        private static void Tic(Principal principal) =>
            typeof(Principal).GetMethod("tmrConexion_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(principal, new object[] { null, System.EventArgs.Empty });

        [Fact]
        public void RecuperarEntidades_TraeLosCambiosDelBackEnd() => EnHiloUI(() =>
        {
            Principal principal = InicioTests.Sesion();
            // Saving blocks until the back end holds the profile. The cached uPerfiles must still
            // lack it, so the later match can only come from the reload.
            Task.Run(() => new Perfiles().Guardar(new Perfil { Codigo = "RECARGA", Descripcion = "Recarga", Activo = true })).Wait();
            Assert.DoesNotContain(Entidades.uPerfiles, p => p.Codigo == "RECARGA");
            // The wait ends when the reload has brought the profile and no mensajeria form remains
            // open.
            Guion(() => Cinta(principal, "btnRecuperarEntidades"), () => Entidades.uPerfiles.Any(p => p.Codigo == "RECARGA") && Abierto<mensajeria>() == null);
        });

        [Fact]
        public void VigilanciaDelBackEnd_AvisaLaCaidaYRecargaAlVolver_YAvisaLaVersionNueva() => EnHiloUI(() =>
        {
            Principal principal = InicioTests.Sesion();
            // Los tics los da la prueba: el temporizador real no debe cruzarse con ellos.
            Timer temporizador = Campo<Timer>(principal, "tmrConexion");
            temporizador.Enabled = false;
            ServidoresPrueba.DetenerBackend();
            // With the back end down, one tic should blank the API version panel and show the
            // connection error in the message panel.
            Guion(() => Tic(principal), () => Panel(principal, Enumeraciones.BarraEstado.PanelVersionAPI) == "Vrs API:  ");
            Assert.StartsWith("No se pudo establecer conexión con el Servidor de Aplicación", Panel(principal, Enumeraciones.BarraEstado.PanelMensaje));

            ServidoresPrueba.ArrancarBackend("--VersionApp=2.0.0");
            // Emptying the script cache lets Count > 0 show that the reload after reconnection has
            // happened.
            Entidades.uScripts = new List<Script>();
            Guion(() => Tic(principal), () => Entidades.uScripts.Count > 0 && Abierto<mensajeria>() == null);
            Assert.Equal("Vrs API: 1.0.0 ", Panel(principal, Enumeraciones.BarraEstado.PanelVersionAPI));
            Assert.Equal("", Panel(principal, Enumeraciones.BarraEstado.PanelMensaje));

            Panel panel = Campo<Panel>(principal, "pnlPrincipal");
            // The first wait stops when the versionado notice appears. The second, whose condition
            // is always true, gives one more tic so the Single check can confirm the notice is not
            // added twice.
            Guion(() => Tic(principal), () => panel.Controls.OfType<versionado>().Any());
            Guion(() => Tic(principal), () => true);
            Assert.Single(panel.Controls.OfType<versionado>());
            versionado aviso = panel.Controls.OfType<versionado>().Single();
            Assert.Equal(":2.0.0", Campo<Control>(aviso, "utlDisponible").Text);
            // Closes the notice by invoking its close picture box's protected OnClick, and accepts
            // either disposal or hiding.
            Guion(() => Campo<PictureBox>(aviso, "pcbCerrar").GetType().GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Campo<PictureBox>(aviso, "pcbCerrar"), new object[] { System.EventArgs.Empty }), () => aviso.IsDisposed || !aviso.Visible);

            // Restarts the back end with default arguments and re-enables the timer, so later
            // tests find the normal setup.
            ServidoresPrueba.DetenerBackend();
            ServidoresPrueba.ArrancarBackend();
            temporizador.Enabled = true;
        });

        [Fact]
        public void Salida_PreguntaYConNoSigueAbierta() => EnHiloUI(() =>
        {
            Principal principal = InicioTests.Ingresar();
            List<string> respuestas = new List<string>();
            // The prompt is answered No, and the wait needs it closed with exactly one answer
            // recorded.
            Guion(() => Cinta(principal, "btnSalida"), () => Mensaje() == null && respuestas.Count == 1, ResponderMensaje(respuestas, DialogResult.No));
            Assert.True(principal.Visible && !principal.IsDisposed);
            Guion(() => Cinta(principal, "btnSalida"), () => principal.IsDisposed || !principal.Visible, ResponderMensaje(respuestas, DialogResult.Yes));
            Assert.Equal(new[] { "¿Desea cerrar la aplicación?", "¿Desea cerrar la aplicación?" }, respuestas);
        });
    }
}
