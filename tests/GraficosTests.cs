/*
 * Draws the bar and pie charts from Datos.Trazo and Datos.Cuadro and checks them by counting
 * pixels of each colour in the drawing. A colour counts as drawn when more than 100 pixels match
 * it. This lets each case prove both which bars appear and which do not.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace egraphing.Tests
{
    public class GraficosTests
    {
        /// <summary>
        /// These are channel thresholds, not exact colours, so any shade within the range matches.
        /// </summary>
        static bool Violeta(Color c) { return c.R > 200 && c.B > 200 && c.G < 160; }
        static bool VerdeOscuro(Color c) { return Ventana.Verde(c) && c.G < 140; }
        static bool VerdeClaro(Color c) { return c.G > 200 && c.R > 100 && c.G > c.R + 50; }

        // Colores de las barras de fases físicas y aéreas de cada botón; null: ninguna barra.
        [Theory]
        [InlineData("LarFases", "Azul", "Rojo")]
        [InlineData("button4", "Azul", null)]
        [InlineData("button5", null, "Rojo")]
        [InlineData("PresProm", "Violeta", null)]
        [InlineData("button8", "VerdeOscuro", "VerdeClaro")]
        [InlineData("button7", "VerdeOscuro", null)]
        [InlineData("button6", null, "VerdeClaro")]
        public void LasBarrasMuestranLasFasesDeCadaGrafico(string boton, string fisica, string aerea)
        {
            // Parallel to nombres: colores[i] is the test for the colour named nombres[i].
            Func<Color, bool>[] colores = { Ventana.Azul, Ventana.Rojo, Violeta, VerdeOscuro, VerdeClaro };
            string[] nombres = { "Azul", "Rojo", "Violeta", "VerdeOscuro", "VerdeClaro" };
            using (Ventana v = new Ventana().Abrir(Datos.Trazo()))
            {
                v.Control<TabControl>("tc").SelectedIndex = 4;
                // The bitmap is taken before the click and counted after it, so the drawing lands
                // in it.
                Bitmap b = v.Lienzo();
                v.Llamar("GraBarras_Click", v.Control<Button>(boton), null);
                for (int i = 0; i < nombres.Length; i++)
                    Assert.Equal(nombres[i] == fisica || nombres[i] == aerea, Ventana.Contar(b, colores[i]) > 100);
            }
        }

        [Fact]
        public void UnTrazoDeUnaSolaFaseTieneSuBarra()
        {
            // Cuadro has five packets, all at pressure 500, so the recording is a single on-paper
            // phase.
            using (Ventana v = new Ventana().Abrir(Datos.Cuadro()))
            {
                Bitmap b = v.Lienzo();
                v.Llamar("GraBarras_Click", v.Control<Button>("LarFases"), null);
                Assert.True(Ventana.Contar(b, Ventana.Azul) > 100);
            }
        }

        [Fact]
        public void LaTortaDejaFueraLaFaseAereaInicial()
        {
            using (Ventana v = new Ventana().Abrir(Datos.Trazo()))
            {
                Bitmap b = v.Lienzo();
                v.Llamar("GraTorta_Click", null, null);
                // Físico 3 tramos, aéreo 2: el inicial no cuenta.
                double azul = Ventana.Contar(b, Ventana.Azul), rojo = Ventana.Contar(b, Ventana.Rojo);
                // Physical segments are two in packets 2 to 4 and one in 6 to 7, while in-air
                // segments are two in 4 to 6. Blue therefore takes 3/5 = 0.6, give or take 0.03.
                Assert.InRange(azul / (azul + rojo), 0.57, 0.63);
            }
        }

        [Fact]
        public void GuardarGraficoEscribeUnJPGDelPanel()
        {
            string archivo = Datos.Nuevo(".jpg");
            using (Ventana v = new Ventana().Abrir(Datos.Trazo()))
            {
                v.Llamar("GraTorta_Click", null, null);
                v.Archivos.Enqueue(archivo);
                v.Llamar("GuardarGraf_Click", null, null);
                Assert.Contains("Imagen Guardada", v.Mensajes);
                using (Image imagen = Image.FromFile(archivo))
                    Assert.Equal(v.Control<Panel>("panRep").Size, imagen.Size);
            }
        }
    }
}
