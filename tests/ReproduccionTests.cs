/*
 * Checks the playback controls. After each one, the current index iPacDat and the Orden, Tiempo
 * and Presion labels are joined into one string and compared. Then playback is paused from a
 * timer, and a slower replay is timed to the end.
 */
using System.Diagnostics;
using System.Windows.Forms;
using Xunit;

namespace egraphing.Tests
{
    public class ReproduccionTests
    {
        /// <summary>
        /// Joins the four values with spaces; empty labels show up as runs of spaces, as after
        /// IrAlComienzo.
        /// </summary>
        static string Etiquetas(Ventana v)
        {
            return v["iPacDat"] + " " + v.Control<Label>("Orden").Text + " " + v.Control<Label>("Tiempo").Text + " " + v.Control<Label>("Presion").Text;
        }

        [Fact]
        public void LosControlesMuevenElPaqueteActualYSusDatos()
        {
            using (Ventana v = new Ventana().Abrir(Datos.Trazo()))
            {
                v.Llamar("ReprInst_Click", null, null);
                Assert.Equal("7 7 1000000 700", Etiquetas(v));
                v.Llamar("IrAlComienzo_Click", null, null);
                Assert.Equal("1   ", Etiquetas(v));
                v.Llamar("PtoxPto_Click", null, null);
                Assert.Equal("2 2 1000000 500", Etiquetas(v));
                v.Llamar("PtoxPto_Click", null, null);
                v.Llamar("Retroceder_Click", null, null);
                Assert.Equal("2 3 1000000 600", Etiquetas(v));

                // Pausa durante la reproducción; Reproducir sigue desde ahí hasta el final.
                Timer pausa = new Timer { Interval = 150 };
                // The pause fires from a WinForms timer, so the exact stop point depends on timing
                // and only its range is asserted.
                pausa.Tick += delegate { pausa.Stop(); v.Llamar("Pausa_Click", null, null); };
                pausa.Start();
                v.Llamar("Reproducir_Click", null, null);
                int desde = (int)v["iPacDat"];
                Assert.InRange(desde, 2, 7);
                // Con la velocidad en 2 cada espera se triplica: 0,21 s por paquete.
                v.Control<TrackBar>("UpDown").Value = 2;
                Stopwatch reloj = Stopwatch.StartNew();
                v.Llamar("Reproducir_Click", v.Control<Button>("Reproducir"), null);
                Assert.Equal("8 7 1000000 700", Etiquetas(v));
                // At 0.21 s per packet, more than 200 ms per packet left from desde to 8 must
                // pass; starting from 5, that is over 600 ms.
                Assert.True(reloj.ElapsedMilliseconds > 200 * (8 - desde));
            }
        }
    }
}
