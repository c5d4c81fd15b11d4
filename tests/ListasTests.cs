/*
 * Exercises the profile, application and user list screens opened from the shared session's
 * ribbon. It covers adding, editing, copying and deleting through the grid toolbar and detail
 * dialogs, plus the refusals those screens raise. Detalle handles the add, edit and copy dialogs,
 * whose result boxes are auto-accepted into the shared Mensajes. Eliminar handles deletions, whose
 * confirmation and result are answered into _mensajes. Each test deletes what it creates, and the
 * user test also stops and restarts the backend to see a deletion fail.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using App_GestorBasesDatos;
using App_GestorBasesDatos.Configuracion;
using CapaNegocios;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static GestorBasesDatos.Tests.Pantallas;

namespace GestorBasesDatos.Tests
{
    /// <summary>
    /// Las pantallas de lista de Seguridad y Procedimientos, abiertas desde la cinta de la ventana principal.
    /// </summary>
    [Collection("Servidores")]
    public class ListasTests
    {
        /// <summary>
        /// Texts of boxes answered by explicit steps; xUnit gives each test a new instance, so it
        /// starts empty.
        /// </summary>
        private readonly List<string> _mensajes = new List<string>();

        /// <summary>
        /// Mensajes is static and shared by every test, so clearing it lets this test's assertions
        /// on it start from nothing.
        /// </summary>
        public ListasTests()
        {
            Mensajes.Clear();
        }

        /// <summary>
        /// Always expects two boxes: the confirmation, answered Yes, then the result, answered OK.
        /// The script ends when the list has stopped reloading and the caller's condition holds. A
        /// deletion that shows only one box leaves the second step waiting until Guion's 60-second
        /// limit fails it.
        /// </summary>
        private void Eliminar(Form lista, UltraGrid grilla, Func<bool> terminado) =>
            Guion(() => Herramienta(lista, "tsbEliminar"), () => !Cargando(lista) && terminado(), ResponderMensaje(_mensajes, DialogResult.Yes), ResponderMensaje(_mensajes));

        [Fact]
        public void Perfiles_AltaModificacionBajaYFiltro() => EnHiloUI(() =>
        {
            PerfilesABM lista = Abrir<PerfilesABM>("btnPerfiles");
            UltraGrid grilla = Campo<UltraGrid>(lista, "ugBaseABM");
            // Code and description are both filled before Detalle accepts. The result box goes to
            // Mensajes.
            Detalle<PerfilesDetalle>(lista, "tsbAgregar", d => { Escribir(d, "uteCodigoPerfil", "AUDITOR"); Escribir(d, "uteDescripcionPerfil", "Auditor"); },
                () => Valores(grilla, "Codigo").Contains("AUDITOR"));
            Seleccionar(grilla, "Codigo", "AUDITOR");
            Detalle<PerfilesDetalle>(lista, "tsbEditar", d => Escribir(d, "uteDescripcionPerfil", "Auditoría"),
                () => Valores(grilla, "Descripcion").Contains("Auditoría"));

            // El filtro deja activa la primera fila visible: se elimina sin elegirla.
            Campo<DataGridView>(grilla, "Vista").Parent.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<TextBox>().First().Text = "AUD";
            // Typing "AUD" into the filter box beside the grid's inner view must leave exactly one
            // row, AUDITOR.
            Assert.Equal(1, grilla.Rows.FilteredInRowCount);
            Eliminar(lista, grilla, () => !Valores(grilla, "Codigo").Contains("AUDITOR"));
            // The add and edit results were auto-accepted into Mensajes, while the deletion's two
            // boxes were answered into _mensajes.
            Assert.Equal(new[] { "Incorporación de Perfil. Exitosa!!!", "Actualización de Perfil. Exitosa!!!" }, Mensajes);
            Assert.Equal(new[] { "¿Está seguro de eliminar el registro seleccionado?", "Eliminacion de Perfil (Auditoría), Exitosa." }, _mensajes);
            lista.Close();
        });

        [Fact]
        public void Perfiles_RechazaCodigoVacioYBorrarUnPerfilEnUso() => EnHiloUI(() =>
        {
            PerfilesABM lista = Abrir<PerfilesABM>("btnPerfiles");
            UltraGrid grilla = Campo<UltraGrid>(lista, "ugBaseABM");
            // Accepting a new profile with an empty code raises a box. Once it is answered, the
            // still-open detail is cancelled, and the script ends when the detail is gone.
            Guion(() => Herramienta(lista, "tsbAgregar"), () => Abierto<PerfilesDetalle>() == null,
                Cuando(() => Abierto<PerfilesDetalle>() != null, () => Pulsar(Abierto<PerfilesDetalle>(), "btnAceptarDeta")),
                ResponderMensaje(_mensajes),
                Cuando(() => Mensaje() == null, () => Pulsar(Abierto<PerfilesDetalle>(), "btnCancelarDeta")));
            Seleccionar(grilla, "Codigo", "SUPER");
            // _mensajes already holds the empty-code text, so a count of 3 means the confirmation
            // and the refusal for SUPER were both answered.
            Eliminar(lista, grilla, () => _mensajes.Count == 3);
            Assert.Equal(new[] { "El Codigo del Perfil no puede ser vacio", "¿Está seguro de eliminar el registro seleccionado?",
                "El Perfil no puede ser eliminado, está asociado a uno o más Usuarios !!!" }, _mensajes);
            lista.Close();
        });

        [Fact]
        public void Aplicativos_AltaModificacionBaja_YNoSeBorraUnoConScripts() => EnHiloUI(() =>
        {
            AplicativosABM lista = Abrir<AplicativosABM>("btnAplicativos");
            UltraGrid grilla = Campo<UltraGrid>(lista, "ugBaseABM");
            Detalle<AplicativosDetalle>(lista, "tsbAgregar", d => { Escribir(d, "uteCodigoAplicativo", "NUEVO"); Escribir(d, "uteDescripcionAplicativo", "Nuevo"); },
                () => Valores(grilla, "Codigo").Contains("NUEVO"));
            Seleccionar(grilla, "Codigo", "NUEVO");
            Detalle<AplicativosDetalle>(lista, "tsbEditar", d => Escribir(d, "uteDescripcionAplicativo", "Nuevo Sistema"),
                () => Valores(grilla, "DescripcionSist").Contains("Nuevo Sistema"));
            Seleccionar(grilla, "Codigo", "NUEVO");
            Eliminar(lista, grilla, () => !Valores(grilla, "Codigo").Contains("NUEVO"));
            // Al recargar la grilla, la primera fila (SIGA-MD) queda activa.
            Eliminar(lista, grilla, () => _mensajes.Count == 4);
            Assert.Equal("El Aplicativo no puede ser eliminado, está asociado a uno o más Script's !!!", _mensajes.Last());
            lista.Close();
        });

        [Fact]
        public void Usuarios_AltaModificacionBaja_YClaveInicial() => EnHiloUI(() =>
        {
            UsuariosABM lista = Abrir<UsuariosABM>("btnUsuarios");
            UltraGrid grilla = Campo<UltraGrid>(lista, "ugBaseABM");
            // Profile index 1 and the active flag are set along with code and names. The result
            // box goes to Mensajes.
            Detalle<UsuariosDetalle>(lista, "tsbAgregar", d =>
            {
                Escribir(d, "uteCodigoUsuario", "OPERADOR");
                Escribir(d, "uteNombreUsuario", "Oscar");
                Escribir(d, "uteApellidoUsuario", "Perez");
                Campo<ComboBox>(d, "cmbPerfilesUsuario").SelectedIndex = 1;
                Campo<CheckBox>(d, "uceActivoUsuario").Checked = true;
            }, () => Valores(grilla, "CodigoUsuario").Contains("OPERADOR"));

            // Modificar, y desde el detalle llevar la clave a la inicial.
            Seleccionar(grilla, "CodigoUsuario", "OPERADOR");
            // One script covers the whole edit. It renames the user, opens the password dialog,
            // resets the password and answers its box. Only when that dialog and box are gone does
            // it accept the detail and answer its box. It ends once the detail has closed, the
            // list has stopped loading and "Oscar Luis" shows under Nombres.
            Guion(() => Herramienta(lista, "tsbEditar"), () => Abierto<UsuariosDetalle>() == null && !Cargando(lista) && Valores(grilla, "Nombres").Contains("Oscar Luis"),
                Cuando(() => Abierto<UsuariosDetalle>() != null, () =>
                {
                    Escribir(Abierto<UsuariosDetalle>(), "uteNombreUsuario", "Oscar Luis");
                    Campo<Button>(Abierto<UsuariosDetalle>(), "btnCambiarClave").PerformClick();
                }),
                Cuando(() => Abierto<UsuariosCambioClave>() != null, () => Pulsar(Abierto<UsuariosCambioClave>(), "btnInicializaClave")),
                ResponderMensaje(_mensajes),
                Cuando(() => Abierto<UsuariosCambioClave>() == null && Mensaje() == null, () => Pulsar(Abierto<UsuariosDetalle>(), "btnAceptarDeta")),
                ResponderMensaje(_mensajes));
            // After the reset, OPERADOR must sign in with 1234; on failure the message lists every
            // text collected so far.
            Assert.True(System.Threading.Tasks.Task.Run(() => new Usuarios().Autenticar("OPERADOR", "1234")).Result, string.Join(" | ", Mensajes.Concat(_mensajes)));
            // Resetting another user's password must leave the administrator's working.
            Assert.True(System.Threading.Tasks.Task.Run(() => new Usuarios().Autenticar("ADMIN", "admin")).Result);

            Seleccionar(grilla, "CodigoUsuario", "OPERADOR");
            // Copying with only the code changed must add OPERADOR2 and leave the copy result last
            // in Mensajes.
            Detalle<UsuariosDetalle>(lista, "tsbCopiar", d => Escribir(d, "uteCodigoUsuario", "OPERADOR2"), () => Valores(grilla, "CodigoUsuario").Contains("OPERADOR2"));
            Assert.Equal("Copia de Usuario. Exitosa!!!", Mensajes.Last());

            // Sin back end, la baja avisa el error y la pantalla sigue en uso.
            Timer temporizador = Campo<Timer>(InicioTests.Sesion(), "tmrConexion");
            // The session's tmrConexion timer is off while the backend is stopped. The finally
            // block restarts the backend and re-enables the timer even if the assertion fails.
            temporizador.Enabled = false;
            ServidoresPrueba.DetenerBackend();
            try
            {
                Seleccionar(grilla, "CodigoUsuario", "OPERADOR2");
                // Eliminar still answers two boxes, the confirmation and the one that follows, and
                // ends once no box is left open.
                Eliminar(lista, grilla, () => Mensaje() == null);
                Assert.NotEqual("Eliminacion de Usuario (OPERADOR2), Exitosa.", _mensajes.Last());
            }
            finally
            {
                ServidoresPrueba.ArrancarBackend();
                temporizador.Enabled = true;
            }
            // After the restart, a refresh must still show OPERADOR2, so the failed deletion
            // removed nothing.
            Guion(() => Herramienta(lista, "tsbRefrescar"), () => !Cargando(lista) && Valores(grilla, "CodigoUsuario").Contains("OPERADOR2"));

            // OPERADOR2 goes first, so the final result text is the one for OPERADOR.
            foreach (string codigo in new[] { "OPERADOR2", "OPERADOR" })
            {
                Seleccionar(grilla, "CodigoUsuario", codigo);
                Eliminar(lista, grilla, () => !Valores(grilla, "CodigoUsuario").Contains(codigo));
            }
            Assert.Equal("Eliminacion de Usuario (OPERADOR), Exitosa.", _mensajes.Last());
            lista.Close();
        });
    }
}
