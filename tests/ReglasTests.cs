/*
 * Tests that drive the main window through Ventana: it opens recordings written by Datos, calls
 * private handlers by name, reads and sets fields by name, and collects the message boxes shown.
 * Each test checks what the user sees. One window is reused within a test, so a later Abrir
 * replaces the recording in that same window.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace egraphing.Tests
{
    public class ReglasTests
    {
        static int[][] Paquetes(params int[] presiones)
        {
            // Packet i sits at x = 1000 + 1000·i, y = 1000, with the given pressure, so
            // Paquetes(0, 5) gives {1000,1000,0} and {2000,1000,5}: consecutive packets are 1000
            // units apart.
            return presiones.Select((p, i) => new[] { 1000 + 1000 * i, 1000, p }).ToArray();
        }

        [Fact]
        public void UnaFaseEmpiezaDondeLaPresionCruzaCero()
        {
            // El aéreo final se descarta; el último paquete solo es una fase con I1 == I2.
            using (Ventana v = new Ventana().Abrir(Datos.Grabacion(Paquetes(0, 0, 5, 6, 0, 7, 0))))
            {
                Assert.Equal(new[] { "0-2:0", "2-4:5", "4-5:0", "5-5:7" }, v.Fases());
                InformacionTrazo info = (InformacionTrazo)v["infoTrazos"];
                // La fase aérea inicial no entra en los totales.
                Assert.Equal(new double[] { 2, 1 }, new[] { info.fasesFisicas, info.fasesAereas });
                v.Abrir(Datos.Grabacion(Paquetes(5, 0, 6)));
                // The totals stay 2 and 1 because this recording starts on the paper: 0-1 and 2-2
                // are physical and 1-2 is aerial, so no phase is left out.
                Assert.Equal(new[] { "0-1:5", "1-2:0", "2-2:6" }, v.Fases());
                Assert.Equal(new double[] { 2, 1 }, new[] { info.fasesFisicas, info.fasesAereas });
            }
        }

        [Fact]
        public void LosTiemposVanDeTicksAMilisegundosYLaVelocidadEnCmPorSegundo()
        {
            using (Ventana v = new Ventana().Abrir(Datos.Trazo()))
            {
                foreach (ListViewItem fase in v.Control<ListView>("lv").Items)
                {
                    double hilo = double.Parse(fase.SubItems[3].Text), tiempo = double.Parse(fase.SubItems[4].Text);
                    // 1000000 ticks por paquete: 0,1 s.
                    Assert.Equal((int.Parse(fase.SubItems[2].Text) - int.Parse(fase.SubItems[1].Text)) * 0.1, tiempo, 3);
                    // The speed column must equal the length column over the time column, to one
                    // decimal.
                    Assert.Equal(hilo / tiempo, double.Parse(fase.SubItems[5].Text), 1);
                }
            }
        }

        [Fact]
        public void LaPresionYElGrosorSegunLaEscalaDeLaTableta()
        {
            using (Ventana v = new Ventana())
            {
                // Tinta: escala 1024, la presión no cambia y el grosor va de 1 a 4.
                Assert.Equal(300, v.Llamar("getPress", 300));
                // The pressures come in pairs just below and at 250 and 750, so each step to a new
                // width is checked at its edge.
                Assert.Equal(new float[] { 1, 2, 3, 4 }, new[] { 249, 250, 749, 750 }.Select(p => (float)v.Llamar("getGrosorLapizPuntoPunto", p, 1024f)));
                // STU que no es 430: escala 512, la presión se lleva a 1024.
                v["tipoTablet"] = v["WACOM"];
                v["modelo"] = "STU-520";
                // A non-430 STU reports on a 512 scale, so 300 is doubled to 600.
                Assert.Equal(600, v.Llamar("getPress", 300));
                Assert.Equal(1.25f, v.Llamar("getGrosorLapizPuntoPunto", 512, 512f));
                v["modelo"] = "STU-430";
                // Changing only the model back to STU-430 is enough to stop the doubling.
                Assert.Equal(300, v.Llamar("getPress", 300));
            }
        }

        [Fact]
        public void LosErroresDelUsuarioSoloMuestranSuMensaje()
        {
            using (Ventana v = new Ventana())
            {
                // Una grabación con solo movimientos en el aire no deja datos.
                v.Llamar("tsGrabar_Click", null, null);
                v.Bombear(300);
                // Moves with no button down send only in-air points, so stopping leaves nothing
                // recorded.
                for (int i = 0; i < 3; i++)
                    v.Mover(v.Control<Panel>("panEsc"), MouseButtons.None, 100 + 50 * i, 100);
                v.Llamar("tsStop_Click", null, null);
                Assert.Contains("No se Entraron Datos", v.Mensajes);

                // Un encabezado vacío deja los datos del caso en blanco y la fecha de hoy.
                v.Abrir(Datos.Archivo(".EG2", "", "1000;1000;0;0", "2000;1000;500;1000000", "3000;1000;500;2000000"));
                Assert.Equal("", v.Control<TextBox>("Nomb").Text);
                Assert.Equal(DateTime.Now.ToString("dd/MM/yyyy"), v.Control<TextBox>("Fech").Text);
                Assert.Equal("0", v.Control<TextBox>("Edad").Text);

                // 31 February does not exist, so the age check must refuse it and leave the age at
                // 0.
                v.Control<TextBox>("Fnac").Text = "31/02/2000";
                v.Llamar("Calculo_Edad", null, null);
                Assert.Contains("Fecha de Nacimiento Inválida", v.Mensajes);
                Assert.Equal("0", v.Control<TextBox>("Edad").Text);

                // Un máximo ilegible destilda su casilla, en el análisis y en los gráficos.
                v.Control<CheckBox>("check_absoluto").Checked = true;
                v.Control<TextBox>("txt_max_absoluto").Text = "x";
                v.Llamar("BotRecargar_Click", null, null);
                Assert.Contains("No se pudo tomar el valor de máxima velocidad, se trabajará con los estándar", v.Mensajes);
                Assert.False(v.Control<CheckBox>("check_absoluto").Checked);
                v.Control<CheckBox>("check_val_absoluto_grafico").Checked = true;
                v.Control<TextBox>("txt_pres_max_grafico").Text = "x";
                // The PresProm button is passed as the sender, which is how GraBarras_Click gets
                // called for the pressure chart.
                v.Llamar("GraBarras_Click", v.Control<Button>("PresProm"), null);
                Assert.Contains("No se pudo tomar el valor de máxima presión, se trabajará con los estándar", v.Mensajes);
                Assert.False(v.Control<CheckBox>("check_val_absoluto_grafico").Checked);
            }
        }
    }
}
