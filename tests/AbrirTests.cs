/*
 * Opens the Datos.Trazo recording and checks that it fills the case fields, the four phase rows
 * and the two summary labels.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace egraphing.Tests
{
    public class AbrirTests
    {
        [Fact]
        public void AbrirLlenaElCasoYLasFases()
        {
            using (Ventana v = new Ventana().Abrir(Datos.Trazo()))
            {
                Assert.Equal("Ana Paz", v.Control<TextBox>("Nomb").Text);
                Assert.Equal("Escuela 3", v.Control<TextBox>("HiCl").Text);
                // The file header stores the age as 0, so this age must be worked out from the two
                // dates.
                Assert.Equal("9a 9m 21d", v.Control<TextBox>("Edad").Text);
                Assert.Equal("caso de prueba", v.Control<TextBox>("Caso").Text);
                // Rows alternate in-air and on-paper phases, each numbered within its kind, with
                // start packet, end packet and mean pressure: packets 2 and 3 at 500 and 600 give
                // 550.
                Assert.Equal(new[] { "1 0 2 0", "1 2 4 550", "2 4 6 0", "2 6 7 700" },
                    v.Control<ListView>("lv").Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + " " + i.SubItems[1].Text + " " + i.SubItems[2].Text + " " + i.SubItems[6].Text));
                Assert.StartsWith("Trazos Fisicos", v.Control<Label>("lvFis").Text);
                Assert.StartsWith("Trazos Aereos", v.Control<Label>("lvAer").Text);
            }
        }
    }
}
