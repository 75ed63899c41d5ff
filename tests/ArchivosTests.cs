/*
 * Saves, exports to CSV and exports JPGs from a window holding Datos.Trazo, each time writing to
 * the path queued in Archivos. Each test checks the confirmation message and the file written. The
 * saved file is opened again, once as read and once as an STU-520, to show that the phases survive
 * the round trip.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace egraphing.Tests
{
    public class ArchivosTests
    {
        [Fact]
        public void GuardarEscribeLosPaquetesYSeVuelveAAbrir()
        {
            string archivo = Datos.Nuevo(".EG2");
            using (Ventana v = new Ventana().Abrir(Datos.Trazo()))
            {
                v.Archivos.Enqueue(archivo);
                v.Llamar("Guardar_Click", null, null);
                Assert.Contains("Archivo Salvado", v.Mensajes);
                string[] lineas = File.ReadAllLines(archivo);
                // The age field now holds the computed age instead of the 0 that was read in.
                Assert.Equal("Ana Paz - Escuela 3 - 10/01/2010 - 20/03/2000 - 9a 9m 21d - caso de prueba", lineas[0]);
                // The header plus one line for each of the eight packets.
                Assert.Equal(9, lineas.Length);
                Assert.Equal("4000;1000;600;3000000", string.Join(";", lineas[4].Split(';').Take(4)));
                Assert.Equal(5, lineas[4].Split(';').Length);
                string[] fases = v.Fases();
                v.Abrir(archivo);
                Assert.Equal(fases, v.Fases());
                // Una STU de 512 niveles lee la presión guardada en la escala de 1024.
                v["tipoTablet"] = v["WACOM"];
                v["modelo"] = "STU-520";
                v["m_capability"] = new wgssSTU.ICapability();
                // Fases holds bounds and mean pressures, so equality here also means the pressures
                // are read back unchanged.
                v.Abrir(archivo);
                Assert.Equal(fases, v.Fases());
            }
        }

        [Fact]
        public void ExportarExcelEscribeLasFasesYLosResumenes()
        {
            string archivo = Datos.Nuevo(".csv");
            using (Ventana v = new Ventana().Abrir(Datos.Trazo()))
            {
                v.Archivos.Enqueue(archivo);
                v.Llamar("ExportarExcel_Click", null, null);
                Assert.Contains("Exportación Terminada", v.Mensajes);
                string[] filas = v.Control<ListView>("lv").Items.Cast<ListViewItem>()
                    .Select(i => string.Join("; ", new[] { 0, 3, 4, 5, 6 }.Select(c => i.SubItems[c].Text))).ToArray();
                // The expected file is a header with the age before the visit date, the column
                // titles, one row per phase from columns 0, 3, 4, 5 and 6, a blank line, then each
                // line of the two summary labels.
                string[] esperado = new[] { "Ana Paz - Escuela 3 - 9a 9m 21d - 10/01/2010 - caso de prueba", "Nro Fase;Hilo;Tiempo;Velocidad;Presion" }
                    .Concat(filas).Concat(new[] { "" }).Concat((v.Control<Label>("lvFis").Text + "\n" + v.Control<Label>("lvAer").Text).Split('\n')).ToArray();
                Assert.Equal(esperado, File.ReadAllLines(archivo));
                // Row 3 is the second on-paper phase, packets 6 to 7, so its time is 0.1 s, one
                // packet interval. ToString keeps the current culture's decimal separator.
                Assert.StartsWith("2; " + 0.36.ToString("0.00") + "; " + 0.1.ToString("0.00") + "; ", filas[3]);
            }
        }

        /// <summary>
        /// The sender decides what is saved: ExportarJPG saves the report panel and button9 saves
        /// the whole form.
        /// </summary>
        [Theory]
        [InlineData("ExportarJPG", true)]
        [InlineData("button9", false)]
        public void ExportarJPGGuardaElPanelOLaVentana(string boton, bool panel)
        {
            string archivo = Datos.Nuevo(".jpg");
            using (Ventana v = new Ventana().Abrir(Datos.Trazo()))
            {
                v.Archivos.Enqueue(archivo);
                v.Llamar("ExportarJPG_Click", v.Control<Button>(boton), null);
                Assert.Contains("Imagen Guardada", v.Mensajes);
                using (Image imagen = Image.FromFile(archivo))
                {
                    Assert.Equal(System.Drawing.Imaging.ImageFormat.Jpeg, imagen.RawFormat);
                    Assert.Equal(panel ? v.Control<Panel>("panRep").Size : v.Form.Size, imagen.Size);
                }
            }
        }
    }
}
