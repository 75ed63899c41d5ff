using System.IO;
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
                Assert.Equal(new[] { "No se encuentra la llave" }, v.Mensajes);
                Assert.Equal(1, v.Salidas);
            }
        }
    }
}
