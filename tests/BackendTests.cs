/*
 * Runs the business-layer classes end to end for users, profiles, applications, connections,
 * parameters and scripts. The constructor logs in as admin and stores the logged-in user in the
 * static Entidades state before every test. Tests that create records read them back through the
 * list calls, check the derived fields, then delete the records, so later tests find the same
 * data. Save and delete calls report success as an empty string and failure as the message text.
 * List calls made with a bad token report through Entidades.uMensajes instead. The Collection
 * attribute puts this class with the others in "Servidores", and xUnit runs tests in one
 * collection one at a time, which matters because they share that static state.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CapaEntidades;
using CapaNegocios;
using Xunit;

namespace GestorBasesDatos.Tests
{
    /// <summary>
    /// La capa de negocios contra el sustituto del back end, como la llama el programa.
    /// </summary>
    [Collection("Servidores")]
    public class BackendTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this login runs before every test; it
        /// blocks with .Result because a constructor cannot await.
        /// </summary>
        public BackendTests()
        {
            Assert.True(new Usuarios().Autenticar("admin", "admin").Result);
            Entidades.uLogueado = new Usuarios().GetUno(0, "ADMIN").Result;
        }

        [Fact]
        public async Task Autenticar_AceptaLaClaveCorrectaYRechazaOtra()
        {
            Assert.False(await new Usuarios().Autenticar("ADMIN", "otra"));
            Assert.False(await new Usuarios().Autenticar("NADIE", "admin"));
            // Login matches the user code regardless of case: "admin", "ADMIN" and "Admin" all
            // succeed with the same password, while a wrong password or an unknown code fails.
            Assert.True(await new Usuarios().Autenticar("Admin", "admin"));
            // The logged-in user must carry the profile's description text, not only its id.
            Assert.Equal("SuperUsuario", Entidades.uLogueado.DescripPerfil);
        }

        [Fact]
        public async Task Usuarios_AltaListaYBaja()
        {
            Usuarios usuarios = new Usuarios();
            // No IdUsuario is set, so the call inserts; the new id is only known from the list
            // read back below.
            Assert.Equal("", await usuarios.Guardar(new Usuario { CodigoUsuario = "PRUEBA", Nombres = "Ana", Apellidos = "Paz", IdPerfil = 2, Activo = true }));
            Usuario nuevo = (await usuarios.GetAll()).Single(u => u.CodigoUsuario == "PRUEBA");
            // IdPerfil 2 comes back as the description "Básico", and FechaClave stays null because
            // no password has been set yet.
            Assert.Equal("Básico", nuevo.DescripPerfil);
            Assert.Null(nuevo.FechaClave);
            // "prueba" differs from the saved "PRUEBA" only in case and is still refused, so the
            // duplicate-code check ignores case.
            Assert.NotEqual("", await usuarios.Guardar(new Usuario { CodigoUsuario = "prueba", Nombres = "Otra", Apellidos = "Vez", IdPerfil = 2 }));

            Assert.Equal("", await usuarios.Eliminar(nuevo.IdUsuario));
            Assert.DoesNotContain(await usuarios.GetAll(), u => u.CodigoUsuario == "PRUEBA");
        }

        [Fact]
        public async Task ActualizarClave_RepetidaConElMismoUsuarioGuardaLaMismaClave()
        {
            Usuarios usuarios = new Usuarios();
            Assert.Equal("", await usuarios.Guardar(new Usuario { CodigoUsuario = "CLAVES", Nombres = "Ana", Apellidos = "Paz", IdPerfil = 2, Activo = true }));
            Usuario usuario = (await usuarios.GetAll()).Single(u => u.CodigoUsuario == "CLAVES");
            // The password is set on the object read back from the list, so ActualizarClave
            // receives the stored id.
            usuario.Clave = "nueva";
            Assert.True(await usuarios.ActualizarClave(usuario));
            // The same object is sent a second time. The login below proves that the second call
            // stored "nueva" again and not a value derived from the first call.
            Assert.True(await usuarios.ActualizarClave(usuario));
            Assert.True(await usuarios.Autenticar("CLAVES", "nueva"));
            // Changing one user's password must leave the admin login working.
            Assert.True(await usuarios.Autenticar("admin", "admin"));
            Assert.Equal("", await usuarios.Eliminar(usuario.IdUsuario));
        }

        [Fact]
        public async Task Listas_ConElTokenRechazadoDevuelvenElMensajeDelServidor()
        {
            // Entidades._token is static and shared by every test, so it is restored in finally; a
            // test that left "vencido" in place would break the others.
            string token = Entidades._token;
            Entidades._token = "vencido";
            try
            {
                // With the rejected token each list call gives an empty list instead of throwing,
                // and the server's text is left in Entidades.uMensajes.
                Assert.Empty(await new Aplicativos().GetTodos(1));
                Assert.Equal("Token inválido o ausente", Entidades.uMensajes.Descripcion);
                Assert.Empty(await new Perfiles().GetTodos(1));
                Assert.Equal("Token inválido o ausente", Entidades.uMensajes.Descripcion);
                // Empty filter texts and the full DateTime range ask for every script, so the
                // empty list below comes only from the rejected token.
                Assert.Empty(await new Scripts().GetTodos("", "", "", System.DateTime.MinValue, System.DateTime.MaxValue));
                Assert.Equal("Token inválido o ausente", Entidades.uMensajes.Descripcion);
                Assert.Empty(await new Parametros().GetParametros(1));
                Assert.Equal("Token inválido o ausente", Entidades.uMensajes.Descripcion);
            }
            finally
            {
                Entidades._token = token;
            }
        }

        [Fact]
        public async Task Perfiles_AltaListaYBaja_YNoSeBorraNiDesactivaSiTieneUsuarios()
        {
            Perfiles perfiles = new Perfiles();
            // Without IdPerfil the call inserts; a later call with an IdPerfil updates that
            // profile.
            Assert.Equal("", await perfiles.Guardar(new Perfil { Codigo = "AUDITOR", Descripcion = "Auditor", Activo = true }));
            Perfil nuevo = (await perfiles.GetAll()).Single(p => p.Codigo == "AUDITOR");
            Assert.Equal("", await perfiles.Eliminar(nuevo.IdPerfil));
            Assert.DoesNotContain(await perfiles.GetAll(), p => p.Codigo == "AUDITOR");

            // Profile 1 is the SuperUsuario profile that admin uses, so deleting it is refused
            // with this exact message.
            Assert.Equal("El Perfil no puede ser eliminado, está asociado a uno o más Usuarios !!!", await perfiles.Eliminar(1));
            // Saving profile 1 with Activo false is an update, and it is refused for the same
            // reason, with its own message.
            Assert.Equal("El Perfil no puede ser desactivado, porque está asociado a uno o más Usuarios !!!",
                await perfiles.Guardar(new Perfil { IdPerfil = 1, Codigo = "SUPER", Descripcion = "SuperUsuario", Activo = false }));
        }

        [Fact]
        public async Task Aplicativos_AltaListaYBaja_YNoSeBorraSiTieneScripts()
        {
            Aplicativos aplicativos = new Aplicativos();
            // Application 1 has scripts, so below it cannot be deleted or deactivated, while a
            // fresh one with none can.
            Assert.Equal("", await aplicativos.Guardar(new Aplicativo { Codigo = "NUEVO", DescripcionSist = "Nuevo", Activo = true }));
            Aplicativo nuevo = (await aplicativos.GetAll()).Single(a => a.Codigo == "NUEVO");
            Assert.Equal("", await aplicativos.Eliminar(nuevo.IdAplicativo));
            Assert.DoesNotContain(await aplicativos.GetAll(), a => a.Codigo == "NUEVO");

            Assert.Equal("El Aplicativo no puede ser eliminado, está asociado a uno o más Script's !!!", await aplicativos.Eliminar(1));
            Assert.Equal("El Aplicativo no puede ser desactivado, porque está asociado a uno o más Script's !!!",
                await aplicativos.Guardar(new Aplicativo { IdAplicativo = 1, Codigo = "SIGA-MD", DescripcionSist = "SIGA-MD", Activo = false }));
        }

        [Fact]
        public async Task Conexiones_AltaListaYBaja_ConPrivadasSoloDelDuenio()
        {
            Conexiones conexiones = new Conexiones();
            // TipoConexion 1 with IdUsuario 99 makes a connection owned by user 99. It is listed
            // when asking for user 99 and is absent from user 1's list.
            Assert.Equal("", await conexiones.Guardar(new Conexion { Descripcion = "Privada de otro", Servidor = "srv", TipoConexion = 1, IdUsuario = 99, Activo = true }));
            Assert.DoesNotContain(await conexiones.GetConexiones(1), c => c.Descripcion == "Privada de otro");
            Conexion nueva = (await conexiones.GetConexiones(99)).Single(c => c.Descripcion == "Privada de otro");
            // The type name "Privada" is derived from TipoConexion 1.
            Assert.Equal("Privada", nueva.NombreTipoConex);

            Assert.Equal("", await conexiones.Eliminar(nueva.IdConexion));
            Assert.DoesNotContain(await conexiones.GetConexiones(99), c => c.Descripcion == "Privada de otro");
        }

        [Fact]
        public async Task Parametros_SeGuardanYSeLeen()
        {
            Parametros parametros = new Parametros();
            List<Parametro> lista = await parametros.GetParametros(1);
            // User 1 starts with seven parameters.
            Assert.Equal(7, lista.Count);
            // The change is made on the list just read, so the save sends all seven parameters
            // with only this value changed.
            lista.Single(p => p.IdParametro == "TRANSACCIONSCRIPT").ValorParam = "BLOQUE";
            Assert.Equal("", await parametros.GuardaParametros(lista));

            Assert.Equal("BLOQUE", (await parametros.GetParametros(1)).Single(p => p.IdParametro == "TRANSACCIONSCRIPT").ValorParam);
            // The value is put back to "SCRIPT" so that later tests find the original setting; the
            // result of this save is not checked.
            lista.Single(p => p.IdParametro == "TRANSACCIONSCRIPT").ValorParam = "SCRIPT";
            await parametros.GuardaParametros(lista);

            // Un parámetro rechazado se informa aunque los siguientes se guarden.
            lista.Insert(0, new Parametro { IdParametro = "", ValorParam = "X", IdUsuario = 1 });
            // Only the blank parameter's message comes back, even though seven valid entries
            // follow it in the list.
            Assert.Equal("El Parámetro no tiene identificador.", await parametros.GuardaParametros(lista));
        }

        [Fact]
        public async Task Scripts_AltaConSaltosDeLineaListaYBaja()
        {
            Scripts scripts = new Scripts();
            // "#/" in the script text stands for a line break when saving.
            Assert.Equal("", await scripts.Guardar(new Script { Sistema = 2, Version = "26.01.01.1", TipoScripts = 2, Descripcion = "Prueba", ScriptVersion = "SELECT 1#/GO#/SELECT 2" }));
            Script nuevo = (await scripts.GetAll()).Single(s => s.Version == "26.01.01.1");
            // The saved "SELECT 1#/GO#/SELECT 2" is read back as three lines joined by "\r\n".
            Assert.Equal("SELECT 1\r\nGO\r\nSELECT 2", nuevo.ScriptVersion);
            // Sistema 2 reads back as "SISEN-MD" and TipoScripts 2 as "Próximos", so both
            // descriptions are joined from their ids.
            Assert.Equal("SISEN-MD", nuevo.DescripcionSist);
            Assert.Equal("Próximos", nuevo.DescripcionTipo);

            // A script is deleted by system, version and type together rather than by a single id.
            Assert.Equal("", await scripts.Eliminar(2, "26.01.01.1", 2));
            Assert.DoesNotContain(await scripts.GetAll(), s => s.Version == "26.01.01.1");
        }
    }
}
