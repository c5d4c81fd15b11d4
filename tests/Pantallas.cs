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
            Thread hilo = new Thread(() => { foreach (Action trabajo in _trabajos.GetConsumingEnumerable()) trabajo(); }) { IsBackground = true };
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
            SynchronizationContext contexto = SynchronizationContext.Current ?? new WindowsFormsSynchronizationContext();
            System.Windows.Forms.Timer temporizador = new System.Windows.Forms.Timer { Interval = 50 };
            temporizador.Tick += (s, e) =>
            {
                if (siguiente >= pasos.Length || error != null || !pasos[siguiente].Listo()) return;
                Paso paso = pasos[siguiente++];
                // La acción va a la cola de mensajes: si abre un diálogo modal, el temporizador sigue.
                contexto.Post(_ => { try { paso.Accion(); } catch (Exception ex) { error = ex; } }, null);
            };
            temporizador.Start();
            try
            {
                inicio();
                while (error == null && !(siguiente == pasos.Length && terminado()) && reloj.Elapsed.TotalSeconds < 60)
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

        public static T Abierto<T>() where T : Form => Application.OpenForms.OfType<T>().LastOrDefault();

        public static Form Mensaje() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "MessageBoxForm");

        public static string TextoMensaje(Form mensaje) =>
            (string)mensaje.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(mensaje);

        /// <summary>Responde el cuadro de mensaje abierto, guardando su texto.</summary>
        public static Paso ResponderMensaje(List<string> textos, DialogResult respuesta = DialogResult.OK) =>
            Cuando(() => Mensaje() != null, () =>
            {
                Form mensaje = Mensaje();
                textos.Add(TextoMensaje(mensaje));
                mensaje.DialogResult = respuesta;
            });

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
    }
}
