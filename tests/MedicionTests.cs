/*
 * Checks the measurement tools on the analysis tab of a loaded recording. Each test switches to
 * tab 3 and replays mouse gestures on panRep through Ventana.Mouse. It then inspects what was
 * drawn into the Bitmap from Lienzo, or the labels the form updated. Positions come from
 * Ventana.Punto, so the expectations follow the form's own coordinate mapping rather than fixed
 * pixels.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace egraphing.Tests
{
    public class MedicionTests
    {
        /// <summary>
        /// Opens the file through the file dialog and selects the analysis tab; the caller owns and
        /// disposes the returned Ventana.
        /// </summary>
        static Ventana Analisis(string archivo)
        {
            Ventana v = new Ventana().Abrir(archivo);
            v.Control<TabControl>("tc").SelectedIndex = 3;
            return v;
        }

        [Fact]
        public void LaReglaYElAnguloDibujanSuMedida()
        {
            using (Ventana v = Analisis(Datos.Cuadro()))
            {
                // Lienzo is taken before the tool runs, since only drawing done after it lands in
                // the bitmap.
                Bitmap regla = v.Lienzo();
                v.Llamar("Regla_Click", null, null);
                v.Mouse("MouseDown", 20, 150);
                v.Mouse("MouseMove", 60, 150);
                v.Mouse("MouseUp", 120, 150);
                // This is a 10 px strip around y=150 from x=20 to 120; more than 50 green pixels
                // means a line spans most of the drag.
                Assert.True(Ventana.Contar(regla, Ventana.Verde, new Rectangle(20, 145, 100, 10)) > 50);
                Bitmap angulo = v.Lienzo();
                v.Llamar("MedicionEnGrados_Click", null, null);
                v.Mouse("MouseDown", 100, 200);
                v.Mouse("MouseUp", 150, 150);
                // Los ejes por el primer punto y el lado del ángulo, en marrón: cuenta como rojo.
                Assert.True(Ventana.Contar(angulo, Ventana.Rojo, new Rectangle(0, 198, 20, 5)) > 0);
                // The small square around (125,175) sits midway between the clicks at (100,200)
                // and (150,150), where the angle's side passes.
                Assert.True(Ventana.Contar(angulo, Ventana.Rojo, new Rectangle(123, 173, 4, 4)) > 0);
            }
        }

        [Fact]
        public void ElRecorteResaltaLosPaquetesDeLaCaja()
        {
            using (Ventana v = Analisis(Datos.Cuadro()))
            {
                // Una caja sobre la esquina superior izquierda del cuadrado: paquetes 0 y 4.
                Point p = Point.Round(v.Punto(0));
                v.Llamar("Recorte_Click", null, null);
                // The drag runs from 5 px above-left to 5 px below-right of packet 0, which makes
                // a 10 px box.
                v.Mouse("MouseDown", p.X - 5, p.Y - 5);
                v.Mouse("MouseMove", p.X, p.Y);
                v.Mouse("MouseUp", p.X + 5, p.Y + 5);
                Assert.Equal("4", v.Control<Label>("Orden").Text);
            }
        }

        [Theory]
        [InlineData(0, 1 / 3.0, 1 / 4.0, false)]
        [InlineData(1, 1 / 3.0, 1 / 4.0, true)]
        [InlineData(2, 1 / 2.0, 1 / 3.0, true)]
        [InlineData(3, 1 / 4.0, 1 / 3.0, true)]
        [InlineData(4, 1 / 4.0, 1 / 4.0, true)]
        [InlineData(5, 1 / 2.0, 1 / 10.0, true)]
        public void ElAreaDibujaLaCuadriculaDeCadaBoton(int tag, double fx, double fy, bool linea)
        {
            using (Ventana v = Analisis(Datos.Cuadro()))
            {
                // Among the six area buttons, this picks the one whose Tag matches the case, so
                // the test does not depend on which name carries which Tag.
                Button boton = new[] { "Ar", "Areax2", "Areax3", "button3", "button2", "button1" }.Select(n => v.Control<Button>(n)).Single(n => n.Tag.ToString() == tag.ToString());
                Bitmap b = v.Lienzo();
                v.Llamar("Area_Click", boton, null);
                PointF min = v.Punto(0), max = v.Punto(2);
                // p is the fraction fx, fy of the box from packet 0 to packet 2. For tag 2, fx=1/2
                // and fy=1/3 put p at the middle column, one third down. For tag 0, no line is
                // expected there.
                Point p = Point.Round(new PointF(min.X + (max.X - min.X) * (float)fx, min.Y + (max.Y - min.Y) * (float)fy));
                // El contorno va siempre; la línea que toca al botón pasa por p.
                Assert.True(Ventana.Contar(b, Ventana.Rojo, new Rectangle(Point.Round(min), new Size(3, 3))) > 0);
                Assert.Equal(linea, Ventana.Contar(b, Ventana.Rojo, new Rectangle(p.X - 1, p.Y - 1, 3, 3)) > 0);
            }
        }

        [Fact]
        public void LaLineaDeEdadYSuClic()
        {
            using (Ventana v = Analisis(Datos.Cuadro()))
            {
                Bitmap b = v.Lienzo();
                v.Llamar("Wittgenstein_Click", null, null);
                // La base va 10 px debajo del punto más bajo escrito.
                PointF abajo = v.Punto(2);
                Assert.True(Ventana.Contar(b, Ventana.Verde, new Rectangle((int)abajo.X - 20, (int)abajo.Y + 8, 10, 5)) > 0);
                Assert.Equal(8, (int)v["nUtil"]);
                // A click halfway in x between packets 0 and 2, at y=20, must leave a green mark
                // between y=40 and 60 in a fresh bitmap.
                int x = (int)((v.Punto(0).X + abajo.X) / 2);
                Bitmap clic = v.Lienzo();
                v.Llamar("Pb_MouseClick", v.Control<Panel>("panRep"), new MouseEventArgs(MouseButtons.Left, 1, x, 20, 0));
                Assert.True(Ventana.Contar(clic, Ventana.Verde, new Rectangle(x - 1, 40, 3, 20)) > 0);
            }
        }
    }
}
