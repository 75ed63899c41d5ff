/*
 * Records through two inputs: the mouse acting as a pen over the writing panel, and an STU pad
 * whose reports come from the file named by STU_PEN_FILE. Each test checks the phases built from
 * the packets as "start-end:pressure" strings. The pad tests also cover a pad already held in
 * exclusive mode and a report that cannot be read. The variable is cleared in finally, since the
 * device list reads it each time one is built.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace egraphing.Tests
{
    public class GrabarTests
    {
        [Fact]
        public void ElMouseGrabaFasesSobreElPapelYEnElAire()
        {
            using (Ventana v = new Ventana())
            {
                v.Llamar("tsGrabar_Click", null, null);
                v.Bombear(300);
                Panel panEsc = v.Control<Panel>("panEsc");
                Assert.True(panEsc.Visible);
                // Mono mueve el puntero sobre el panel al mostrarlo: paquetes aéreos previos.
                int n = (int)v["lPacDat"];
                // Each move is one packet, 50 px right of the one before: two in the air, three
                // pressed, two in the air, two pressed and a last one in the air.
                MouseButtons[] botones = { MouseButtons.None, MouseButtons.None, MouseButtons.Left, MouseButtons.Left, MouseButtons.Left,
                    MouseButtons.None, MouseButtons.None, MouseButtons.Left, MouseButtons.Left, MouseButtons.None };
                for (int i = 0; i < botones.Length; i++)
                    v.Mover(panEsc, botones[i], 100 + 50 * i, 100);
                v.Llamar("tsStop_Click", null, null);
                // El último paquete aéreo se descarta.
                Assert.Equal(new[] { "0-" + (n + 2) + ":0", (n + 2) + "-" + (n + 5) + ":512", (n + 5) + "-" + (n + 7) + ":0", (n + 7) + "-" + (n + 8) + ":512" }, v.Fases());
                Assert.False(panEsc.Visible);
            }
        }
    
        [Fact]
        public void LaTabletaSTUGrabaLasFasesDeSusReportes()
        {
            Environment.SetEnvironmentVariable("STU_PEN_FILE", Datos.Archivo(".txt",
                "1000;1000;0", "2000;1000;0", "3000;1000;300", "4000;1000;400", "5000;1000;0", "6000;1000;0", "7000;1000;500", "8000;1000;500"));
            try
            {
                using (Ventana v = new Ventana())
                {
                    // With a pad listed and connected, recordings use the .WG2 extension.
                    Assert.Equal(".WG2", v.Llamar("getFileExtensionPorTablet", v["tipoTablet"]));
                    v.Llamar("tsGrabar_Click", null, null);
                    // Runs up to 100 rounds of 20 ms, stopping once all eight reports have
                    // arrived.
                    for (int i = 0; i < 100 && (int)v["lPacDat"] < 8; i++)
                        v.Bombear(20);
                    v.Llamar("tsStop_Click", null, null);
                    // Same shape as Datos.Trazo, but with the pad's raw pressures: 300 and 400
                    // average 350.
                    Assert.Equal(new[] { "0-2:0", "2-4:350", "4-6:0", "6-7:500" }, v.Fases());
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("STU_PEN_FILE", null);
            }
        }
    
        [Fact]
        public void UnaTabletaSTUOcupadaDejaLaTinta()
        {
            Environment.SetEnvironmentVariable("STU_PEN_FILE", Datos.Archivo(".txt", "1000;1000;0"));
            // Otro programa tiene la tableta en modo exclusivo.
            wgssSTU.Tablet otro = new wgssSTU.Tablet();
            otro.usbConnect(new wgssSTU.UsbDevices()[0], true);
            try
            {
                using (Ventana v = new Ventana())
                {
                    Assert.Contains("Error Conexion USB: the device is in use", v.Mensajes);
                    // After the refused connect, the window falls back to the .EG2 extension.
                    Assert.Equal(".EG2", v.Llamar("getFileExtensionPorTablet", v["tipoTablet"]));
                }
            }
            finally
            {
                // Removes the path from the lock list that every Tablet in the process shares.
                otro.disconnect();
                Environment.SetEnvironmentVariable("STU_PEN_FILE", null);
            }
        }
    
        [Fact]
        public void UnReporteIlegibleDeLaTabletaSTUCierraLaVentana()
        {
            // The second line does not parse as numbers, so the pad raises it as a report
            // exception.
            Environment.SetEnvironmentVariable("STU_PEN_FILE", Datos.Archivo(".txt", "1000;1000;0", "x;1000;0"));
            try
            {
                using (Ventana v = new Ventana())
                {
                    v.Llamar("tsGrabar_Click", null, null);
                    v.Bombear(500);
                    Assert.Contains(v.Mensajes, m => m.StartsWith("Error: "));
                    // The error is shown as a message and the window is closed.
                    Assert.False(v.Form.Visible);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("STU_PEN_FILE", null);
            }
        }
    }
}
