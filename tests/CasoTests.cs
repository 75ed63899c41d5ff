/*
 * Checks the age worked out from the date fields, and the year, month and day split done by
 * TimeSpanToDate in either argument order.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace egraphing.Tests
{
    public class CasoTests
    {
        [Fact]
        public void LaEdadSaleDeLasFechas()
        {
            using (Ventana v = new Ventana())
            {
                // Dates are written day/month/year.
                v.Control<TextBox>("Fech").Text = "10/01/2010";
                v.Control<TextBox>("Fnac").Text = "20/03/2000";
                v.Llamar("Calculo_Edad", null, null);
                Assert.Equal("9a 9m 21d", v.Control<TextBox>("Edad").Text);
                // From the birth date to the same day ten years on is 3652 days, two of them leap
                // days. Taking away the 69 days between the visit and that anniversary leaves
                // 3583.
                Assert.Equal(3583, (int)v["EdadEnDias"]);
                // sBox.chkLlave always answers a negative code, so the missing-key message is the
                // only one allowed.
                Assert.Empty(v.Mensajes.FindAll(m => m != "No se encuentra la llave"));
            }
        }

        [Fact]
        public void TimeSpanToDateEnCualquierOrdenYConPrestamoDeMes()
        {
            using (Ventana v = new Ventana())
            {
                int a, m, d;
                v.Form.TimeSpanToDate(new DateTime(2000, 3, 20), new DateTime(2010, 1, 10), out a, out m, out d);
                // Years 10, months 1 − 3 = −2, days 10 − 20 = −10. Borrowing the earlier month's
                // 31 days gives 21 days and −3 months, and borrowing a year then gives 9 years and
                // 9 months.
                Assert.Equal(new[] { 9, 9, 21 }, new[] { a, m, d });
                // Sin préstamo.
                v.Form.TimeSpanToDate(new DateTime(2010, 1, 25), new DateTime(2000, 3, 20), out a, out m, out d);
                // Days 25 − 20 = 5. Months 1 − 3 = −2 borrow a year, giving 9 years and 10 months.
                Assert.Equal(new[] { 9, 10, 5 }, new[] { a, m, d });
                // El mes prestado tiene los días del mes de la fecha anterior: febrero de 2001.
                v.Form.TimeSpanToDate(new DateTime(2001, 3, 1), new DateTime(2001, 2, 28), out a, out m, out d);
                // Days 1 − 28 borrow February's 28 days to give 1, and the months drop from 1 to
                // 0.
                Assert.Equal(new[] { 0, 0, 1 }, new[] { a, m, d });
            }
        }
    }
}
