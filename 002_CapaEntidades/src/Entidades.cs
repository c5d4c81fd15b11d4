/*
 * Defines the data shapes shared by the forms and services: entity classes for applications,
 * connections, parameters, profiles, scripts and users, each paired with a single-item and a list
 * response envelope that carries status and mensaje. Most classes derive from Entidades, whose
 * static fields hold session-wide state such as the logged-in user, cached entity lists, the token
 * and the version string, so every instance reads and writes the same values. Each entity also
 * carries a NombreTabla field and a Columnas enum naming its stored fields. Smaller classes
 * describe combo items, grid rows, message-box settings and screen size, and Enumeraciones groups
 * the enums used across the program.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CapaEntidades
{
    /// <summary>
    /// Application record; as a subclass of Entidades it exposes the shared static session state
    /// through its own type name as well.
    /// </summary>
    public class Aplicativo : Entidades
    {
        public int IdAplicativo { get; set; }

        public string Codigo { get; set; }

        public string DescripcionSist { get; set; }

        public bool Activo { get; set; }

        /// <summary>
        /// A public instance field rather than a property, set again on every new object; binding
        /// that lists properties, such as a DataGridView data source, does not show it.
        /// </summary>
        public string NombreTabla = "Aplicativos";

        /// <summary>
        /// Members take the values 0 to 3 in declaration order, so reordering them changes any
        /// numeric value stored or compared elsewhere.
        /// </summary>
        public enum Columnas
        {
            IdAplicativo,
            Codigo,
            DescripcionSist,
            Activo
        }
    }
    /// <summary>
    /// Envelope pairing a status code and message with one Aplicativo; response stays null until it
    /// is assigned.
    /// </summary>
    public class ResponseAplicativo : Entidades
    {
        public int status { get; set; }
        public string mensaje { get; set; }
        public Aplicativo response { get; set; }
    }
    /// <summary>
    /// List form of the same envelope; response is null, not an empty list, until it is assigned.
    /// </summary>
    public class ResponseAplicativoL : Entidades
    {
        public int status { get; set; }
        public string mensaje { get; set; }
        public List<Aplicativo> response { get; set; }
    }
    /// <summary>
    /// Every string property starts as an empty string and every int as 0, so a new instance has no
    /// null strings and Activo is false.
    /// </summary>
    public class Conexion : Entidades
    {
        public int IdConexion { get; set; } = 0;

        public string Descripcion { get; set; } = string.Empty;

        public string Servidor { get; set; } = string.Empty;

        public int Autenticacion { get; set; } = 0;

        public string Usuario { get; set; } = string.Empty;

        public string Password { get; set; } = string.Empty;

        public int TipoConexion { get; set; } = 0;

        public int IdUsuario { get; set; } = 0;

        public bool Activo { get; set; }
        /// <summary>
        /// NombreAutentica, NombreTipoConex and NombresUsuarios are descriptive companions of the
        /// numeric fields and are left out of Columnas.
        /// </summary>
        public string NombreAutentica { get; set; } = string.Empty;

        public string NombreTipoConex { get; set; } = string.Empty;
        public string NombresUsuarios { get; set; } = string.Empty;

        public string NombreTabla = "Conexiones";
        /// <summary>
        /// Lists only the nine stored fields, numbered 0 to 8 in this order.
        /// </summary>
        public enum Columnas
        {
            IdConexion,
            Descripcion,
            Servidor,
            Autenticacion,
            Usuario,
            PassWord,
            TipoConexion,
            IdUsuario,
            Activo
        }
    }
    public class ResponseConexion : Entidades
    {
        public int status { get; set; }
        public string mensaje { get; set; }
        public Conexion response { get; set; }
    }
    public class ResponseConexionL : Entidades
    {
        public int status { get; set; }
        public string mensaje { get; set; }
        public List<Conexion> response { get; set; }
    }
    public class Parametro : Entidades
    {
        /// <summary>
        /// The key is a string, unlike the integer ids of the other entities, and starts empty.
        /// </summary>
        public string IdParametro { get; set; } = string.Empty;

        public string ValorParam { get; set; } = string.Empty;
        public int IdUsuario { get; set; }

        public string NombreTabla = "Parametros";
        public enum Columnas
        {
            IdParametro,
            ValorParam,
            IdUsuario
        }
    }
    public class ResponseParametro : Entidades
    {
        public int status { get; set; }
        public string mensaje { get; set; }
        public Parametro response { get; set; }
    }
    public class ResponseParametrosL : Entidades
    {
        public int status { get; set; }
        public string mensaje { get; set; }
        public List<Parametro> response { get; set; }
    }
    public class Perfil : Entidades
    {
        public int IdPerfil { get; set; }

        public string Codigo { get; set; }

        public string Descripcion { get; set; }

        public bool Activo { get; set; }

        public string NombreTabla = "Perfiles";
        public enum Columnas
        {
            IdPerfil,
            Codigo,
            Descripcion,
            Activo
        }
    }
    public class ResponsePerfil : Entidades
    {
        public int status { get; set; }
        public string mensaje { get; set; }
        public Perfil response { get; set; }
    }
    public class ResponsePerfilL : Entidades
    {
        public int status { get; set; }
        public string mensaje { get; set; }
        public List<Perfil> response { get; set; }
    }
    public class Script : Entidades
    {
        /// <summary>
        /// Sets eight of the properties; DescripcionSist, Ver and Error stay null and Marca stays
        /// false. Fecha takes the local clock at construction, so two scripts created at different
        /// moments carry different dates until Fecha is assigned.
        /// </summary>
        public Script()
        {
            this.Sistema = 0;
            this.Version = string.Empty;
            this.Descripcion = string.Empty;
            this.Fecha = DateTime.Now;
            this.ScriptVersion = string.Empty;
            this.TipoScripts = 0;
            this.DescripcionTipo = string.Empty;
            this.PreMarcado = false;
        }

        public int Sistema { get; set; }

        public string Version { get; set; }

        public string Descripcion { get; set; }

        public DateTime Fecha { get; set; }

        public string ScriptVersion { get; set; }
        public int TipoScripts { get; set; }

        public bool PreMarcado { get; set; }
        public string DescripcionTipo { get; set; }
        public string DescripcionSist { get; set; }

        public bool Marca { get; set; }
        public string Ver { get; set; }
        public string Error { get; set; }

        public string NombreTabla = "Scripts";

        /// <summary>
        /// Covers the seven stored fields, 0 for Sistema through 6 for PreMarcado; DescripcionTipo,
        /// DescripcionSist, Marca, Ver and Error are not listed.
        /// </summary>
        public enum Columnas
        {
            Sistema,
            Version,
            Descripcion,
            Fecha,
            ScriptVersion,
            TipoScripts,
            PreMarcado

        }
    }
    public class ResponseScript : Entidades
    {
        public int status { get; set; }
        public string mensaje { get; set; }
        public Script response { get; set; }
    }
    public class ResponseScriptL : Entidades
    {
        public int status { get; set; }
        public string mensaje { get; set; }
        public List<Script> response { get; set; }
    }
    public class Usuario : Entidades
    {
        public int IdUsuario { get; set; }

        public string CodigoUsuario { get; set; }

        public string Nombres { get; set; }

        public string Apellidos { get; set; }

        public string Clave { get; set; }

        /// <summary>
        /// Nullable, so a user can exist with no password date; code that reads it must handle
        /// null, unlike Script.Fecha.
        /// </summary>
        public DateTime? FechaClave { get; set; }

        public int IdPerfil { get; set; }

        public bool Activo { get; set; }
        public string DescripPerfil { get; set; }

        public string NombreTabla = "Usuarios";

        public enum Columnas
        {
            IdUsuario,
            CodigoUsuario,
            Nombres,
            Apellidos,
            Clave,
            FechaClave,
            IdPerfil,
            Activo
        }
    }
    public class ResponseUsuario : Entidades
    {
        public int status { get; set; }
        public string mensaje { get; set; }
        public Usuario response { get; set; }
    }
    public class ResponseUsuarioL : Entidades
    {
        public int status { get; set; }
        public string mensaje { get; set; }
        public List<Usuario> response { get; set; }
    }
    /// <summary>
    /// Static members belong to this class alone, so reading them through any subclass, such as
    /// Usuario.uLogueado, reaches the same single value for the whole process.
    /// </summary>
    public class Entidades
    {
        /// <summary>
        /// Starts as an empty Usuario rather than null, so reading it before login gives IdUsuario
        /// 0 and null strings instead of throwing.
        /// </summary>
        public static Usuario uLogueado = new Usuario();
        /// <summary>
        /// Each cached list starts empty, not null, so enumerating it before it is filled yields no
        /// items.
        /// </summary>
        public static List<Perfil> uPerfiles = new List<Perfil>();
        public static List<Conexion> uConexiones = new List<Conexion>();
        public static List<Parametro> uParametros = new List<Parametro>();
        public static List<Script> uScripts = new List<Script>();
        public static List<Usuario> uUsuarios = new List<Usuario>();
        public static List<Aplicativo> uAplicativos = new List<Aplicativo>();
        /// <summary>
        /// Stays empty until assigned; it is separate from ResultadoCredencial.Token, and setting
        /// one does not change the other.
        /// </summary>
        public static string _token = string.Empty;

        public static eMensajes uMensajes = new eMensajes();
        public static string uVersion = string.Empty;
    }
    public class ScreenResolucion
    {
        /// <summary>
        /// Width and Height are read from the primary screen once, when the object is created; a
        /// later change in resolution is not reflected unless the properties are set again.
        /// </summary>
        public int Width { get; set; } = Screen.PrimaryScreen.Bounds.Width;
        public int Height { get; set; } = Screen.PrimaryScreen.Bounds.Height;

    }
    /// <summary>
    /// Holds the four pieces of a MessageBox call in one object: text, caption, buttons and icon.
    /// </summary>
    public class MensajeSistema
    {
        public string Mensaje { get; set; }

        public string Titulo { get; set; }

        public MessageBoxButtons Botones { get; set; }

        public MessageBoxIcon Icono { get; set; }

    }
    /// <summary>
    /// Combo item whose value is a string; EstrucComboScript below is the same shape with an
    /// integer value.
    /// </summary>
    public class EstructuraCombo
    {
        public string Texto { get; set; }
        public string Valor { get; set; }
    }
    public class EstrucComboScript
    {
        public string Texto { get; set; }
        public int Valor { get; set; }
    }
    public class DatosBase
    {
        public string Categoria { get; set; }
        public string Descripcion { get; set; }
        public string Valor { get; set; }
    }
    public class Modulo
    {
        public string Categoria { get; set; }
        public string Descripcion { get; set; }
        public bool Valor { get; set; }
    }
    public class Tablas
    {
        public string Categoria { get; set; }
        public string Ver { get; set; }
        public string Descripcion { get; set; }
        public long Valor { get; set; }
    }
    public class Estructuras
    {
        public string Tablas { get; set; }
        public string Campos { get; set; }
        public string Tipos { get; set; }
        public string Largos { get; set; }
        public bool Nulable { get; set; }
    }
    public class eMensajes
    {
        public string CodigoMensa { get; set; }
        public string Descripcion { get; set; }
    }
    public class _grillaProcesos
    {
        public bool Marca { get; set; }
        public string BaseDatos { get; set; }
    }

    /// <summary>
    /// Flat grid row for scripts; Sistema is a string here, while Script.Sistema is an int. With no
    /// constructor, its strings start null and Fecha starts at DateTime.MinValue.
    /// </summary>
    public class ScriptGrilla: Entidades
    {
        public bool Marca { get; set; }
        public string Ver { get; set; }
        public string Sistema { get; set; }
        public string Version { get; set; }
        public string Descripcion { get; set; }
        public DateTime Fecha { get; set; }
        public string ScriptVersion { get; set; }
        public int TipoScripts { get; set; }
        public string DescripcionTipo { get; set; }
        public string Error { get; set; }

        public string Detalle { get; set; }

    }

    public class Enumeraciones
    {
        public enum Autenticacion
        {
            Windows,
            SqlServer
        }

        public enum CombosEnum
        {
            _Autenticacion,
            _ProcesosDB,
            _TiposConexión,
            _TiposScripts,
            _Aplicativos,
            _TransaccionScript,
            _FiltradoConexiones
        }
        /// <summary>
        /// Several names share a value, for example _Loguin, _Users both equal 1 and _Analizer,
        /// _Perfiles, _Altas all equal 4, so turning a number back into a name with ToString or
        /// Enum.GetName can return any of the names with that value.
        /// </summary>
        public enum Formularios
        {
            _Sistema = 0,
            _Loguin = 1,
            _Backup = 2, 
            _Restore = 3,
            _Analizer = 4,
            _Users = 1,
            _Perfiles = 4,
            _Conexiones = 2,
            _Parametros = 3,
            _Script = 7, 
            _Exportar = 11,
            _Aplicativos = 8,
            _Altas = 4,
            _Modif = 7,
            _Copia = 6,
            _Clave = 8,
            _Buscar = 9,
            _User = 7
        }
        /// <summary>
        /// Members are 0 to 4 in declaration order.
        /// </summary>
        public enum Procedimientos
        {
            Backup,
            Reducir,
            Borrar,
            Reindexar,
            Reorganizar
        }
        public enum SiNoTodos
        {
            TODOS,
            SI,
            NO
        }

        /// <summary>
        /// Conectar is 0 and the default; Ok and Cancel are 5 and 6.
        /// </summary>
        public enum StateForm
        {
            Conectar,
            Insertar,
            Actualizar,
            Consultar,
            Copiar,
            Ok,
            Cancel
        }
        public enum TipoConexion
        {
            Publica,
            Privada,
            Libre
        }
        /// <summary>
        /// Members are 0 to 4 in declaration order.
        /// </summary>
        public enum TipoSP
        {
            _I,
            _U,
            _D,
            _M,
            _UC
        }
        /// <summary>
        /// Ninguno is 0, so an uninitialized value reads as Ninguno.
        /// </summary>
        public enum TipoScript
        {
            Ninguno,
            Versionados,
            Proximos,
            Nivelacion,
            Sistema,
            Internos,
            Modelos
        }
        /// <summary>
        /// Posiciones de los paneles de usbPrincipal, contando los separadores de 5 píxeles.
        /// </summary>
        public enum BarraEstado
        {
            PanelMensaje = 0,
            PanelUsuario = 2,
            PanelFecha = 4,
            PanelVersion = 6,
            /// <summary>
            /// PanelVersionAPI sits at 7, directly after PanelVersion at 6, with no separator slot
            /// between them.
            /// </summary>
            PanelVersionAPI = 7
        }

    }
    /// <summary>
    /// Declares no members of its own, so an instance carries only the shared static state
    /// inherited from Entidades.
    /// </summary>
    public class GestorServidor : Entidades
    {

    }

    /// <summary>
    /// Database row for selection grids; CompatibilityLevel is kept as text rather than a number.
    /// </summary>
    public class BaseDatos : Entidades
    {
        public bool Marca { get; set; }
        public string Ver { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }

        public string CompatibilityLevel { get; set; }

    }

    /// <summary>
    /// Token is an instance property, separate from the static Entidades._token.
    /// </summary>
    public class ResultadoCredencial: Entidades
    {
        public string Token { get; set; }

    }
    /// <summary>
    /// Version is an instance property, separate from the static Entidades.uVersion.
    /// </summary>
    public class ResultadoConfigurac : Entidades
    {
        public string Version { get; set; }

    }
}
