/*
 * Opens Datos.Trazo and checks the phase totals in both summary labels and in infoTrazos. It then
 * switches to an absolute speed limit and reloads.
 */
using System.Windows.Forms;
using Xunit;

namespace egraphing.Tests
{
    public class AnalisisTests
    {
        [Fact]
        public void ElAnalisisResumeLasFasesYRecargarUsaLaVelocidadAbsoluta()
        {
            using (Ventana v = new Ventana().Abrir(Datos.Trazo()))
            {
                // Físicas: 200 y 100 ms, presiones 550 y 700; aéreas: sólo la del medio.
                Assert.Contains("Tiempo: 0.30", v.Control<Label>("lvFis").Text);
                Assert.Contains("Pres.Prom.: " + 625.0.ToString("0.00"), v.Control<Label>("lvFis").Text);
                Assert.Contains("Tiempo: 0.20", v.Control<Label>("lvAer").Text);
                InformacionTrazo info = (InformacionTrazo)v["infoTrazos"];
                // The order is physical and in-air time in ms, physical mean pressure, then
                // physical and in-air phase counts. The leading in-air phase is not counted.
                Assert.Equal(new double[] { 300, 200, 625, 2, 1 }, new[] { info.tpoTrazoFisico, info.tpoTrazoAereo, info.presTrazoFisico, info.fasesFisicas, info.fasesAereas });
                // Un tramo de 2000 unidades mide el doble que uno de 1000.
                Assert.Equal(info.longTrazoFisico, 3 * info.longTrazoAereo / 2, 3);

                v.Control<CheckBox>("check_absoluto").Checked = true;
                v.Control<TextBox>("txt_max_absoluto").Text = "12";
                v.Llamar("BotRecargar_Click", null, null);
                // cm/s a cm por tick.
                Assert.Equal(12f / 10000000, (float)v["vMax"]);
                // Reloading keeps all four phases.
                Assert.Equal(4, v.Control<ListView>("lv").Items.Count);
            }
        }
    }
}
