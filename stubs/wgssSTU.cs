// Stand-in for the Wacom STU pad SDK (wgssSTU). No pad can be attached here. A simulated STU-430
// is listed when the environment variable STU_PEN_FILE names a file of pen reports, one
// "x;y;pressure" line each, in tablet units (0.01 mm); without it no device is listed. Once
// connected, the reports are raised through onPenData one at a time from a UI timer, and a line
// that does not parse is raised through onGetReportException, as a failing pad would. A pad held
// in exclusive mode refuses every other connection until its holder disconnects.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace wgssSTU
{
    public enum encodingMode
    {
    }

    public delegate void PenDataEventHandler(IPenData penData);

    public delegate void ReportExceptionEventHandler(ITabletEventsException tabletEventsException);

    public class IUsbDevice
    {
        public string archivo;
    }

    public class UsbDevices
    {
        private IUsbDevice[] dispositivos = new IUsbDevice[0];

        public UsbDevices()
        {
            string archivo = Environment.GetEnvironmentVariable("STU_PEN_FILE");
            if (!string.IsNullOrEmpty(archivo))
                dispositivos = new IUsbDevice[] { new IUsbDevice { archivo = archivo } };
        }

        public int Count
        {
            get { return dispositivos.Length; }
        }

        public IUsbDevice this[int i]
        {
            get { return dispositivos[i]; }
        }
    }

    public class IErrorCode
    {
        public int value;
        public string message = "";
    }

    /// <summary>
    /// The STU-430: 3.8 x 2.4 in, that is 9652 x 6096 tablet units, and its screen at 96 px per
    /// inch.
    /// </summary>
    public class ICapability
    {
        public ushort tabletMaxX = 9652;
        public ushort tabletMaxY = 6096;
        public ushort screenWidth = 365;
        public ushort screenHeight = 230;
    }

    public class IInformation
    {
        public string modelName = "STU-430";
    }

    public class IPenData
    {
        public ushort x;
        public ushort y;
        public ushort pressure;
    }

    public class ITabletEventsException
    {
        private Exception error;

        public ITabletEventsException(Exception error)
        {
            this.error = error;
        }

        public void getException()
        {
            throw error;
        }
    }

    public class Tablet
    {
        private static List<string> exclusivos = new List<string>();
        private string archivo;
        private string[] reportes;
        private int siguiente;
        private Timer reloj;

        public event PenDataEventHandler onPenData;
        public event ReportExceptionEventHandler onGetReportException;

        public IErrorCode usbConnect(IUsbDevice device, bool exclusiveLock)
        {
            if (exclusivos.Contains(device.archivo))
                return new IErrorCode { value = 1, message = "the device is in use" };
            if (exclusiveLock)
            {
                archivo = device.archivo;
                exclusivos.Add(archivo);
            }
            reportes = File.ReadAllLines(device.archivo);
            siguiente = 0;
            reloj = new Timer();
            reloj.Interval = 5;
            reloj.Tick += enviarReporte;
            reloj.Start();
            return new IErrorCode();
        }

        private void enviarReporte(object sender, EventArgs e)
        {
            if (siguiente >= reportes.Length)
            {
                reloj.Stop();
                return;
            }
            string[] w = reportes[siguiente++].Split(';');
            IPenData dato;
            try
            {
                dato = new IPenData { x = ushort.Parse(w[0]), y = ushort.Parse(w[1]), pressure = ushort.Parse(w[2]) };
            }
            catch (Exception ex)
            {
                if (onGetReportException != null) onGetReportException(new ITabletEventsException(ex));
                return;
            }
            if (onPenData != null) onPenData(dato);
        }

        public ICapability getCapability()
        {
            return new ICapability();
        }

        public IInformation getInformation()
        {
            return new IInformation();
        }

        public void setClearScreen()
        {
            if (reloj != null) reloj.Stop();
        }

        public void disconnect()
        {
            setClearScreen();
            exclusivos.Remove(archivo);
        }
    }
}
