using System;
using System.Collections.Generic;
using System.IO;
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
        const BindingFlags Todo = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public egraphing Form = new egraphing();
        public List<string> Mensajes = new List<string>();
        // Rutas a escribir en los diálogos de archivo, en orden.
        public Queue<string> Archivos = new Queue<string>();
        public string DPI = "300";
        public int Salidas;
        System.Windows.Forms.Timer reloj = new System.Windows.Forms.Timer();
        Dictionary<Form, DateTime> vistos = new Dictionary<Form, DateTime>();

        public Ventana()
        {
            Form.FormClosing += (s, e) =>
            {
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
                throw e.InnerException;
            }
        }

        public object this[string campo]
        {
            get { return typeof(egraphing).GetField(campo, Todo).GetValue(Form); }
            set { typeof(egraphing).GetField(campo, Todo).SetValue(Form, value); }
        }

        public T Control<T>(string nombre)
        {
            return (T)this[nombre];
        }

        // Un movimiento del mouse sobre el control, como lo entrega Windows Forms.
        public void Mover(Control control, MouseButtons boton, int x, int y)
        {
            typeof(Control).GetMethod("OnMouseMove", Todo).Invoke(control, new object[] { new MouseEventArgs(boton, 0, x, y, 0) });
            Bombear(20);
        }

        public void Bombear(int ms = 100)
        {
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
                FieldInfo texto = f.GetType().GetField("msgbox_text", Todo);
                if (texto != null)
                {
                    Mensajes.Add((string)texto.GetValue(f));
                    f.Close();
                }
                else if (f is SolicitudDPI)
                {
                    f.Controls["txtDPI"].Text = DPI;
                    ((Button)f.Controls["Aceptar"]).PerformClick();
                }
                else if (!vistos.ContainsKey(f))
                {
                    vistos[f] = DateTime.Now;
                }
                // Mono llena la lista de archivos en otro hilo: se espera a que termine.
                else if (DateTime.Now - vistos[f] > TimeSpan.FromSeconds(1))
                {
                    vistos.Remove(f);
                    object dialogo = f.GetType().GetField("owner", Todo).GetValue(f);
                    Type t = typeof(FileDialog);
                    ((ComboBox)t.GetField("fileNameComboBox", Todo).GetValue(dialogo)).Text = Archivos.Count > 0 ? Archivos.Dequeue() : "";
                    ((Button)t.GetField("openSaveButton", Todo).GetValue(dialogo)).PerformClick();
                }
            }
        }

        public void Dispose()
        {
            reloj.Stop();
            Form.Dispose();
        }
    }
}
