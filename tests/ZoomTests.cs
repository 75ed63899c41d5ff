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
            using (Ventana v = new Ventana().Abrir(Datos.Trazo()))
            {
                v.Control<TabControl>("tc").SelectedIndex = 3;
                Panel panRep = v.Control<Panel>("panRep");
                PointF p3 = v.Punto(3), p4 = v.Punto(4);
                // Una caja desde la esquina que toma los paquetes 0 a 3.
                int x = (int)((p3.X + p4.X) / 2), y = (int)(p3.Y * 2) + 7;
                v.Llamar("Zoom_Click", null, null);
                v.Mouse("MouseDown", 0, 0);
                v.Mouse("MouseMove", x / 2, y / 2);
                v.Mouse("MouseUp", x, y);
                Assert.Equal(Math.Min((float)panRep.Width / x, (float)panRep.Height / y), (float)v["zoomFactor"]);
                Assert.Equal(new[] { "0-2:0", "2-3:550" }, v.Fases());
                v.Llamar("Zoom_Click", null, null);
                Assert.Equal(new[] { "0-2:0", "2-4:550", "4-6:0", "6-7:700" }, v.Fases());
            }
        }
    }
}
