// Sustituto del back end REST del Gestor de Bases de Datos (el servidor real no está en el repositorio).
// Atiende las rutas que llama la capa de negocios (003_CapaNegocios) y guarda los datos en un archivo JSON
// de la carpeta de datos (ajuste CarpetaDatos), copiado de semilla.json la primera vez.
// Uso: dotnet BackendApi.dll --urls http://127.0.0.1:PUERTO [--CarpetaDatos=RUTA]
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Nodes;

var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
var app = builder.Build();
var cfg = app.Configuration;

string carpeta = Path.GetFullPath(cfg["CarpetaDatos"] ?? "datos");
Directory.CreateDirectory(carpeta);
string archivo = Path.Combine(carpeta, "datos.json");
if (!File.Exists(archivo))
    File.Copy(Path.Combine(AppContext.BaseDirectory, "semilla.json"), archivo);
JsonObject datos = JsonNode.Parse(File.ReadAllText(archivo)).AsObject();
// Los tokens van firmados con la clave de los ajustes, así siguen valiendo si el servidor se reinicia.
string Firmar(string usuario) => Convert.ToHexString(System.Security.Cryptography.HMACSHA256.HashData(
    System.Text.Encoding.UTF8.GetBytes(cfg["ClaveTokens"]), System.Text.Encoding.UTF8.GetBytes(usuario)));
bool TokenValido(string token)
{
    int punto = token.LastIndexOf('.');
    return punto > 0 && Firmar(token.Substring(0, punto)) == token.Substring(punto + 1);
}
object bloqueo = new object();

#region Utilidades

JsonArray Tabla(string nombre) => datos[nombre].AsArray();
int Entero(JsonNode n) => n == null ? 0 : n.GetValueKind() == JsonValueKind.String ? int.Parse(n.GetValue<string>()) : n.GetValue<int>();
string Texto(JsonNode n) => n == null ? "" : n.GetValueKind() == JsonValueKind.String ? n.GetValue<string>() : n.ToJsonString();
bool Activo(JsonNode n) => n?["Activo"]?.GetValue<bool>() ?? false;
void Grabar() => File.WriteAllText(archivo, datos.ToJsonString(new JsonSerializerOptions { WriteIndented = true }));

IResult Envoltura(object respuesta) => Results.Json(new { status = 200, mensaje = "", response = respuesta });
IResult NoEncontrado(string mensaje) => Results.Json(new { status = 404, mensaje, response = (object)null }, statusCode: 404);
IResult Rechazo(string mensaje) => Results.Text(mensaje, statusCode: 400);
IResult Existe(bool existe) => existe ? Results.Ok() : Results.NotFound();

// Copia un registro y le agrega los nombres que el cliente muestra (joins del servidor real).
JsonNode ConNombres(string tabla, JsonNode registro)
{
    JsonObject r = registro.DeepClone().AsObject();
    switch (tabla)
    {
        case "Usuarios":
            r["DescripPerfil"] = Texto(Tabla("Perfiles").FirstOrDefault(p => Entero(p["IdPerfil"]) == Entero(r["IdPerfil"]))?["Descripcion"]);
            break;
        case "Conexiones":
            r["NombreAutentica"] = Entero(r["Autenticacion"]) == 0 ? "Usuario Windows" : "Usuario SQL-Server";
            r["NombreTipoConex"] = Entero(r["TipoConexion"]) == 0 ? "Publica" : "Privada";
            var duenio = Tabla("Usuarios").FirstOrDefault(u => Entero(u["IdUsuario"]) == Entero(r["IdUsuario"]));
            r["NombresUsuarios"] = duenio == null ? "" : $"{Texto(duenio["Nombres"])} {Texto(duenio["Apellidos"])}";
            break;
        case "Scripts":
            r["DescripcionSist"] = Texto(Tabla("Aplicativos").FirstOrDefault(a => Entero(a["IdAplicativo"]) == Entero(r["Sistema"]))?["DescripcionSist"]);
            string[] tipos = { "", "Versionado", "Próximos", "Nivelacion", "Sistema", "Interno", "Modelos" };
            int tipo = Entero(r["TipoScripts"]);
            r["DescripcionTipo"] = tipo > 0 && tipo < tipos.Length ? tipos[tipo] : "";
            break;
    }
    return r;
}

List<JsonNode> Listar(string tabla, Func<JsonNode, bool> filtro = null) =>
    Tabla(tabla).Where(filtro ?? (_ => true)).Select(r => ConNombres(tabla, r)).ToList();

// Activos sigue a Enumeraciones.SiNoTodos: 0 todos, 1 activos, 2 inactivos.
Func<JsonNode, bool> PorEstado(int activos) => r => activos == 0 || Activo(r) == (activos == 1);

