using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace egraphing.Tests
{
    public class ZoomTests
    {
        [Fact]
        public void ElZoomAgrandaLaSeleccionYVuelveAlTrazoCompleto()
        {
            // El paquete 0 es el de arriba a la izquierda: un acercamiento en el aire antes de
            // los trazos, más abajo.
            int[][] paquetes = { new[] { 2000, 3000, 0 }, new[] { 2300, 3000, 0 }, new[] { 3000, 4000, 500 }, new[] { 4000, 4000, 600 },
                new[] { 5000, 5000, 0 }, new[] { 6000, 5000, 0 }, new[] { 7000, 5000, 700 }, new[] { 8000, 5000, 700 } };
            using (Ventana v = new Ventana().Abrir(Datos.Grabacion(paquetes)))
            {
                v.Control<TabControl>("tc").SelectedIndex = 3;
                Panel panRep = v.Control<Panel>("panRep");
                PointF p0 = v.Punto(0), p3 = v.Punto(3), p4 = v.Punto(4);
                // Una caja desde arriba a la izquierda del paquete 0 que toma los paquetes 0 a 3.
                int x0 = (int)p0.X - 3, y0 = (int)p0.Y - 3, x = (int)((p3.X + p4.X) / 2), y = (int)((p3.Y + p4.Y) / 2);
                v.Llamar("Zoom_Click", null, null);
                v.Mouse("MouseDown", x0, y0);
                v.Mouse("MouseMove", (x0 + x) / 2, (y0 + y) / 2);
                v.Mouse("MouseUp", x, y);
                Assert.Equal(Math.Min((float)panRep.Width / (x - x0), (float)panRep.Height / (y - y0)), (float)v["zoomFactor"]);
                Assert.Equal(new[] { "0-2:0", "2-3:550" }, v.Fases());
                v.Llamar("Zoom_Click", null, null);
                Assert.Equal(new[] { "0-2:0", "2-4:550", "4-6:0", "6-7:700" }, v.Fases());
            }
        }
    }
}
