/*
 * Checks business and security rules that need no server. It runs Seguridad's string cipher both
 * ways and reads the validation message that each Guardar returns for an incomplete entity. It
 * also converts Scripts to a DataTable and back, and fills combos from enumerations or from the
 * shared Entidades session state. The combo tests run inside Pantallas.EnHiloUI. The test that
 * replaces Entidades.uLogueado, uParametros and uConexiones puts all three back in a finally
 * block, so later tests see the earlier values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CapaEntidades;
using CapaNegocios;
using CapaSeguridad;
using Xunit;
using static CapaEntidades.Enumeraciones;

namespace GestorBasesDatos.Tests
{
    /// <summary>
    /// Reglas de las capas que no necesitan servidor: cifrado de claves, validaciones previas a
    /// cada Guardar, conversión de scripts a tabla y carga de combos.
    /// </summary>
    public class ReglasNegocioTests
    {
        [Fact]
        public void Seguridad_CifraYDescifraLaMismaClave()
        {
            Seguridad seguridad = new Seguridad();
            string cifrada = seguridad.EncriptarCadena("Clave#2024");

            Assert.NotEqual("Clave#2024", cifrada);
            // Encrypting the same input twice must give the same text, so the cipher has no random
            // part per call and its output can be compared directly.
            Assert.Equal(cifrada, seguridad.EncriptarCadena("Clave#2024"));
            Assert.Equal("Clave#2024", seguridad.DesencriptarCadena(cifrada));
        }

        [Fact]
        public async Task Guardar_RechazaCamposObligatoriosVacios()
        {
            // Guardar returns the message text rather than throwing. An empty Usuario fails on its
            // code, so that rule is checked before the profile rule, and only the first failure
            // comes back.
            Assert.Equal("El Codigo del Usuario no puede ser vacio", await new Usuarios().Guardar(new Usuario()));
            // With the code, first names and surnames filled but no profile, the next rule reached
            // is the profile rule.
            Assert.Equal("El Perfil del Usuario no puede ser vacio",
                await new Usuarios().Guardar(new Usuario { CodigoUsuario = "ADM", Nombres = "A", Apellidos = "B" }));
            Assert.Equal("El Campo Descripción del Perfil no puede ser vacia", await new Perfiles().Guardar(new Perfil { Codigo = "P" }));
            Assert.Equal("El Codigo del Aplicativo no puede ser vacio", await new Aplicativos().Guardar(new Aplicativo()));
            Assert.Equal("La Version del Script no puede ser vacia", await new Scripts().Guardar(new Script()));
            // Setting Version and Sistema moves the failure to the type, and adding TipoScripts
            // and Descripcion moves it to the empty content. For scripts the checks therefore run
            // in the order version, type, content.
            Assert.Equal("El Campo Tipo del Script no puede ser vacio",
                await new Scripts().Guardar(new Script { Version = "1.0", Sistema = 1 }));
            Assert.Equal("El Contenido del Script no puede ser vacio",
                await new Scripts().Guardar(new Script { Version = "1.0", Sistema = 1, TipoScripts = 2, Descripcion = "D" }));
        }

        [Fact]
        public void Scripts_IdaYVueltaPorDataTableConservaLosDatos()
        {
            Scripts scripts = new Scripts();
            List<Script> origen = new List<Script>
            {
                new Script { Sistema = 1, Version = "1.1", Descripcion = "Alta", ScriptVersion = "SELECT 1", TipoScripts = 2, PreMarcado = true, DescripcionTipo = "Próximos" },
                new Script { Sistema = 2, Version = "1.2", Descripcion = "Baja", ScriptVersion = "SELECT 2", TipoScripts = 4 }
            };

            // The round trip goes from the entity list to a DataTable and back. The result comes
            // out in reverse version order, 1.2 before 1.1, so index 0 holds the second source
            // script.
            List<Script> vuelta = scripts.DataTableToEntidad(scripts.EntidadToDataTable(origen));

            Assert.Equal(new[] { "1.2", "1.1" }, vuelta.Select(s => s.Version));
            // TipoScripts and PreMarcado of the first source script survive the trip; that script
            // now sits at index 1.
            Assert.Equal(2, vuelta[1].TipoScripts);
            Assert.True(vuelta[1].PreMarcado);
            Assert.Equal("SELECT 2", vuelta[0].ScriptVersion);
            Assert.Equal(2, vuelta[0].Sistema);
        }

        [Fact]
        public void CargaComboDesdeEnum_LlenaCadaCombo() => Pantallas.EnHiloUI(() =>
        {
            // Each enum member is paired with the text the combo shows right after
            // CargaComboDesdeEnum fills it.
            var esperados = new Dictionary<CombosEnum, string>
            {
                { CombosEnum._Autenticacion, "Usuario Windows" },
                { CombosEnum._ProcesosDB, "Backup Base de Datos" },
                { CombosEnum._TiposConexión, "Publica" },
                { CombosEnum._TiposScripts, "Versionado" },
                { CombosEnum._Aplicativos, "SIGA-MD" },
                { CombosEnum._TransaccionScript, "En Bloque" },
                { CombosEnum._FiltradoConexiones, "Servidor" }
            };
            foreach (var par in esperados)
            {
                // A fresh BindingContext is needed because data binding on a combo that is never
                // placed on a form has no context of its own.
                ComboBox combo = new ComboBox { BindingContext = new BindingContext() };
                new Negocios().CargaComboDesdeEnum(ref combo, par.Key);
                Assert.Equal(par.Value, combo.Text);
            }
        });

        [Fact]
        public void CargaComboConexionesUsuario_SinParametroAvisaYUsaElValorPorDefecto() => Pantallas.EnHiloUI(() =>
        {
            (Usuario, List<Parametro>, List<Conexion>) antes = (Entidades.uLogueado, Entidades.uParametros, Entidades.uConexiones);
            try
            {
                Entidades.uLogueado = new Usuario { IdUsuario = 1 };
                // Only SELECTORCONEXIONES is present. The CONEXIONESPRIVADAS parameter named in
                // the expected warning is absent, and that absence triggers the message box.
                Entidades.uParametros = new List<Parametro> { new Parametro { IdParametro = "SELECTORCONEXIONES", ValorParam = "USUARIOS", IdUsuario = 1 } };
                Entidades.uConexiones = new List<Conexion>
                {
                    new Conexion { IdConexion = 1, Descripcion = "Pública", TipoConexion = 0 },
                    new Conexion { IdConexion = 2, Descripcion = "Privada", TipoConexion = 1 }
                };
                ComboBox combo = new ComboBox { BindingContext = new BindingContext() };
                List<string> mensajes = new List<string>();
                // Guion runs the load with a condition that is already true, and one responder
                // records the message box text.
                Pantallas.Guion(() => new Negocios().CargaComboConexionesUsuario(combo), () => true, Pantallas.ResponderMensaje(mensajes));
                Assert.StartsWith("Parámetro (CONEXIONESPRIVADAS) no Localizado", mensajes.Single());
                // Even with the parameter missing, both connections, the public one and the
                // private one, end up in the combo.
                Assert.Equal(2, combo.Items.Count);
            }
            finally
            {
                (Entidades.uLogueado, Entidades.uParametros, Entidades.uConexiones) = antes;
            }
        });
    }
}