// Inserta cuando el id es 0 (asignando el siguiente) o reemplaza el registro con ese id.
void Upsert(string tabla, string clave, JsonObject registro, Action<JsonObject, JsonNode> alActualizar = null)
{
    JsonArray lista = Tabla(tabla);
    int id = Entero(registro[clave]);
    JsonNode actual = lista.FirstOrDefault(r => Entero(r[clave]) == id);
    if (id == 0 || actual == null)
    {
        registro[clave] = lista.Select(r => Entero(r[clave])).DefaultIfEmpty(0).Max() + 1;
        lista.Add(registro);
    }
    else
    {
        alActualizar?.Invoke(registro, actual);
        lista[lista.IndexOf(actual)] = registro;
    }
}

async Task<JsonObject> Cuerpo(HttpRequest req) => (await JsonNode.ParseAsync(req.Body)).AsObject();

JsonObject SinJoins(JsonObject r, params string[] campos)
{
    r.Remove("NombreTabla");
    foreach (string c in campos) r.Remove(c);
    return r;
}

IResult Eliminar(string tabla, Func<JsonNode, bool> filtro, string mensaje)
{
    lock (bloqueo)
    {
        JsonNode r = Tabla(tabla).FirstOrDefault(filtro);
        if (r == null) return Rechazo(mensaje);
        Tabla(tabla).Remove(r);
        Grabar();
    }
    return Results.Ok();
}

#endregion

// Todo pedido, salvo los de Autenticacion, lleva un token emitido por GetToken.
app.Use(async (ctx, siguiente) =>
{
    // Sin conexiones persistentes: un cliente no queda atado a una conexión de un servidor ya detenido.
    ctx.Response.Headers.Connection = "close";
    string ruta = ctx.Request.Path.Value ?? "";
    string auth = ctx.Request.Headers.Authorization.ToString();
    if (!ruta.Contains("/Autenticacion/", StringComparison.OrdinalIgnoreCase)
        && !(auth.StartsWith("Bearer ") && TokenValido(auth.Substring(7))))
    {
        ctx.Response.StatusCode = 401;
        await ctx.Response.WriteAsJsonAsync(new { status = 401, mensaje = "Token inválido o ausente", response = (object)null });
        return;
    }
    await siguiente(ctx);
});

#region Autenticacion

app.MapPost("/Autenticacion/GetConfig", () => Results.Json(new { Version = $"{cfg["VersionApi"]}&{cfg["VersionApp"]}" }));

app.MapPost("/Autenticacion/GetToken", async (HttpRequest req) =>
{
    JsonObject cred = await Cuerpo(req);
    JsonNode usuario = Tabla("Usuarios").FirstOrDefault(u =>
        string.Equals(Texto(u["CodigoUsuario"]), Texto(cred["user"]), StringComparison.OrdinalIgnoreCase));
    if (usuario == null || !Activo(usuario) || usuario["Clave"] == null || Texto(usuario["Clave"]) != Texto(cred["pass"]))
        return Results.Text("Usuario o clave incorrectos", statusCode: 401);
    string usuarioToken = Texto(usuario["CodigoUsuario"]) + "-" + DateTime.UtcNow.Ticks;
    return Results.Json(new { Token = usuarioToken + "." + Firmar(usuarioToken) });
});

#endregion

#region Usuarios, Perfiles, Aplicativos y Conexiones

