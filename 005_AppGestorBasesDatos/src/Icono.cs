using CapaEntidades;

namespace App_GestorBasesDatos
{
    /// <summary>
    /// Logos de los diálogos de detalle según la operación (índices de Enumeraciones.Formularios).
    /// </summary>
    public static class Icono
    {
        public const int Agregar = (int)Enumeraciones.Formularios._Altas;
        public const int Modificar = (int)Enumeraciones.Formularios._Modif;
        public const int Duplicar = (int)Enumeraciones.Formularios._Copia;
    }
}
