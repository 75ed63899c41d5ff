/*
 * Imports a plain blue 120 × 80 JPG and checks that it is drawn at the top left. It also checks
 * that the ruler scales by the DPI typed in.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Xunit;

namespace egraphing.Tests
{
    public class ImportarTests
    {
        [Fact]
        public void ImportarDibujaElJPGYLaReglaUsaSusDPI()
        {
            string jpg = Datos.Nuevo(".jpg");
            using (Bitmap b = new Bitmap(120, 80))
            {
                using (Graphics g = Graphics.FromImage(b))
                    g.Clear(Color.Blue);
                b.Save(jpg, ImageFormat.Jpeg);
            }
            using (Ventana v = new Ventana())
            {
                // Un DPI que no es positivo se rechaza y el diálogo sigue abierto.
                v.DPIs.Enqueue("0");
                // The first answer is refused, so the dialog reads this second one.
                v.DPIs.Enqueue("150");
                v.Archivos.Enqueue(jpg);
                v.Llamar("tsImportar_Click", null, null);
                Assert.Contains("Ingrese un número positivo de DPI", v.Mensajes);
                Assert.Equal(150f, (float)v["DPIImportacionJPEG"]);
                Assert.Equal("De Imagen ", v.Control<TextBox>("Nomb").Text);
                Bitmap lienzo = v.Lienzo();
                v.Control<TabControl>("tc").SelectedIndex = 3;
                // More than 9000 of the 9600 pixels must be blue, leaving room for JPEG
                // compression to shift some.
                Assert.True(Ventana.Contar(lienzo, Ventana.Azul, new Rectangle(0, 0, 120, 80)) > 9000);
                // The expected value is divided in float and then widened, so the stored double
                // must equal that float quotient exactly: 2.54 over 150 pixels.
                Assert.Equal(2.54f / 150f, (double)v["aMmJpg"]);
                v.Llamar("Regla_Click", null, null);
                // A 100 px drag to the right draws the ruler in green.
                v.Mouse("MouseDown", 150, 100);
                v.Mouse("MouseUp", 250, 100);
                Assert.True(Ventana.Contar(lienzo, Ventana.Verde) > 0);
            }
        }
    }
}
