// Stand-in for the Tablet PC ink SDK (Microsoft.Ink), which reads the generic pen tablet. The
// mouse is the pen: while the collector is enabled, a move over the attached control raises
// NewInAirPackets {x, y} with no button down and NewPackets {x, y, pressure} with the left button
// down, in ink space (HIMETRIC, 0.01 mm), and the pressed segments are drawn on the control.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.Ink
{
    public enum CollectionMode
    {
        InkOnly
    }

    public delegate void InkCollectorNewPacketsEventHandler(object sender, InkCollectorNewPacketsEventArgs e);

    public delegate void InkCollectorNewInAirPacketsEventHandler(object sender, InkCollectorNewInAirPacketsEventArgs e);

    public class InkCollectorNewPacketsEventArgs : EventArgs
    {
        public int[] PacketData;

        public InkCollectorNewPacketsEventArgs(int[] packetData)
        {
            PacketData = packetData;
        }
    }

    public class InkCollectorNewInAirPacketsEventArgs : EventArgs
    {
        public int[] PacketData;

        public InkCollectorNewInAirPacketsEventArgs(int[] packetData)
        {
            PacketData = packetData;
        }
    }

    /// <summary>
    /// The strokes collected on a control; they are the lines drawn on it, so deleting them
    /// repaints the control.
    /// </summary>
    public class Ink
    {
        private Control control;

        public Ink(Control control)
        {
            this.control = control;
        }

        public void DeleteStrokes()
        {
            control.Invalidate();
        }
    }

    public class InkCollector : IDisposable
    {
        // Half of the 1024 full scale that the program takes for this tablet.
        private const int PRESION_MOUSE = 512;

        private Point anterior;
        private bool trazando;

        public CollectionMode CollectionMode;
        public bool Enabled;
        public Ink Ink;

        public event InkCollectorNewPacketsEventHandler NewPackets;
        public event InkCollectorNewInAirPacketsEventHandler NewInAirPackets;

        public InkCollector(Control attachedControl, bool useMouseForInput)
        {
            AttachedControl = attachedControl;
            Ink = new Ink(attachedControl);
            attachedControl.MouseMove += moverMouse;
        }

        public Control AttachedControl { get; private set; }

        public Cursor Cursor
        {
            get { return AttachedControl.Cursor; }
            set { AttachedControl.Cursor = value; }
        }

        private void moverMouse(object sender, MouseEventArgs e)
        {
            if (!Enabled) return;
            using (Graphics g = AttachedControl.CreateGraphics())
            {
                int x = (int)(e.X * 2540 / g.DpiX);
                int y = (int)(e.Y * 2540 / g.DpiY);
                if (e.Button != MouseButtons.Left)
                {
                    trazando = false;
                    if (NewInAirPackets != null) NewInAirPackets(this, new InkCollectorNewInAirPacketsEventArgs(new int[] { x, y }));
                    return;
                }
                if (trazando) g.DrawLine(Pens.Black, anterior, e.Location);
                anterior = e.Location;
                trazando = true;
                if (NewPackets != null) NewPackets(this, new InkCollectorNewPacketsEventArgs(new int[] { x, y, PRESION_MOUSE }));
            }
        }

        public void Dispose()
        {
            Enabled = false;
            AttachedControl.MouseMove -= moverMouse;
        }
    }

    /// <summary>
    /// Converts ink space (0.01 mm) to pixels at the Graphics' resolution.
    /// </summary>
    public class Renderer
    {
        public void InkSpaceToPixel(Graphics g, ref Point pt)
        {
            pt = new Point((int)Math.Round(pt.X * g.DpiX / 2540), (int)Math.Round(pt.Y * g.DpiY / 2540));
        }
    }
}
