/*
 * Harness around the real egraphing form. It shows the form, cancels and counts exit requests made
 * through Application.Exit, and reaches private handlers, fields and getXY by reflection. A 50 ms
 * WinForms timer answers other open forms: message boxes are closed and their text recorded, the
 * DPI prompt gets a queued or default value, and file dialogs get a queued path or are cancelled.
 * Drawing is captured by swapping gPb for a Graphics on a fresh Bitmap. Parallel tests are
 * disabled because every test drives the same message loop.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace egraphing.Tests
{
    /// <summary>
    /// El formulario real, abierto detrás de la llave: la salida que pide la llave rechazada se
    /// cancela y un Timer contesta los diálogos como lo haría un usuario.
    /// </summary>
    public class Ventana : IDisposable
    {
        /// <summary>
        /// Covers public, private, instance and static members, so any handler or field of the form
        /// can be reached.
        /// </summary>
        const BindingFlags Todo = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public egraphing Form = new egraphing();
        public List<string> Mensajes = new List<string>();
        // Rutas a escribir en los diálogos de archivo, en orden; sin ruta, el diálogo se cancela.
        public Queue<string> Archivos = new Queue<string>();
        /// <summary>
        /// DPI values typed into SolicitudDPI in order; once the queue is empty, 300 is typed.
        /// </summary>
        public Queue<string> DPIs = new Queue<string>();
        public int Salidas;
        System.Windows.Forms.Timer reloj = new System.Windows.Forms.Timer();
        /// <summary>
        /// Records when each non-message form was first seen, so a dialog is only answered after it
        /// has been open for over a second.
        /// </summary>
        Dictionary<Form, DateTime> vistos = new Dictionary<Form, DateTime>();

        public Ventana()
        {
            Form.FormClosing += (s, e) =>
            {
                // Only ApplicationExitCall closes are cancelled and counted.
                if (e.CloseReason == CloseReason.ApplicationExitCall)
                {
                    e.Cancel = true;
                    Salidas++;
                }
            };
            reloj.Interval = 50;
            reloj.Tick += Responder;
            reloj.Start();
            Form.Show();
            // Gives the timer at least one tick to answer what the form shows on startup.
            Bombear();
        }

        public object Llamar(string metodo, params object[] args)
        {
            try
            {
                return typeof(egraphing).GetMethod(metodo, Todo).Invoke(Form, args);
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the handler's own exception so assertions see it instead of the
                // reflection wrapper; its stack trace then starts from here.
                throw e.InnerException;
            }
        }

        public object this[string campo]
        {
            // GetField returns null for an unknown name, so a misspelled field fails with a
            // NullReferenceException.
            get { return typeof(egraphing).GetField(campo, Todo).GetValue(Form); }
            set { typeof(egraphing).GetField(campo, Todo).SetValue(Form, value); }
        }

        public T Control<T>(string nombre)
        {
            return (T)this[nombre];
        }

        public Ventana Abrir(string archivo)
        {
            Archivos.Enqueue(archivo);
            // Responder types the queued path into the dialog that tsAbrir_Click shows.
            Llamar("tsAbrir_Click", null, null);
            return this;
        }

        // Las filas de lv como I1-I2:Presión.
        public string[] Fases()
        {
            // Reads columns 1, 2 and 6 of each row, giving entries such as "2-4:550".
            return Control<ListView>("lv").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + "-" + i.SubItems[2].Text + ":" + i.SubItems[6].Text).ToArray();
        }

        // Un evento del mouse sobre panRep, como lo entrega el Designer.
        public void Mouse(string evento, int x, int y)
        {
            Llamar("Pb_" + evento, Control<Panel>("panRep"), new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        // Un movimiento del mouse sobre el control, como lo entrega Windows Forms.
        public void Mover(Control control, MouseButtons boton, int x, int y)
        {
            // Calls OnMouseMove directly so the control's MouseMove handlers run as for a real
            // move, then pumps for 20 ms.
            typeof(Control).GetMethod("OnMouseMove", Todo).Invoke(control, new object[] { new MouseEventArgs(boton, 0, x, y, 0) });
            Bombear(20);
        }

        // La posición en panRep del paquete n, como la dibuja el formulario.
        public PointF Punto(int n)
        {
            return (PointF)typeof(egraphing).GetMethod("getXY", Todo, null, new[] { typeof(int) }, null).Invoke(Form, new object[] { n });
        }

        // Lo que el formulario dibuja en panRep queda desde aquí en un Bitmap.
        public Bitmap Lienzo()
        {
            Bitmap b = new Bitmap(Control<Panel>("panRep").Width, Control<Panel>("panRep").Height);
            Graphics g = Graphics.FromImage(b);
            g.Clear(Color.White);
            // Replacing the gPb field sends the form's later drawing into b instead of the panel.
            this["gPb"] = g;
            return b;
        }

        public static int Contar(Bitmap b, Func<Color, bool> color, Rectangle zona)
        {
            int n = 0;
            // Clipping keeps GetPixel in range; a zone wholly outside the bitmap becomes empty and
            // counts 0.
            zona.Intersect(new Rectangle(Point.Empty, b.Size));
            for (int x = zona.Left; x < zona.Right; x++)
                for (int y = zona.Top; y < zona.Bottom; y++)
                    if (color(b.GetPixel(x, y))) n++;
            return n;
        }

        public static int Contar(Bitmap b, Func<Color, bool> color)
        {
            return Contar(b, color, new Rectangle(Point.Empty, b.Size));
        }

        /// <summary>
        /// Each colour test needs one channel to beat both others by a margin. For example,
        /// (200,100,100) passes Rojo, and so does a brown like (139,69,19).
        /// </summary>
        public static bool Azul(Color c) { return c.B > c.R + 40 && c.B > c.G + 40; }
        public static bool Rojo(Color c) { return c.R > c.G + 50 && c.R > c.B + 50; }
        public static bool Verde(Color c) { return c.G > c.R + 40 && c.G > c.B + 40; }

        public void Bombear(int ms = 100)
        {
            // Runs DoEvents at least once even when ms is 0, sleeping 5 ms between passes so
            // timers can fire.
            DateTime fin = DateTime.Now.AddMilliseconds(ms);
            do
            {
                Application.DoEvents();
                Thread.Sleep(5);
            } while (DateTime.Now < fin);
        }

        void Responder(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (f == Form || !f.Visible) continue;
                // A form that has a msgbox_text field is treated as a message box.
                FieldInfo texto = f.GetType().GetField("msgbox_text", Todo);
                if (texto != null)
                {
                    Mensajes.Add((string)texto.GetValue(f));
                    f.Close();
                }
                else if (!vistos.ContainsKey(f))
                {
                    // The first sighting only records the time; the answer waits for a later tick.
                    vistos[f] = DateTime.Now;
                }
                // Mono llena la lista de archivos en otro hilo: se espera a que termine.
                else if (DateTime.Now - vistos[f] > TimeSpan.FromSeconds(1))
                {
                    vistos.Remove(f);
                    Button boton;
                    if (f is SolicitudDPI)
                    {
                        f.Controls["txtDPI"].Text = DPIs.Count > 0 ? DPIs.Dequeue() : "300";
                        boton = (Button)f.Controls["Aceptar"];
                    }
                    else
                    {
                        object dialogo = f.GetType().GetField("owner", Todo).GetValue(f);
                        Type t = typeof(FileDialog);
                        // With a queued path, the name box is filled and the open/save button is
                        // clicked; with none, the cancel button is clicked.
                        boton = (Button)t.GetField(Archivos.Count > 0 ? "openSaveButton" : "cancelButton", Todo).GetValue(dialogo);
                        if (Archivos.Count > 0)
                            ((ComboBox)t.GetField("fileNameComboBox", Todo).GetValue(dialogo)).Text = Archivos.Dequeue();
                    }
                    // BeginInvoke posts the click to the dialog instead of clicking inside the
                    // timer tick.
                    f.BeginInvoke((Action)boton.PerformClick);
                }
            }
        }

        public void Dispose()
        {
            // The timer stops first so it answers no forms once the form is disposed.
            reloj.Stop();
            Form.Dispose();
        }
    }
}
