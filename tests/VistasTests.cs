/*
 * Checks the views and selections on a loaded trace. Each view handler draws into a fresh Lienzo
 * bitmap, and blue and red pixel counts show what was drawn: by these assertions, blue is the
 * physical trace and red the airborne one. Clicks on the curve panel Gr and phase-row selection
 * are checked the same way.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace egraphing.Tests
{
    public class VistasTests
    {
        [Fact]
        public void LasVistasMuestranSoloLoFisicoOSoloLoAereo()
        {
            using (Ventana v = new Ventana().Abrir(Datos.Trazo()))
            {
                // Each call gets its own bitmap, so a view's pixels are counted without those of
                // earlier views.
                Func<string, Bitmap> vista = metodo =>
                {
                    Bitmap b = v.Lienzo();
                    v.Llamar(metodo, null, null);
                    // Cada vista recorre todos los paquetes.
                    Assert.Equal("7", v.Control<Label>("Orden").Text);
                    return b;
                };
                Bitmap fisico = vista("ts_soloFisico_Click");
                Assert.True(Ventana.Contar(fisico, Ventana.Azul) > 0);
                Assert.Equal(0, Ventana.Contar(fisico, Ventana.Rojo));
                Bitmap aereo = vista("ts_soloAereo_Click");
                Assert.Equal(0, Ventana.Contar(aereo, Ventana.Azul));
                Assert.True(Ventana.Contar(aereo, Ventana.Rojo) > 0);
                Bitmap puntos = vista("ts_AereoPuntos_Click");
                Assert.True(Ventana.Contar(puntos, Ventana.Azul) > 0);
                Assert.True(Ventana.Contar(puntos, Ventana.Rojo) > 0);
            }
        }

        [Fact]
        public void ElClicEnLasCurvasMarcaElPaqueteDeEseMomento()
        {
            using (Ventana v = new Ventana().Abrir(Datos.Trazo()))
            {
                Bitmap b = v.Lienzo();
                Panel gr = v.Control<Panel>("Gr");
                // El paquete 3 está a los 0,3 s de 0,7.
                v.Llamar("Gr_MouseClick", gr, new MouseEventArgs(MouseButtons.Left, 1, (int)Math.Round(gr.Width * 3 / 7.0), 5, 0));
                Point p = Point.Round(v.Punto(3));
                // Reads one pixel just below-left of packet 3's drawn position, where the
                // DarkOrange mark is expected.
                Color c = b.GetPixel(p.X - 1, p.Y + 3);
                Assert.Equal(Color.DarkOrange.ToArgb(), c.ToArgb());
            }
        }

        [Fact]
        public void ElegirUnaFaseResaltaSusPaquetes()
        {
            using (Ventana v = new Ventana().Abrir(Datos.Trazo()))
            {
                v.Control<TabControl>("tc").SelectedIndex = 1;
                ListView lv = v.Control<ListView>("lv");
                Bitmap fisica = v.Lienzo();
                // No handler is called here: setting Selected is expected to trigger the drawing
                // by itself.
                lv.Items[1].Selected = true;
                Assert.True(Ventana.Contar(fisica, Ventana.Azul) > 0);
                Assert.Equal(0, Ventana.Contar(fisica, Ventana.Rojo));
                // Row 1 is deselected first so only row 2 drives the next drawing.
                lv.Items[1].Selected = false;
                Bitmap aerea = v.Lienzo();
                lv.Items[2].Selected = true;
                Assert.Equal(0, Ventana.Contar(aerea, Ventana.Azul));
                Assert.True(Ventana.Contar(aerea, Ventana.Rojo) > 0);
            }
        }
    }
}
