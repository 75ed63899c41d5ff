/*
 * Builds the PDF report from Datos.Trazo and reads it back with iTextSharp. It checks the page
 * count and the text on the first and last pages.
 */
using System.IO;
using System.Text;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using Xunit;

namespace egraphing.Tests
{
    public class InformeTests
    {
        [Fact]
        public void ElInformePDFTieneCuatroPaginasConElCasoYLasFases()
        {
            using (Ventana v = new Ventana().Abrir(Datos.Trazo()))
            {
                string pdf = Datos.Nuevo(".pdf");
                v.Archivos.Enqueue(pdf);
                // El informe lee su encabezado junto al ejecutable, aquí el de las pruebas.
                File.Copy("pdf_header.jpg", Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "pdf_header.jpg"), true);
                v.Form.exportarInforme();
                Assert.Contains("Informe generado", v.Mensajes);
                PdfReader lector = new PdfReader(pdf);
                Assert.Equal(4, lector.NumberOfPages);
                // Page content comes back as the raw bytes of the PDF content stream, decoded here
                // as code page 1252 so the text can be searched.
                string caso = Encoding.GetEncoding(1252).GetString(lector.GetPageContent(1));
                Assert.Contains("Nombre: Ana Paz", caso);
                Assert.Contains("Edad: 9a 9m 21d", caso);
                Assert.Contains("Firma y sello del Profesional interviniente", caso);
                string fases = Encoding.GetEncoding(1252).GetString(lector.GetPageContent(4));
                // Tiempo físico 300 ms en segundos, presión promedio (550 + 700) / 2 y dos fases.
                foreach (string valor in new[] { 0.3.ToString("0.00"), 625.0.ToString("0.00"), "(2)" })
                    Assert.Contains(valor, fases);
            }
        }
    }
}
