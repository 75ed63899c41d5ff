using System.IO;
using System.Linq;

namespace egraphing.Tests
{
    /// <summary>
    /// Grabaciones pequeñas escritas por las pruebas: X;Y;Press;Hora, la hora en ticks.
    /// </summary>
    public static class Datos
    {
        public const string Encabezado = "Ana Paz - Escuela 3 - 10/01/2010 - 20/03/2000 - 0 - caso de prueba";

        // Una ruta nueva en la carpeta temporal.
        public static string Nuevo(string extension)
        {
            return Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + extension);
        }

        public static string Archivo(string extension, params string[] lineas)
        {
            string ruta = Nuevo(extension);
            File.WriteAllLines(ruta, lineas);
            return ruta;
        }

        // Un paquete cada 0,1 s.
        public static string Grabacion(params int[][] paquetes)
        {
            return Archivo(".EG2", new[] { Encabezado }.Concat(paquetes.Select((p, i) => p[0] + ";" + p[1] + ";" + p[2] + ";" + i * 1000000)).ToArray());
        }

        // Aéreo, físico (500 y 600), aéreo y físico (700): cada paquete 1000 unidades a la
        // derecha del anterior.
        public static string Trazo()
        {
            int[] presiones = { 0, 0, 500, 600, 0, 0, 700, 700 };
            return Grabacion(presiones.Select((p, i) => new[] { 1000 + 1000 * i, 1000, p }).ToArray());
        }

        // Un cuadrado de 4000 unidades de lado, todo sobre el papel.
        public static string Cuadro()
        {
            int[][] esquinas = { new[] { 2000, 2000 }, new[] { 6000, 2000 }, new[] { 6000, 6000 }, new[] { 2000, 6000 }, new[] { 2000, 2000 } };
            return Grabacion(esquinas.Select(e => new[] { e[0], e[1], 500 }).ToArray());
        }
    }
}