app.MapGet("/Usuarios/GetAll", () => Envoltura(Listar("Usuarios")));
app.MapGet("/Usuarios/GetTodos", (int Activos) => Envoltura(Listar("Usuarios", PorEstado(Activos))));
app.MapGet("/Usuarios/GetUsuario", (int IdUsuario, string CodigoUsuario) =>
{
    var r = Listar("Usuarios", u => IdUsuario > 0 ? Entero(u["IdUsuario"]) == IdUsuario
        : string.Equals(Texto(u["CodigoUsuario"]), CodigoUsuario, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
    return r == null ? NoEncontrado("Usuario no encontrado") : Envoltura(r);
});
app.MapPut("/Usuarios/Guardar", async (HttpRequest req) =>
{
    JsonObject u = SinJoins(await Cuerpo(req), "DescripPerfil");
    lock (bloqueo)
    {
        int id = Entero(u["IdUsuario"]);
        if (Tabla("Usuarios").Any(x => Entero(x["IdUsuario"]) != id
            && string.Equals(Texto(x["CodigoUsuario"]), Texto(u["CodigoUsuario"]), StringComparison.OrdinalIgnoreCase)))
            return Rechazo($"El Código de Usuario {Texto(u["CodigoUsuario"])} ya existe");
        // La clave sólo cambia por ActualizaClave; un usuario nuevo recibe la clave inicial.
        u["Clave"] = cfg["ClaveInicial"];
        u["FechaClave"] = null;
        Upsert("Usuarios", "IdUsuario", u, (nuevo, actual) =>
        {
            nuevo["Clave"] = actual["Clave"]?.DeepClone();
            nuevo["FechaClave"] = actual["FechaClave"]?.DeepClone();
        });
        Grabar();
    }
    return Results.Ok();
});
app.MapPut("/Usuarios/ActualizaClave", async (HttpRequest req) =>
{
    JsonObject u = await Cuerpo(req);
    lock (bloqueo)
    {
        JsonNode actual = Tabla("Usuarios").FirstOrDefault(x => Entero(x["IdUsuario"]) == Entero(u["IdUsuario"]));
        if (actual == null) return Rechazo("Usuario no encontrado");
        actual["Clave"] = u["Clave"]?.DeepClone();
        actual["FechaClave"] = u["FechaClave"]?.DeepClone();
        Grabar();
    }
    return Results.Ok();
});
app.MapDelete("/Usuarios/Eliminar", (int IdUsuario) =>
    Eliminar("Usuarios", u => Entero(u["IdUsuario"]) == IdUsuario, "Usuario no encontrado"));
app.MapGet("/Usuarios/ExistePerfilUsuario", (int Perfil) =>
    Existe(Tabla("Usuarios").Any(u => Entero(u["IdPerfil"]) == Perfil)));

foreach (var (tabla, clave, unico) in new[] { ("Perfiles", "IdPerfil", "GetPerfil"), ("Aplicativos", "IdAplicativo", "GetAplicativo") })
{
    string singular = unico.Substring(3);
    app.MapGet($"/{tabla}/GetAll", () => Envoltura(Listar(tabla)));
    app.MapGet($"/{tabla}/GetTodos", (int Activos) => Envoltura(Listar(tabla, PorEstado(Activos))));
    app.MapGet($"/{tabla}/{unico}", (HttpRequest req) =>
    {
        int id = int.TryParse(req.Query[clave], out int i) ? i : 0;
        string codigo = req.Query[$"Codigo{singular}"];
        var r = Listar(tabla, x => id > 0 ? Entero(x[clave]) == id
            : string.Equals(Texto(x["Codigo"]), codigo, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
        return r == null ? NoEncontrado($"{singular} no encontrado") : Envoltura(r);
    });
    app.MapPut($"/{tabla}/Guardar", async (HttpRequest req) =>
    {
        JsonObject r = SinJoins(await Cuerpo(req));
        if (string.IsNullOrWhiteSpace(Texto(r["Codigo"]))) return Rechazo($"El Codigo del {singular} no puede ser vacio");
        lock (bloqueo)
        {
            if (Tabla(tabla).Any(x => Entero(x[clave]) != Entero(r[clave])
                && string.Equals(Texto(x["Codigo"]), Texto(r["Codigo"]), StringComparison.OrdinalIgnoreCase)))
                return Rechazo($"El Codigo {Texto(r["Codigo"])} ya existe");
            Upsert(tabla, clave, r);
            Grabar();
        }
        return Results.Ok();
    });
    app.MapDelete($"/{tabla}/Eliminar", (HttpRequest req) =>
    {
        int id = int.TryParse(req.Query[clave], out int i) ? i : 0;
        return Eliminar(tabla, x => Entero(x[clave]) == id, $"{singular} no encontrado");
    });
}

app.MapGet("/Conexiones/GetAll", () => Envoltura(Listar("Conexiones")));
app.MapGet("/Conexiones/GetTodos", (int Activos) => Envoltura(Listar("Conexiones", PorEstado(Activos))));
app.MapGet("/Conexiones/GetConexion", (int IdConexion) =>
{
    var r = Listar("Conexiones", c => Entero(c["IdConexion"]) == IdConexion).FirstOrDefault();
    return r == null ? NoEncontrado("Conexión no encontrada") : Envoltura(r);
});
// Las públicas de todos y las privadas del usuario.
app.MapGet("/Conexiones/GetConexionUsuarios", (int IdUsuario) =>
    Envoltura(Listar("Conexiones", c => Entero(c["TipoConexion"]) == 0 || Entero(c["IdUsuario"]) == IdUsuario)));
app.MapPut("/Conexiones/Guardar", async (HttpRequest req) =>
{
    JsonObject c = SinJoins(await Cuerpo(req), "NombreAutentica", "NombreTipoConex", "NombresUsuarios");
    if (string.IsNullOrWhiteSpace(Texto(c["Descripcion"]))) return Rechazo("La Descripción de la Conexión no puede ser vacia");
    if (string.IsNullOrWhiteSpace(Texto(c["Servidor"]))) return Rechazo("El Servidor de la Conexión no puede ser vacio");
    lock (bloqueo)
    {
        Upsert("Conexiones", "IdConexion", c);
        Grabar();
    }
    return Results.Ok();
});
app.MapDelete("/Conexiones/Eliminar", (int IdConexion) =>
    Eliminar("Conexiones", c => Entero(c["IdConexion"]) == IdConexion, "Conexión no encontrada"));

#endregion

#region Parametros

app.MapGet("/Parametros/GetParametros", (int IdUsuario) =>
    Envoltura(Listar("Parametros", p => Entero(p["IdUsuario"]) == IdUsuario)));
app.MapPut("/Parametros/Guardar", async (HttpRequest req) =>
{
    JsonObject p = SinJoins(await Cuerpo(req));
    if (Texto(p["IdParametro"]) == "") return Rechazo("El Parámetro no tiene identificador.");
    lock (bloqueo)
    {
        JsonArray lista = Tabla("Parametros");
        JsonNode actual = lista.FirstOrDefault(x => Texto(x["IdParametro"]) == Texto(p["IdParametro"]) && Entero(x["IdUsuario"]) == Entero(p["IdUsuario"]));
        if (actual != null) lista.Remove(actual);
        lista.Add(p);
        Grabar();
    }
    return Results.Ok();
});

#endregion

#region Scripts

// Un script se identifica por (Sistema, Version, TipoScripts).
Func<JsonNode, bool> MismoScript(int sistema, string version, int tipo) =>
    s => Entero(s["Sistema"]) == sistema && Texto(s["Version"]) == version && Entero(s["TipoScripts"]) == tipo;

app.MapGet("/Scripts/GetAll", () => Envoltura(Listar("Scripts")));
app.MapGet("/Scripts/GetScript", (string Sistema, string Version) =>
{
    var r = Listar("Scripts", s => Texto(s["Sistema"]) == Sistema && Texto(s["Version"]) == Version).FirstOrDefault();
    return r == null ? NoEncontrado("Script no encontrado") : Envoltura(r);
});
app.MapGet("/Scripts/GetTodos", (string VersionD, string VersionH, string Tipo, string FechaD, string FechaH) =>
{
    // Las fechas llegan con el formato de la cultura del cliente: se prueban día primero y mes primero.
    DateTime? Fecha(string t) =>
        DateTime.TryParse(t, new CultureInfo("es-AR"), DateTimeStyles.None, out DateTime f)
        || DateTime.TryParse(t, CultureInfo.InvariantCulture, DateTimeStyles.None, out f) ? f : null;
    DateTime? desde = Fecha(FechaD), hasta = Fecha(FechaH);
    return Envoltura(Listar("Scripts", s =>
        (string.IsNullOrEmpty(VersionD) || string.CompareOrdinal(Texto(s["Version"]), VersionD) >= 0)
        && (string.IsNullOrEmpty(VersionH) || string.CompareOrdinal(Texto(s["Version"]), VersionH) <= 0)
        && (string.IsNullOrEmpty(Tipo) || Texto(s["TipoScripts"]) == Tipo)
        && (desde == null || s["Fecha"].GetValue<DateTime>() >= desde)
        && (hasta == null || s["Fecha"].GetValue<DateTime>() <= hasta)));
});
app.MapPut("/Scripts/Guardar", async (HttpRequest req) =>
{
    JsonObject s = SinJoins(await Cuerpo(req), "DescripcionSist", "DescripcionTipo", "Marca", "Ver", "Error");
    // El cliente guarda los saltos de línea como "#/": se devuelven a CRLF.
    s["ScriptVersion"] = Texto(s["ScriptVersion"]).Replace("#/", "\r\n");
    lock (bloqueo)
    {
        JsonArray lista = Tabla("Scripts");
        JsonNode actual = lista.FirstOrDefault(MismoScript(Entero(s["Sistema"]), Texto(s["Version"]), Entero(s["TipoScripts"])));
        if (actual != null) lista[lista.IndexOf(actual)] = s; else lista.Add(s);
        Grabar();
    }
    return Results.Ok();
});
app.MapDelete("/Scripts/Eliminar", (int Sistema, string Version, int Tipo) =>
    Eliminar("Scripts", MismoScript(Sistema, Version, Tipo), "Script no encontrado"));
app.MapGet("/Scripts/ExisteAplicativoScript", (int Aplicativo) =>
    Existe(Tabla("Scripts").Any(s => Entero(s["Sistema"]) == Aplicativo)));

#endregion

app.Run();
