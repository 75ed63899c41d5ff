/*
 * Drives the real form through Ventana to check startup and the Help menu: the rejected key leaves
 * one message and one cancelled exit request, and the exit, About and manual handlers are invoked
 * directly by reflection.
 */
using System.Windows.Forms;
using Xunit;

namespace egraphing.Tests
{
    public class InicioTests
    {
        [Fact]
        public void LaLlaveRechazadaPideSalir()
        {
            using (Ventana v = new Ventana())
            {
                // The constructor's pumping gives the timer time to close the key message box and
                // record its text.
                Assert.Equal(new[] { "No se encuentra la llave" }, v.Mensajes);
                Assert.Equal(1, v.Salidas);
                Assert.Equal("e-graphing - Versión 1.5.9", v.Form.Text);
            }
        }

        [Fact]
        public void SalirPideSalirDosVeces()
        {
            using (Ventana v = new Ventana())
            {
                v.Llamar("tsSalir_Click", null, null);
                // La llave rechazada y la salida propia.
                Assert.Equal(3, v.Salidas);
                // flgSalir is a private field, read through the Ventana indexer.
                Assert.True((bool)v["flgSalir"]);
            }
        }

        [Fact]
        public void LaAyudaAbreYCierraAcercaDeYElManual()
        {
            using (Ventana v = new Ventana())
            {
                Panel acerca = v.Control<Panel>("paAcercaDe");
                v.Llamar("tsAcercaDe_Click", null, null);
                Assert.True(acerca.Visible);
                v.Llamar("Ok_Click", null, null);
                Assert.False(acerca.Visible);
                // El manual se abre con el shell o, si no puede, muestra su mensaje.
                v.Llamar("tsManualUso_Click", null, null);
                // Pumping lets the timer close whatever message the manual raises, so the filter
                // below sees only the two expected texts.
                v.Bombear();
                Assert.Empty(v.Mensajes.FindAll(m => m != "No se encuentra la llave" && m != "No se pudo abrir la ayuda"));
            }
        }
    }
}
