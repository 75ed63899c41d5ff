using System.IO;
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
            using (Ventana v = new Ventana())
            {
                v.Archivos.Enqueue(Datos.Trazo());
                v.Llamar("tsAbrir_Click", null, null);
                Assert.Equal("Ana Paz", v.Control<TextBox>("Nomb").Text);
                Assert.Equal("Escuela 3", v.Control<TextBox>("HiCl").Text);
                Assert.Equal("9a 9m 21d", v.Control<TextBox>("Edad").Text);
                Assert.Equal("caso de prueba", v.Control<TextBox>("Caso").Text);
                ListView lv = v.Control<ListView>("lv");
                Assert.Equal(new[] { "1 0 2 0", "1 2 4 550", "2 4 6 0", "2 6 7 700" },
                    lv.Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + " " + i.SubItems[1].Text + " " + i.SubItems[2].Text + " " + i.SubItems[6].Text));
                System.Console.WriteLine(string.Join("|", lv.Items.Cast<ListViewItem>().Select(i => string.Join(" ", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)))));
                System.Console.WriteLine(v.Control<Label>("lvFis").Text);
                System.Console.WriteLine(v.Control<Label>("lvAer").Text);
            }
        }
    }
}
