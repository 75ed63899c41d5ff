using System.IO;

namespace egraphing.Tests
{
    /// <summary>
    /// Grabaciones pequeñas escritas por las pruebas: X;Y;Press;Hora, la hora en ticks.
    /// </summary>
    public static class Datos
    {
        public static string Archivo(string extension, params string[] lineas)
        {
            string ruta = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + extension);
            File.WriteAllLines(ruta, lineas);
            return ruta;
        }

        // Aéreo, físico (500 y 600), aéreo y físico (700): cada paquete 1000 unidades a la
        // derecha y 0,1 s después del anterior.
        public static string Trazo()
        {
            return Archivo(".EG2", "Ana Paz - Escuela 3 - 10/01/2010 - 20/03/2000 - 0 - caso de prueba",
                "1000;1000;0;0", "2000;1000;0;1000000", "3000;1000;500;2000000", "4000;1000;600;3000000",
                "5000;1000;0;4000000", "6000;1000;0;5000000", "7000;1000;700;6000000", "8000;1000;700;7000000");
        }
    }
}
