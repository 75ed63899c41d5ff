using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace egraphing.Tests
{
    public class ZoomTests
    {
        [Fact]
        public void ElZoomAgrandaLaSeleccionYVuelveAlTrazoCompleto()
        {
            using (Ventana v = new Ventana())
            {
                v.Archivos.Enqueue(Datos.Trazo());
                v.Llamar("tsAbrir_Click", null, null);
                v.Control<TabControl>("tc").SelectedIndex = 3;
                Panel panRep = v.Control<Panel>("panRep");
                MethodInfo getXY = typeof(egraphing).GetMethod("getXY", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(int) }, null);
                PointF p3 = (PointF)getXY.Invoke(v.Form, new object[] { 3 });
                PointF p4 = (PointF)getXY.Invoke(v.Form, new object[] { 4 });
                // Una caja desde la esquina que toma los paquetes 0 a 3.
                int x = (int)((p3.X + p4.X) / 2), y = (int)(p3.Y * 2) + 7;
                v.Llamar("Zoom_Click", null, null);
                v.Llamar("Pb_MouseDown", panRep, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                v.Llamar("Pb_MouseMove", panRep, new MouseEventArgs(MouseButtons.Left, 0, x / 2, y / 2, 0));
                v.Llamar("Pb_MouseUp", panRep, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
                Assert.Equal(Math.Min((float)panRep.Width / x, (float)panRep.Height / y), (float)v["zoomFactor"]);
                Assert.Equal(new[] { "0-2:0", "2-3:550" }, GrabarTests.Fases(v));
                v.Llamar("Zoom_Click", null, null);
                Assert.Equal(new[] { "0-2:0", "2-4:550", "4-6:0", "6-7:700" }, GrabarTests.Fases(v));
            }
        }
    }
}
