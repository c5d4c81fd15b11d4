using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace GestorBasesDatos.Tests
{
    /// <summary>
    /// Maneja los formularios reales como lo haría el usuario: un temporizador de Windows Forms, que
    /// sigue corriendo dentro de los diálogos modales, ejecuta cada paso cuando su condición se cumple.
    /// </summary>
    public static class Pantallas
    {
        public class Paso
        {
            public Func<bool> Listo;
            public Action Accion;
            public bool EsMensaje;
        }

        private static readonly System.Collections.Concurrent.BlockingCollection<Action> _trabajos = new System.Collections.Concurrent.BlockingCollection<Action>();

        /// <summary>
        /// Todos los controles se crean y se manejan en un único hilo, como en el programa.
        /// </summary>
        public static void EnHiloUI(Action cuerpo)
        {
            Exception error = null;
            using (ManualResetEventSlim listo = new ManualResetEventSlim())
            {
                _trabajos.Add(() =>
                {
                    try { cuerpo(); } catch (Exception ex) { error = ex; }
                    listo.Set();
                });
                listo.Wait();
            }
            if (error != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
        }

        static Pantallas()
        {
            Thread hilo = new Thread(() =>
            {
                // Como Application.Run: las continuaciones de los await vuelven a este hilo.
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                foreach (Action trabajo in _trabajos.GetConsumingEnumerable()) trabajo();
            }) { IsBackground = true };
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.Start();
        }

        public static Paso Cuando(Func<bool> listo, Action accion) => new Paso { Listo = listo, Accion = accion };

        /// <summary>Ejecuta inicio y los pasos en orden hasta que terminado se cumple, o falla al vencer el plazo.</summary>
        public static void Guion(Action inicio, Func<bool> terminado, params Paso[] pasos)
        {
            int siguiente = 0;
            Exception error = null;
            Stopwatch reloj = Stopwatch.StartNew();
            SynchronizationContext contexto = SynchronizationContext.Current;
            System.Windows.Forms.Timer temporizador = new System.Windows.Forms.Timer { Interval = 50 };
            temporizador.Tick += (s, e) =>
            {
                if (reloj.Elapsed.TotalSeconds > 60 && error == null)
                    error = new TimeoutException($"El guion quedó en el paso {siguiente} de {pasos.Length}; abiertos: "
                        + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + (f.GetType().Name == "MessageBoxForm" ? " '" + TextoMensaje(f) + "'" : "")))
                        + "; mensajes: " + string.Join(" | ", Mensajes));
                if (error != null)
                {
                    // Con un paso fallido o vencido el plazo se cierran los diálogos modales abiertos para salir del guion.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.DialogResult = DialogResult.Cancel;
                    return;
                }
                Form mensaje = Mensaje();
                if (mensaje != null && (siguiente >= pasos.Length || !pasos[siguiente].EsMensaje))
                {
                    // Los cuadros de mensaje que el guion no espera se aceptan, guardando su texto.
                    _respondidos.Add(mensaje);
                    Mensajes.Add(TextoMensaje(mensaje));
                    mensaje.DialogResult = DialogResult.OK;
                }
                if (siguiente >= pasos.Length || error != null || !pasos[siguiente].Listo()) return;
                Paso paso = pasos[siguiente++];
                // La acción va a la cola de mensajes: si abre un diálogo modal, el temporizador sigue.
                contexto.Post(_ => { try { paso.Accion(); } catch (Exception ex) { error = ex; } }, null);
            };
            temporizador.Start();
            try
            {
                inicio();
                while (error == null && !(siguiente == pasos.Length && terminado()) && reloj.Elapsed.TotalSeconds < 65)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
            }
            finally
            {
                temporizador.Stop();
            }
            if (error != null) throw new Exception("Falló un paso del guion", error);
            Assert(siguiente == pasos.Length && terminado(), $"El guion quedó en el paso {siguiente} de {pasos.Length}");
        }

        private static void Assert(bool condicion, string mensaje)
        {
            if (!condicion) throw new Xunit.Sdk.XunitException(mensaje);
        }

        private static readonly HashSet<Form> _respondidos = new HashSet<Form>();

        /// <summary>El formulario de ese tipo que está a la vista y sin responder.</summary>
        public static T Abierto<T>() where T : Form =>
            Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible && !f.IsDisposed && f.DialogResult == DialogResult.None);

        public static Form Mensaje() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "MessageBoxForm" && !_respondidos.Contains(f));

        public static string TextoMensaje(Form mensaje) =>
            (string)mensaje.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(mensaje);

        /// <summary>Responde el cuadro de mensaje abierto, guardando su texto.</summary>
        public static Paso ResponderMensaje(List<string> textos, DialogResult respuesta = DialogResult.OK)
        {
            Paso paso = Cuando(() => Mensaje() != null, () =>
            {
                Form mensaje = Mensaje();
                _respondidos.Add(mensaje);
                textos.Add(TextoMensaje(mensaje));
                mensaje.DialogResult = respuesta;
            });
            paso.EsMensaje = true;
            return paso;
        }

        /// <summary>Los textos de los cuadros de mensaje que se aceptaron sin que el guion los esperara.</summary>
        public static readonly List<string> Mensajes = new List<string>();

        /// <summary>Un campo (control o variable) del formulario, aunque sea privado o de una clase base.</summary>
        public static T Campo<T>(object objeto, string nombre)
        {
            for (Type t = objeto.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo campo = t.GetField(nombre, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (campo != null) return (T)campo.GetValue(objeto);
            }
            throw new MissingFieldException(objeto.GetType().Name, nombre);
        }

        public static void Escribir(Form formulario, string control, string texto) => Campo<Control>(formulario, control).Text = texto;

        public static void Pulsar(Form formulario, string boton) => Campo<Button>(formulario, boton).PerformClick();

        /// <summary>Pulsa un botón de la barra de herramientas de una pantalla de lista.</summary>
        public static void Herramienta(Form formulario, string boton)
        {
            ToolStripItem herramienta = (ToolStripItem)typeof(App_GestorBasesDatos.BaseABM).GetField(boton, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(formulario);
            // Como el usuario, sólo se pulsa la que está a la vista.
            if (herramienta.Available) herramienta.PerformClick();
        }

        /// <summary>Pulsa la herramienta de la cinta de la ventana principal, como el usuario.</summary>
        public static void Cinta(Form principal, string clave) => Todos(principal).OfType<Button>().First(b => b.Name == clave && b.Visible).PerformClick();

        public static IEnumerable<Control> Todos(Control padre) => padre.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Todos(c)));

        /// <summary>Abre una pantalla desde la cinta de la ventana principal, con el administrador ingresado.</summary>
        public static T Abrir<T>(string herramienta) where T : Form
        {
            Form principal = InicioTests.Sesion();
            T pantalla = null;
            Guion(() => Cinta(principal, herramienta), () => (pantalla = Pantalla<T>(principal)) != null);
            return pantalla;
        }

        /// <summary>Pulsa una herramienta, completa el detalle que abre y acepta, hasta que la condición se cumpla.</summary>

        public static void Detalle<T>(Form lista, string herramienta, Action<T> completar, Func<bool> terminado) where T : Form =>
            Guion(() => Herramienta(lista, herramienta), () => Abierto<T>() == null && !Cargando(lista) && terminado(),
                Cuando(() => Abierto<T>() != null, () =>
                {
                    T detalle = Abierto<T>();
                    completar(detalle);
                    Pulsar(detalle, "btnAceptarDeta");
                }));

        /// <summary>Pulsa el botón de un editor; en los de carpeta abre el buscador de carpetas.</summary>
        public static void PulsarEditor(Control editor) => editor.Controls.OfType<Button>().First().PerformClick();

        public static Form BuscadorCarpetas() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible);

        /// <summary>Cancela el buscador de carpetas abierto, como el usuario.</summary>
        public static Paso CancelarBuscadorCarpetas() => Cuando(() => BuscadorCarpetas() != null, () => BuscadorCarpetas().DialogResult = DialogResult.Cancel);

        /// <summary>True mientras una lista recarga sus datos (el panel "Cargando Datos..." está a la vista).</summary>
        public static bool Cargando(Form lista) => Campo<Infragistics.Win.UltraWinStatusBar.UltraStatusBar>(lista, "usbBaseABM").Panels[0].Visible;

        /// <summary>La última pantalla de ese tipo abierta en el panel de la ventana principal.</summary>
        public static T Pantalla<T>(Form principal) where T : Form => Campo<Panel>(principal, "pnlPrincipal").Controls.OfType<T>().LastOrDefault(f => !f.IsDisposed);

        public static List<string> Valores(Infragistics.Win.UltraWinGrid.UltraGrid grilla, string columna) =>
            grilla.Rows.Select(f => Convert.ToString(f.Cells[columna].Value)).ToList();

        /// <summary>Hace activa la fila cuya columna tiene ese valor, como un clic del usuario.</summary>
        public static void Seleccionar(Infragistics.Win.UltraWinGrid.UltraGrid grilla, string columna, string valor)
        {
            DataGridView vista = Campo<DataGridView>(grilla, "Vista");
            DataGridViewRow fila = vista.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(((Infragistics.Win.UltraWinGrid.UltraGridRow)r.Tag).Cells[columna].Value) == valor);
            vista.CurrentCell = fila.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }
    }
}
