/*
 * Records handwriting from a tablet into the shared PacDat sample array, then analyses and draws
 * it. Input comes either through the wgssSTU library (the WACOM path) or through a Microsoft.Ink
 * InkCollector (the GENIOUS path). tsStop_Click is the hub: after a recording, a file load, a JPG
 * import or a zoom, it rebases times, computes per-sample distance and speed, splits the samples
 * into pen-down and in-air phases in Fases, fills the phase list and totals, and recreates the gPb
 * and gGr surfaces that every drawing method uses. PuntoPunto draws one segment on the trace panel
 * and its pressure and speed curves on the lower strip; the playback, filter, export and tool
 * handlers redraw by looping it from index 1. Mouse tools on the trace panel are chosen by a
 * numeric mode in nUtil and respond only while the Análisis tab is selected, and charts and the
 * PDF report are built by drawing on the panel and copying its screen area.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Ink;
using wgssSTU;
using Tablet = wgssSTU.Tablet;
using UsbDevices = wgssSTU.UsbDevices;
using System.Drawing.Text;
using System.Diagnostics;



namespace egraphing
{
    public partial class egraphing : Form
    {
        /// <summary>
        /// Codes for the input path kept in tipoTablet. WACOM selects the wgssSTU device; GENIOUS
        /// selects the InkCollector path, which is used whenever no device connects.
        /// </summary>
        private const int WACOM = 1;
        private const int GENIOUS = 2;
        /// <summary>
        /// Tablet surface sizes in inches. They set the trace panel's aspect ratio, its first size
        /// at 96 px per inch, and the cm-per-pixel factor in autoCalibrar (2.54 cm per inch).
        /// </summary>
        public static Double genious_anchoTablet = 4.83f;
        public static Double genious_altoTablet = 3.33f;
        public static Double wacom_anchoTablet = 4.01f;
        public static Double wacom_altoTablet = 2.99f;
        /// <summary>
        /// Sizes used when the connected device reports the model name STU-430, as chosen by
        /// getAnchoTablet and getAltoTablet.
        /// </summary>
        public static Double wacom_430_anchoTablet = 3.8f;
        public static Double wacom_430_altoTablet = 2.4f;
        /// <summary>
        /// Recorded samples in order; only the first lPacDat entries count. Capacity is fixed at
        /// 100,000,000 references, and the recording handlers write with lPacDat++ as the index.
        /// </summary>
        private clPacDat[] PacDat = new clPacDat[100000000];
        /// <summary>
        /// Copy of the samples that Zoom_Click takes before a zoom cuts PacDat down, and that the
        /// second Zoom press restores; lbakPacDat holds its count.
        /// </summary>
        private clPacDat[] bakPacDat = new clPacDat[100000000];
        /// <summary>
        /// Phases built by tsStop_Click, each a run of samples that are all pen-down or all in the
        /// air; lFases counts them.
        /// </summary>
        private clFases[] Fases = new clFases[100000];
        /// <summary>
        /// Last code returned by the key check in chkKey.
        /// </summary>
        public static int CodLlave;
        /// <summary>
        /// Resolution of an imported JPG, taken from the SolicitudDPI dialog; PuntoPunto turns it
        /// into cm per image pixel as 2.54 / DPI.
        /// </summary>
        float DPIImportacionJPEG = 300f;
        /// <summary>
        /// lPacDat counts the samples in PacDat. iPacDat is the playback cursor, the index of the
        /// last segment drawn by the step and play handlers.
        /// </summary>
        int lPacDat;
        int iPacDat;
        /// <summary>
        /// ibakPacDat is the write index while the zoom selection compacts PacDat in place.
        /// </summary>
        int lbakPacDat;
        int ibakPacDat;
        int lFases;
        /// <summary>
        /// Timestamp of the first sample, subtracted from every Hora so that times start at zero.
        /// </summary>
        Int64 HoraBase;
        /// <summary>
        /// Shared pen for traces, curves and tools. Each drawer sets its own colour, width and dash
        /// first, because the previous caller leaves its settings behind. Goma draws in the trace
        /// panel's back colour to erase the rubber-band shape from the previous mouse move.
        /// </summary>
        Pen Lapiz;
        Pen Goma;
        /// <summary>
        /// True only while the Análisis tab is selected; the trace panel's mouse handlers do
        /// nothing otherwise.
        /// </summary>
        Boolean inAnalisis;
        /// <summary>
        /// Active mouse tool: 3 ruler, 4 selection box, 7 angle, 8 Wittgenstein scale clicks, 9
        /// zoom box, as set by their buttons; tsStop_Click sets 0, which matches none of them.
        /// </summary>
        int nUtil;
        /// <summary>
        /// Start and end of the current drag in panel pixels; -1 in p1X or p2X marks that no point
        /// has been taken.
        /// </summary>
        Int64 p1X, p1Y, p2X, p2Y;
        /// <summary>
        /// Drawing surfaces for the trace panel and the curve strip, made with CreateGraphics in
        /// tsStop_Click. What is drawn on them disappears when the control repaints, which is why
        /// the handlers redraw by looping PuntoPunto.
        /// </summary>
        Graphics gPb;
        Graphics gGr;
        /// <summary>
        /// While set, these flags stop PuntoPunto from drawing and end the Reproducir_Click loop;
        /// the step, clear and redraw handlers reset them.
        /// </summary>
        Boolean flgSalir = false;
        Boolean flgPausa = false;
        /// <summary>
        /// inZoom is true from the first Zoom press until the second one undoes the zoom.
        /// </summary>
        Boolean inZoom = false;
        Boolean inCalibrar = false;
        /// <summary>
        /// Scales for the curve strip: MulH pixels per tick of time, MulP pixels per raw pressure
        /// unit, MulV pixels per speed unit over vMin..vMax. MaxX and MaxY are the tablet extents
        /// in tablet units; cMaxX and cMaxY keep the values restored after a zoom.
        /// </summary>
        float MulH, MulP, MulV, vMax, vMin, MaxX, MaxY, cMaxX, cMaxY;
        /// <summary>
        /// True while a drag started on the trace panel in analysis mode has not been released.
        /// </summary>
        Boolean inPb;
        /// <summary>
        /// True while the trace panel shows an imported image instead of recorded samples; curves,
        /// charts and segment drawing are skipped then.
        /// </summary>
        Boolean deJpg;
        /// <summary>
        /// Ends of the Wittgenstein line in tablet units, and the age in days from Calculo_Edad
        /// that Pb_MouseClick scales along that line.
        /// </summary>
        int w1X, w1Y, w2X, w2Y, EdadEnDias;
        Bitmap Jpgmap;
        /// <summary>
        /// Centimetres per panel pixel in X and Y (aMmX, aMmY) and per image pixel (aMmJpg); the ca
        /// copies hold the calibrated values that are restored after a zoom.
        /// </summary>
        Double aMmX = 0, caMmX, aMmY = 0, caMmY, aMmJpg = 0, caMmJpg;
        /// <summary>
        /// Scale applied to panel coordinates while aplicarZoom is set; Pb_MouseUp sets it so that
        /// the chosen box fills the panel.
        /// </summary>
        float zoomFactor = 0.5f;
        bool aplicarZoom = false;
        //variables de WACOM
        private int tipoTablet;
        /// <summary>
        /// Ink units per screen pixel on the GENIOUS path, measured in tsStop_Click and divided out
        /// by getXY.
        /// </summary>
        float coefTransfX, coefTransfY;
        /// <summary>
        /// Totals for physical and aerial strokes, filled by tsStop_Click and handed to the PDF
        /// report.
        /// </summary>
        private InformacionTrazo infoTrazos = new InformacionTrazo();

        //variables GENIOUS
        private InkCollector Ic;
        /// <summary>
        /// Size of the control the collector was attached to when it was created.
        /// </summary>
        private int IcWidth, IcHeight;

        // WACOM
        private WacomCalc calc = new WacomCalc();
        private Tablet m_tablet = null; // our tablet instance
        private ICapability m_capability = null; // tablet capability
        private IInformation m_information = null; // tablet information
        private List<IPenData> m_penData = new List<IPenData>(); // pen input data
        private encodingMode m_encodingMode; // encoding mode                            
        /// <summary>
        /// Device chosen in tsGrabar_Click and reused by wacom_conectarConDispositivo.
        /// </summary>
        private IUsbDevice usbDevice = null;

        /// <summary>
        /// Pen for the live trace drawn on panEsc while recording on the WACOM path.
        /// </summary>
        private Pen m_penInk = new Pen(Color.Black, 2);
        private Bitmap m_bitmap = null;
        private byte[] m_bitmapData = null;
        /// <summary>
        /// Model name read from the device, or Generico when none was found; the value STU-430
        /// selects other sizes and another pressure range.
        /// </summary>
        private string modelo;

        /// <summary>
        /// Builds the designer controls; the runtime setup is done in egraphing_Load.
        /// </summary>
        public egraphing()
        {
            InitializeComponent();
        }

        //Inicio de la Apliacion
        private void egraphing_Load(object sender, EventArgs e)
        {
            
                // Checks the key before anything else; a negative code ends the application.
                chkKey();
            

                // Replaces the designer's label text so that the title and the About panel show
                // the same string.
                button13.Visible = true;
                this.lblVersion.Text = "Versión 1.5.9";

                this.WindowState = FormWindowState.Normal;
                this.Text = "e-graphing - " + this.lblVersion.Text;
                inZoom = false;
                inCalibrar = false;
                // Until data exists only the toolbar is visible; tsStop_Click shows the panels and
                // tabs.
                tsStop.Enabled = false;
                btnSalir.Visible = false;
                btnStop.Visible = false;
                panEsc.Visible = false;
                panRep.Visible = false;
                Gr.Visible = false;
                tc.Visible = false;
                VerPres.Checked = true;
                VerPres.ForeColor = Color.Brown;
                VerVelo.Checked = true;
                VerVelo.ForeColor = Color.Green;
                // Round caps and joins keep runs of short segments looking like one continuous
                // stroke.
                Lapiz = new Pen(Color.Black, 1);
                Lapiz.StartCap = LineCap.Round;
                Lapiz.EndCap = LineCap.Round;
                Lapiz.LineJoin = LineJoin.Round;
                // Eraser pen in the panel's white back colour.
                Goma = new Pen(this.panRep.BackColor, 1);
                lv.FullRowSelect = true;
                lv.GridLines = true;
                lv.View = View.Details;
                // Columns of the phase list. I1 and I2 have width 0, so they are hidden but still
                // hold each phase's sample range, which lv_SelectedIndexChanged reads back by
                // subitem index along with column 6; reordering the columns breaks that.
                lv.Columns.Add("N°", 30, HorizontalAlignment.Center);
                lv.Columns.Add("I1", 0, HorizontalAlignment.Center);
                lv.Columns.Add("I2", 0, HorizontalAlignment.Center);
                lv.Columns.Add("Hilo(cm)", 60, HorizontalAlignment.Right);
                lv.Columns.Add("Tiempo(seg)", 75, HorizontalAlignment.Right);
                lv.Columns.Add("Velocidad", 70, HorizontalAlignment.Right);
                lv.Columns.Add("Presión", 60, HorizontalAlignment.Right);
                paAcercaDe.Visible = false;
                inAnalisis = false;
                deJpg=false;
                flgSalir = false;
                flgPausa = false;
                // -1 marks that no measurement point has been taken yet.
                p1X = -1;
                p2X = -1;

                // The tablet is probed at load, because the panel size and the tablet extents
                // depend on which path is used.
                this.tipoTablet = this.detectarTipoTablet();

                // First panel size at 96 px per inch; for example a 4.83 inch width gives 463.68,
                // rounded to 464 px. tsStop_Click resizes the panel later.
                this.panRep.Width = Convert.ToInt32(this.getAnchoTablet(this.tipoTablet) * 96);
                this.panRep.Height = Convert.ToInt32(this.getAltoTablet(this.tipoTablet) * 96);

                


                // On the WACOM path these read m_capability, which detectarTipoTablet sets only
                // when a connection succeeds, so the probe must run first.
                cMaxX = this.getAnchoTabletHIMMETRIC(this.tipoTablet);
                cMaxY = this.getAltoTabletHIMMETRIC(this.tipoTablet);

                MaxX = cMaxX;
                MaxY = cMaxY;

                this.zoomFactor = 0.5f;
                aMmX = 0;
                aMmY = 0;
                aMmJpg = 0;

            
        }

        /// <summary>
        /// Chooses the input path: WACOM when the first device listed by wgssSTU connects, GENIOUS
        /// when there is no device, the connection fails or anything throws. On success the
        /// capability, information and model name are kept, and the exclusive connection stays
        /// open.
        /// </summary>
        private int detectarTipoTablet()
        {
            try
            {
                wgssSTU.UsbDevices usbDevices = new wgssSTU.UsbDevices(); // list of tablets 
                if (usbDevices.Count != 0)
                {
                    m_tablet = new wgssSTU.Tablet();

                    IErrorCode ec = m_tablet.usbConnect(usbDevices[0], true /* use exclusive mode */);

                    if (ec.value == 0)
                    {
                        m_capability = m_tablet.getCapability();
                        m_information = m_tablet.getInformation();
                        this.modelo = this.m_information.modelName;
                    }
                    else
                    {
                        // m_capability is set only when the connection succeeds, so a failed one
                        // falls back to the ink collector path.
                        MessageBox.Show("Error Conexion USB: " + ec.message, "e-graphing");
                        return GENIOUS;
                    }
                    return WACOM;
                }
                else
                {
                    this.modelo = "Generico";
                    return GENIOUS;
                }
            }
            catch (Exception)
            {
                return GENIOUS;
            }
        }

        /// <summary>
        /// Recordings get an extension per path, and the open and save dialogs filter by the
        /// current path's extension, so files from the other path are not offered.
        /// </summary>
        private string getFileExtensionPorTablet(int tipo)
        {
            if (tipo == WACOM)
            {
                return ".WG2";
            }
            else
            {
                return ".EG2";
            }
        }

        /// <summary>
        /// Full X extent in tablet units: from the device capability on the WACOM path, a fixed
        /// value otherwise. It becomes MaxX and cMaxX at load.
        /// </summary>
        private float getAnchoTabletHIMMETRIC(int tipo)
        {
            if (tipo == WACOM)
            {
                return this.m_capability.tabletMaxX;
            }
            else
            {
                return 37000f;
            }
        }

        /// <summary>
        /// Full Y extent in tablet units, chosen the same way; it becomes MaxY and cMaxY.
        /// </summary>
        private float getAltoTabletHIMMETRIC(int tipo)
        {
            if (tipo == WACOM)
            {
                return this.m_capability.tabletMaxY;
            }
            else
            {
                return 20300f;
            }
        }

        /// <summary>
        /// Physical width in inches for the current path and model; together with the height it
        /// gives the panel's aspect ratio and the cm-per-pixel factor.
        /// </summary>
        private double getAnchoTablet(int tipo)
        {
            if (tipo == WACOM)
            {
                if (this.modelo == "STU-430")
                    return wacom_430_anchoTablet;
                else
                    return wacom_anchoTablet;
            }
            else
            {
                return genious_anchoTablet;
            }
        }

        private double getAltoTablet(int tipo)
        {
            if (tipo == WACOM)
            {
                if (this.modelo == "STU-430")
                    return wacom_430_altoTablet;
                else
                    return wacom_altoTablet;
            }
            else
            {
                return genious_altoTablet;
            }
        }

        /// <summary>
        /// Top of the raw pressure scale: 1024 on the GENIOUS path and for STU-430, 512 for other
        /// models. getPress scales raw values to 0..1024 with it, and tsAbrir_Click scales file
        /// values back by it.
        /// </summary>
        private float getMaxPresTablet(int tipo)
        {
            if (tipo == WACOM)
            {
                if (this.modelo == "STU-430")
                    return 1024;
                else
                    return 512;
            }
            else
            {
                return 1024;
            }
        }

        /// <summary>
        /// Pen width for a pen-down segment. On a 1024 scale it steps through four bands: below 250
        /// gives 1, below 500 gives 2, below 750 gives 3, anything else 4. On another scale it
        /// grows smoothly, so pressure 256 on a 512 scale gives 256 / 512 / 4 + 1 = 1.125.
        /// </summary>
        private float getGrosorLapizPuntoPunto(int presion, float maxPres)
        {
            if (maxPres == 1024)
            {
                if (presion < 250)
                    return 1;
                else if (presion < 500)
                    return 2;
                else if (presion < 750)
                    return 3;
                else
                    return 4;
            }
            else
            {
                return (presion / maxPres / 4) + 1;
            }
        }

        /// <summary>
        /// Returns the pressure unchanged for every path.
        /// </summary>
        private int getPresionCorregida(int presion, int tipo)
        {
            return presion;
        }

        /// <summary>
        /// True when the WACOM path was chosen at load.
        /// </summary>
        private Boolean esWacomTablet()
        {
            if (this.tipoTablet == WACOM)
            { return true; }
            else
            { return false; }
        }

        //Abrir un trazo guardado
        private void tsAbrir_Click(object sender, EventArgs e)
        {
            // Loads a saved recording. The first line holds the case fields joined by hyphens, and
            // each further line holds one sample. After the header is shown the age is recomputed,
            // and tsStop_Click builds the analysis as it does after a live recording.
            chkKey();

            deJpg=false;
            string s;
            string[] w;
            OpenFileDialog Nombre = new OpenFileDialog();
            Nombre.InitialDirectory = "c:/";
            Nombre.DefaultExt = this.getFileExtensionPorTablet(this.tipoTablet);
            Nombre.Filter = "e-graphing 1.3 file type | *" + Nombre.DefaultExt;
            Nombre.FileName = "";
            Nombre.ShowDialog();
            if (Nombre.FileName.Length > 0)
            {
                StreamReader Archivo = new StreamReader(Nombre.FileName);
                s = Archivo.ReadLine();
                // An empty header line clears the case fields and puts today's date in the
                // current-date box.
                if (s.Length == 0)
                {
                    this.Nomb.Text = "";
                    this.HiCl.Text = "";
                    this.Fech.Text = System.DateTime.Now.ToString("dd/MM/yyyy");
                    this.Fnac.Text = "";
                    this.Edad.Text = "0";
                    this.Caso.Text = "";
                }
                else
                {
                    // Fields are read in the order Guardar_Click writes them and trimmed of the
                    // spaces around each hyphen; when trailing fields are missing, those boxes
                    // keep their previous text.
                    w = s.Split('-');
                    this.Nomb.Text = w[0].ToString().Trim();
                    if (w.Count() > 1) this.HiCl.Text = w[1].ToString().Trim();
                    if (w.Count() > 2) this.Fech.Text = w[2].ToString().Trim();
                    if (w.Count() > 3) this.Fnac.Text = w[3].ToString().Trim();
                    if (w.Count() > 4) this.Edad.Text = w[4].ToString().Trim();
                    if (w.Count() > 5) this.Caso.Text = w[5].ToString().Trim();
                }

                // Recomputes the age text and EdadEnDias from the loaded dates.
                Calculo_Edad(null, null);
                // The count starts at zero, so the file replaces whatever was loaded before.
                lPacDat = 0; 
                // Each data line is X;Y;Press;Hora. Any fifth field, the saved speed, is ignored,
                // because speeds are recomputed in tsStop_Click. Guardar_Click writes pressure on
                // the 0..1024 scale, so it is taken back to the tablet's own scale.
                try
                {
                    while ((s = Archivo.ReadLine()) != null)
                    {
                        w = s.Split(';');
                        // Example: a saved pressure of 1024 read on a 512 scale becomes 1024 × 512
                        // / 1024 = 512.
                        PacDat[lPacDat] = new clPacDat(Convert.ToInt32(w[0]), Convert.ToInt32(w[1]), Convert.ToInt32(Convert.ToInt32(w[2]) * this.getMaxPresTablet(this.tipoTablet) / 1024), Convert.ToInt64(w[3]), 0, 0);
                        lPacDat++;
                    }
                }
                finally
                {
                    Archivo.Close();
                }
                // Rebasing the times in tsStop_Click leaves them unchanged here, because the saved
                // times already start at zero.
                tsStop_Click(null, null);
            }
        }

        //Grabar la Pantalla
        private void tsGrabar_Click(object sender, EventArgs e)
        {
            // Switches to recording: hides the analysis controls, maximises a borderless window
            // and turns panEsc into a full-window writing surface, with Stop and Exit buttons in
            // the bottom-right corner.
            chkKey();

            Gr.Visible = false;
            tc.Visible = false;
            ts1.Visible = false;
            this.FormBorderStyle = FormBorderStyle.None;
            panRep.Visible = false;
            this.WindowState = FormWindowState.Maximized;
            panEsc.Width = this.Width - 5;
            panEsc.Height = this.Height;
            panEsc.Top = 0;
            panEsc.Left = 0;
            panEsc.Visible = true;
            panEsc.Refresh();
            // The buttons are placed from the maximised size, 5 px from the edges, with Stop to
            // the left of Exit.
            btnSalir.Top = this.Height - btnSalir.Height - 5;
            btnSalir.Left = this.Width - btnSalir.Width - 5;
            btnSalir.Visible = true;
            btnStop.Top = btnSalir.Top;
            btnStop.Left = btnSalir.Left - btnStop.Width - 5;
            btnStop.Visible = true;

            // WACOM path: reconnects to the first device and hooks its pen events. A missing
            // device or a failing setup only shows a message and leaves the recording screen open.
            if (this.esWacomTablet())
            {
                wgssSTU.UsbDevices usbDevices = new wgssSTU.UsbDevices(); // list of tablets 
                if (usbDevices.Count != 0)
                {
                    try
                    {
                        usbDevice = usbDevices[0];
                        wacom_inicializarWACOM(this.usbDevice);
                        this.panEsc.Cursor = System.Windows.Forms.Cursors.Cross;
                    }
                    catch (System.Exception ex)
                    {
                        MessageBox.Show("inicializarWACOM: " + ex.Message, "e-graphing");
                    }
                }
                else
                {
                    MessageBox.Show("No hay dispositivos WACOM detectados", "e-graphing");
                }
            }
            else
            {
                // GENIOUS path: the collector is created once on panEsc and reused until
                // genious_desconectar disposes it. Both in-air and contact packets are subscribed,
                // so hovering is recorded as zero-pressure samples.
                if (Ic == null)
                {
                    Ic = new InkCollector(panEsc, false);
                    Ic.Cursor = System.Windows.Forms.Cursors.Cross;
                    Ic.CollectionMode = CollectionMode.InkOnly;
                    Ic.Enabled = true;
                    IcWidth = Ic.AttachedControl.Width;
                    IcHeight = Ic.AttachedControl.Height;
                    // Zoom state and scales are reset so that the new recording is measured at
                    // full size.
                    inZoom = false;
                    MaxX = cMaxX;
                    MaxY = cMaxY;
                    aMmX = caMmX;
                    aMmY = caMmY;

                    Ic.NewInAirPackets += new InkCollectorNewInAirPacketsEventHandler(this.NewInAirPackets_Event);
                    Ic.NewPackets += new InkCollectorNewPacketsEventHandler(this.NewPackets_Event);
                }
            }

            // Stop is enabled and the count is cleared, so the event handlers write from index 0.
            tsStop.Enabled = true;
            lPacDat = 0;
            deJpg = false;
        }

        /// <summary>
        /// Connects to the given device and sizes the window to match the tablet.
        /// </summary>
        private void wacom_inicializarWACOM(wgssSTU.IUsbDevice device)
        {
            usbDevice = device;

            this.WindowState = FormWindowState.Maximized;

            wacom_conectarConDispositivo();

            // Layout is suspended so that the DPI scaling mode and the new client size take effect
            // together.
            this.SuspendLayout();
            AutoScaleDimensions = new SizeF(96, 96);
            AutoScaleMode = AutoScaleMode.Dpi;
            // Client size is the tablet extent at 2540 units per inch and 96 px per inch; an
            // extent of 10160, for example, would give 384 px.
            var ClientSize = new Size(
                (int)(m_capability.tabletMaxX / 2540f * 96f),
                (int)(m_capability.tabletMaxY / 2540f * 96f));
            this.ClientSize = ClientSize;
            this.ResumeLayout();
        }

        /// <summary>
        /// Stores every report, hovering ones with zero pressure included, so in-air movement is
        /// part of the recording. Time is read from the system clock on arrival, in ticks of 100
        /// ns.
        /// </summary>
        private void wacom_onPenData(IPenData penData)
        {
            Int64 t1 = DateTime.Now.Ticks;

            PacDat[lPacDat++] = new clPacDat(penData.x, penData.y, penData.pressure, t1, 0, 0);

            // A live line is drawn only while the pen touches and a previous report exists; it
            // runs from that report's position to this one, both mapped to panEsc by
            // calc.tabletToClient.
            if (m_penData.Count != 0 && penData.pressure > 0)
            {
                Graphics dc = this.panEsc.CreateGraphics();
                dc.CompositingQuality = CompositingQuality.HighQuality;
                dc.InterpolationMode = InterpolationMode.High;
                dc.PixelOffsetMode = PixelOffsetMode.HighQuality;
                dc.SmoothingMode = SmoothingMode.HighQuality;


                IPenData lastPenData = m_penData[m_penData.Count - 1];
                PointF lastPoint = calc.tabletToClient(lastPenData, this.ClientSize, this.m_capability, this.panEsc.Width, this.panEsc.Height);
                dc.DrawLine(m_penInk, lastPoint, calc.tabletToClient(penData, this.ClientSize, this.m_capability, this.panEsc.Width, this.panEsc.Height));
                dc.Dispose();
            }

            // Every report is kept, so after hovering the next line starts where the pen came
            // down.
            m_penData.Add(penData);
        }

        /// <summary>
        /// If getException throws, its message is shown, the tablet is released and the form
        /// closes.
        /// </summary>
        private void wacom_onGetReportException(ITabletEventsException tabletEventsException)
        {
            // handle connection errors
            // if an error occurs then clean up then disconnect from the tablet
            try
            {
                tabletEventsException.getException();

            }
            catch (System.Exception e)
            {
                MessageBox.Show("Error: " + e.Message);
                this.wacom_desconectar();
                this.Close();
            }
        }

        /// <summary>
        /// Clears the device screen and disconnects; m_tablet becomes null, so a second call does
        /// nothing.
        /// </summary>
        private void wacom_desconectar()
        {
            // clean up any connections
            if (m_tablet != null)
            {
                m_tablet.setClearScreen();
                m_tablet.disconnect();
                m_tablet = null;
            }
        }

        private void wacom_conectarConDispositivo()
        {
            // get our usb device and try to connect. Show an error if not. The connection that
            // detectarTipoTablet left open in exclusive mode is released first.
                this.wacom_desconectar();
                // A new Tablet object is made on each call, and the handlers are attached only
                // when the connection succeeds, so a failed connection records nothing.
                m_tablet = new Tablet();

                IErrorCode ec = m_tablet.usbConnect(usbDevice, true /* use exclusive mode */);

                if (ec.value == 0)
                {
                    // get our capability and information data
                    m_capability = m_tablet.getCapability();
                    m_information = m_tablet.getInformation();
                    m_tablet.onPenData += new PenDataEventHandler(this.wacom_onPenData);
                    m_tablet.onGetReportException += new ReportExceptionEventHandler(this.wacom_onGetReportException);
                }
                else
                {
                    MessageBox.Show("Error: " + ec.message, "e-graphing");
                }
        }

        /// <summary>
        /// Hover packet: the first two values are X and Y, and pressure 0 marks the sample as in
        /// the air.
        /// </summary>
        private void NewInAirPackets_Event(object sender, InkCollectorNewInAirPacketsEventArgs e)
        {
            PacDat[lPacDat++] = new clPacDat(e.PacketData[0], e.PacketData[1], 0, DateTime.Now.Ticks, 0, 0);
        }

        /// <summary>
        /// Contact packet: the third value is stored as the pressure, read on the 0..1024 scale
        /// that getMaxPresTablet gives this path.
        /// </summary>
        private void NewPackets_Event(object sender, InkCollectorNewPacketsEventArgs e)
        {
            PacDat[lPacDat++] = new clPacDat(e.PacketData[0], e.PacketData[1], e.PacketData[2], DateTime.Now.Ticks, 0, 0);
        }

        /// <summary>
        /// Drops the collected strokes and disposes the collector; Ic becomes null, so
        /// tsGrabar_Click builds a new one next time.
        /// </summary>
        private void genious_desconectar()
        {
            if (Ic!=null)
            {
                Ic.Ink.DeleteStrokes();
                Ic.Enabled = false;
                Ic.Dispose();
                Ic = null;
            }
        }

        /// <summary>
        /// Disposes the collector on close and clears the reference.
        /// </summary>
        private void Form1_Closed(object sender, EventArgs e)
        {
            Ic.Dispose();
            Ic = null;
        }

        //Detener la grabación y prepararse para revisar el grafo
        private void tsStop_Click(object sender, EventArgs e)
        {
            // Ends a recording by releasing the tablet on the current path, then rebuilds
            // everything from PacDat. It is also called after a file load, a JPG import, a zoom,
            // the Reload button and during the report, so it works from whatever samples PacDat
            // holds.
            if (this.esWacomTablet())
            {
                this.wacom_desconectar();
            }
            else
            {
                this.genious_desconectar();
            }

            
            chkKey();

            ts1.Visible = true;
            // In-air samples after the last pen-down are dropped, so the recording ends on the
            // final stroke. During a zoom the selection is kept as cut.
            if (!aplicarZoom) while (lPacDat >= 1 && PacDat[lPacDat - 1].Press == 0) lPacDat--;
            if (lPacDat > 0)
            {

                // Restores the normal window: fixed border, 970 × 510 at the top-left corner, the
                // curve strip along the bottom and the tab control at the right.
                btnStop.Visible = false;
                btnSalir.Visible = false;

                ts1.Visible = true;
                this.FormBorderStyle = FormBorderStyle.FixedSingle;
                panEsc.Refresh();
                panEsc.Visible = false;
                this.WindowState = FormWindowState.Normal;
                this.Width = 970;
                this.Height = 510;
                this.Top = 0;
                this.Left = 0;
                Gr.Top = this.Height - Gr.Height - 35;
                Gr.Left = 25;
                Gr.Width = this.Width - 55;
                tc.Left = Width - tc.Width - 10;
                Gr.Visible = true;

                // The trace panel takes the remaining width at the tablet's aspect ratio. With the
                // designer's 343 px tabs, 80 px strip and 37 px toolbar and a 4.01 × 2.99 inch
                // tablet: width 970 - 343 - 15 = 612 gives height 456; 456 + 100 exceeds 510 - 80
                // - 37 = 393, so the height becomes 343 and the width 4.01 / 2.99 × 343 ≈ 460.
                panRep.Top = ts1.Top + ts1.Height;
                panRep.Left = 0;
                panRep.Width = this.Width - tc.Width - 15;

                panRep.Height = (int)((this.getAltoTablet(this.tipoTablet) / this.getAnchoTablet(this.tipoTablet)) * panRep.Width);
                if ((panRep.Height + 100) > (Height - Gr.Height - ts1.Height))
                {
                    panRep.Height = this.Height - Gr.Height - ts1.Height- 50;
                    panRep.Width = (int)((this.getAnchoTablet(this.tipoTablet) / this.getAltoTablet(this.tipoTablet)) * panRep.Height);
                }

                panRep.Visible = true;
                panRep.Refresh();
                // Calibration must follow the resize, because cm per pixel depends on the final
                // panel size.
                autoCalibrar();

                try
                {
                    // Releases the previous drawing surfaces before new ones are created, clearing
                    // the panel first. On the first run they are null, and the resulting exception
                    // is swallowed by the empty catch.
                    if (!deJpg) gPb.Clear(panRep.BackColor);
                    gGr.Dispose();
                    gPb.Dispose();
                    if (!deJpg)
                    {
                        Jpgmap.Dispose();
                        panRep.Refresh();
                    }
                }
                catch { }

                // New surfaces are tied to the resized controls.
                gGr = Gr.CreateGraphics();
                gPb = panRep.CreateGraphics();

                // No mouse tool is active after a rebuild.
                nUtil = 0;
                try
                {
                    panRep.Refresh();
                    panEsc.Refresh();
                }
                catch { }

                // Times become relative to the first sample. After this PacDat[0].Hora is 0, which
                // egraphing_SizeChanged checks before it redraws.
                HoraBase = PacDat[0].Hora;
                for (int i = 0; i < lPacDat;i++ )
                    PacDat[i].Hora -= HoraBase;

                //Ya que en el momento de cargar los datos no se tienen las distancias, puesto que dependen del panel
                //este procedimiento, que calcula las distancias y velocidades, se hace después de calibrar la pantalla

                PacDat[0].Hilo = 0;
                PacDat[0].Velocidad = 0;
                double Dx, Dy;
                for (int i = 1; i < lPacDat; i++)
                {
                    getXY(i - 1);
                    getXY(i);
                    // Step length in cm: the difference in tablet units is turned into panel
                    // pixels (× panel size / extent), then into cm (× cm per pixel). Speed is cm
                    // per tick, and a step with no positive time gap reuses the previous speed
                    // instead of dividing by it.
                    Dx = (PacDat[i].X - PacDat[i - 1].X)*panRep.Width * aMmX / MaxX;
                    Dy = (PacDat[i].Y - PacDat[i - 1].Y)*panRep.Height * aMmY / MaxY; //distancia en CMS entre puntos
                    PacDat[i].Hilo = (float)Math.Sqrt(Math.Pow(Dx, 2) + Math.Pow(Dy, 2));
                    if (PacDat[i].Hora - PacDat[i - 1].Hora <= 0) PacDat[i].Velocidad = PacDat[i - 1].Velocidad;
                    else PacDat[i].Velocidad = PacDat[i].Hilo / (PacDat[i].Hora - PacDat[i - 1].Hora);
                }
                // Pixels per tick on the strip; a 5 s recording (50,000,000 ticks) on a 915 px
                // strip gives about 0.0000183.
                MulH = (float)(Convert.ToDouble(Gr.Width) / Convert.ToDouble(PacDat[lPacDat - 1].Hora));
                // Pixels per raw pressure unit, so that full pressure reaches the strip's height.
                MulP = (float)(Convert.ToDouble(Gr.Height) / this.getMaxPresTablet(this.tipoTablet));

                // Both bounds start at 0, so the speed range always includes zero.
                vMin = 0;
                vMax = 0;
                for (int i = 0; i < this.lPacDat; i++)
                {
                    vMin = Math.Min(vMin, this.PacDat[i].Velocidad);
                    vMax = Math.Max(vMax, this.PacDat[i].Velocidad);
                }

                // With absolute scale on, the user's maximum is typed in the ×10,000,000 units
                // shown elsewhere (cm per second, since a tick is 100 ns) and divided back to cm
                // per tick, with 0 as the minimum. An unreadable value turns the option off and
                // keeps the measured range.
                if (check_absoluto.Checked)
                {
                    bool ok = true;
                    float val_min = 0, val_max;
                    if (!float.TryParse(this.txt_max_absoluto.Text, out val_max))
                    {
                        MessageBox.Show("No se pudo tomar el valor de máxima velocidad, se trabajará con los estándar", "e-graphing");
                        ok = false;
                    }

                    if (!ok)
                    {
                        check_absoluto.Checked = false;                        
                    }
                    else
                    {
                        vMin = val_min / 10000000;
                        vMax = val_max / 10000000;
                    }                    
                }
                else
                {
                    //Si no tiene nada escrito en la caja, que aparezca por defecto el máximo encontrado
                    if (txt_max_absoluto.Text.Trim() == "")
                        txt_max_absoluto.Text = (vMax * 10000000).ToString("0.00");
                }
                Trace("VMIN:"+vMin.ToString());
                Trace("VMAX:"+vMax.ToString());
                


                // Pixels per speed unit, leaving 2 px of the strip's height spare.
                MulV = (float)(Convert.ToDouble(Gr.Height - 2) / (vMax - vMin));
                Trace("MULV: " + MulV.ToString());
                for (int i = 0; i < this.lPacDat; i++)
                {
                    if (this.PacDat[i].Press > 0)
                    {
                        break;
                    }
                }
                // GENIOUS path: the last sample is converted from ink space to pixels, giving ink
                // units per pixel in each axis, which getXY divides by.
                if (!this.esWacomTablet())
                {
                    Graphics dc = panRep.CreateGraphics();
                    Renderer r = new Renderer();
                    Point haux = new Point(PacDat[lPacDat - 1].X, PacDat[lPacDat - 1].Y);
                    r.InkSpaceToPixel(dc, ref haux);

                    coefTransfX = (float)PacDat[lPacDat - 1].X / haux.X;
                    coefTransfY = (float)PacDat[lPacDat - 1].Y / haux.Y;
                }
                
                //Separa Fases
                //PacDat[i].Press=0 ==> Hilo Aéreo
                //PacDat[i].Press>0 ==> Hilo Fisico
                lFases = 0;
                // Each pass starts a phase at ini and scans for the first sample whose pressure
                // class differs. The phase ends at that sample, which also starts the next phase,
                // and its pressure is the integer mean of getPress over ini..j-1. With pressures
                // 0,0,5,5 on a 1024 scale this gives (0..2, mean 0), and then, with no change
                // found from 2, a final phase (2..3, mean 10 / 2 = 5).
                int ini = 0;
                while (ini < lPacDat)
                {
                    int j;
                    for (j = ini; j < lPacDat; j++)
                    {
                        if ((PacDat[ini].Press == 0 && PacDat[j].Press > 0) || (PacDat[ini].Press > 0 && PacDat[j].Press == 0))
                        {
                            int x = 0;
                            for (int k = ini; k < j; k++) x += getPress(PacDat[k].Press);
                            Fases[lFases++] = new clFases(ini, j, x / ((j - 1) - ini + 1), 0, 0, 0);
                            ini = j;
                            break;
                        }
                    }
                    // If no change is found before the end, the remaining samples form the last
                    // phase, closed at the final sample.
                    if (j == lPacDat)
                    {
                        int x = 0;
                        for (int k = ini; k < j; k++) x += getPress(PacDat[k].Press);
                        Fases[lFases++] = new clFases(ini, lPacDat - 1, x / ((j - 1) - ini + 1), 0, 0, 0);
                        break;
                    }

                }

                //Calcula Características de cada fase: Hilo, Tiempo y Velocidad
                for (int i = 0; i < lFases; i++)
                {
                    // Phase length in cm: the sum of panel-pixel distances between consecutive
                    // samples from I1 to I2, with each axis multiplied by its cm-per-pixel factor.
                    double HiloFase = 0;
                    for (int j = Fases[i].I1 + 1; j <= Fases[i].I2; j++)
                    {
                        PointF T0 = getXY(j);
                        PointF T1 = getXY(j - 1);

                        Dx = T0.X;
                        Dy = T0.Y;
                        double X1 = T1.X;
                        double Y1 = T1.Y;

                        HiloFase += Math.Sqrt(Math.Pow((X1 - Dx) * aMmX, 2) + Math.Pow((Y1 - Dy) * aMmY, 2));
                    }
                    Fases[i].Hilo = (float)HiloFase;
                    // Ticks divided by 10,000 give milliseconds, and the speed is then cm per ms ×
                    // 1000, that is cm per second. Example: 2.5 cm over 500 ms gives 5.
                    Fases[i].Tiempo = (PacDat[Fases[i].I2].Hora - PacDat[Fases[i].I1].Hora) / 10000;
                    Fases[i].Velocidad = Fases[i].Hilo / Fases[i].Tiempo * 1000; //cms/seg
                }

                //muestra lv con caracteríaticas de cada fase
                Double TvAer = 0, TvAerVel = 0, TvFisHilo = 0, TvFisVel = 0;
                // Totals for the summary boxes: lengths, summed phase speeds, times in ms,
                // pressures and counts per kind.
                Int64 TvAerTot = 0, TvFisTot = 0;
                Int64 Ts, Ms;
                int conFis = 0, conAer = 0, Tpres=0;
                
                lv.Items.Clear();
                for (int i = 0; i < lFases; i++)

                {
                    // Phase 0 enters the totals only when it is pen-down, so the approach in the
                    // air before the first stroke is left out; the phase is still listed below.
                    if (i> 0 || this.Fases[i].Presion>0)
                    {
                        if (Fases[i].Presion == 0)
                        {
                            TvAer += (Double)Fases[i].Hilo;
                            TvAerVel += (double)Fases[i].Velocidad;
                            TvAerTot += Fases[i].Tiempo;
                            conAer++;
                        }
                        else
                        {

                            TvFisHilo += (double)Fases[i].Hilo;
                            TvFisVel += (double)Fases[i].Velocidad;
                            TvFisTot += Fases[i].Tiempo;
                            Tpres += Fases[i].Presion;
                            conFis++;

                        }
                    }
                    // Rows are numbered in pairs: phases 0 and 1 get 1, phases 2 and 3 get 2, and
                    // so on. Aerial rows are red and pen-down rows blue.
                    ListViewItem Ln = lv.Items.Add(((i + 2) / 2).ToString());
                    Ln.SubItems.Add(Fases[i].I1.ToString());
                    Ln.SubItems.Add(Fases[i].I2.ToString());
                    Ln.SubItems.Add(Fases[i].Hilo.ToString("0.00"));
                    Ln.SubItems.Add(((double)(Fases[i].Tiempo / 1000f)).ToString("0.00"));
                    Ln.SubItems.Add(Fases[i].Velocidad.ToString("0.00"));
                    Ln.SubItems.Add(Fases[i].Presion.ToString());
                    Ln.ForeColor = (Fases[i].Presion == 0 ? Color.Red : Color.Blue);
                }

                //Resumen


                if (conFis > 0)
                {
                    // Milliseconds are split into seconds and a remainder shown to hundredths;
                    // 2345 ms gives Ts 2 and Ms 345, and 345 / 10 = 34, so the box shows 2.34.
                    Ts = TvFisTot / 1000;
                    Ms = TvFisTot % 1000;
                    lvFis.Text = "Trazos Fisicos" + Environment.NewLine +
                                    "    Hilo: " + TvFisHilo.ToString("0.00") + Environment.NewLine +
                                    "    Tiempo: " + (Ts) + "." + (Ms / 10).ToString("00") + Environment.NewLine +
                                    "    Vel.Prom.: " + (TvFisVel / conFis).ToString("0.00") + Environment.NewLine +
                                    "    Pres.Prom.: " + ((float)Tpres / conFis).ToString("0.00");
                    // The same totals go to the report object; mean speed and pressure are plain
                    // averages over phases, not weighted by time.
                    infoTrazos.longTrazoFisico = TvFisHilo;
                    infoTrazos.tpoTrazoFisico = (Ts * 1000) + Ms;
                    infoTrazos.velTrazoFisico = TvFisVel / conFis;
                    infoTrazos.presTrazoFisico = (float)Tpres / conFis;
                    infoTrazos.fasesFisicas = conFis;

                }
                else
                {
                    lvFis.Text = "No hay lazos Físicos";
                }

                if (conAer > 0)
                {
                    Ts = TvAerTot / 1000;
                    Ms = TvAerTot % 1000;
                    lvAer.Text = "Trazos Aereos (sin inicial)" + Environment.NewLine +
                                    "    Hilo: " + TvAer.ToString("0.00") + Environment.NewLine +
                                    "    Tiempo: " + (Ts) + "." + (Ms / 10).ToString("00") + Environment.NewLine +
                                    "    Vel.Prom.: " + (TvAerVel / conAer).ToString("0.00");

                    // Aerial pressure is reported as 0, since an aerial phase is one with zero
                    // pressure.
                    infoTrazos.longTrazoAereo = TvAer;
                    infoTrazos.tpoTrazoAereo = (Ts * 1000) + Ms;
                    infoTrazos.velTrazoAereo = TvAerVel / conAer;
                    infoTrazos.presTrazoAereo = 0;
                    infoTrazos.fasesAereas = conAer;
                }
                else
                {
                    lvAer.Text = "No hay Trazos Aereos";
                }
                // Shows the tabs and selects the first one unless a zoom is in progress, then
                // calls the tab handler directly so that the trace and curves are drawn even when
                // the selected tab did not change.
                tc.Visible = true;
                if (!inZoom) tc.SelectedIndex = 0;
                tc_SelectedIndexChanged(null, null);
                // Leaves the playback cursor at the first segment, after the tab handler moved it
                // to the end.
                iPacDat = 1;
            }
            else if (!inZoom)
            {
                MessageBox.Show("No se Entraron Datos", "e-graphing");
            }
            else
            {
                MessageBox.Show("No se seleccionó ningún trazo. Vuelva a hacer click en la herramienta Zoom para recuperar la imagen", "e-graphing");
            }
        }

        private void autoCalibrar()
        {

            // Centimetres per panel pixel from the tablet size, as 2.54 × inches / pixels; 4.01
            // inches over a 460 px panel gives about 0.0221. Both the working values and the saved
            // copies are set.
            caMmY = 2.54 * this.getAltoTablet(this.tipoTablet) / panRep.Height;
            caMmX = 2.54 * this.getAnchoTablet(this.tipoTablet) / panRep.Width;

            this.aMmY = this.caMmY;
            this.aMmX = this.caMmX;
        }

        //Convierte las coordenadas de papel digitalizador a PicturBox_Resultado
        private PointF getXY(int n)
        {
            // Panel position of sample n, before any zoom scaling.
            return getXY(PacDat[n].X, PacDat[n].Y);
        }

        //Convierte las coordenadas de papel digitalizador a PicturBox_Resultado
        private PointF getXY(int x, int y)
        {
            // WACOM path: a linear scale from the device extent to the panel size, so an X of half
            // of tabletMaxX lands at half the panel width.
            if (this.esWacomTablet())
            {
                float cMx = ((float)x * panRep.Width) / this.m_capability.tabletMaxX;
                float cMy = ((float)y * panRep.Height) / this.m_capability.tabletMaxY;
                return new PointF(cMx, cMy);
            }
            else
            {
                // GENIOUS path: ink units become screen pixels, then the screen-to-panel ratio
                // shrinks them, since recording covered the whole primary screen. A 1920 px wide
                // screen over a 612 px panel gives a ratio of about 3.14, so screen pixel 960 maps
                // to about 306.
                float sX = x / coefTransfX;
                float sY = y / coefTransfY;

                float MulmX = (float)Screen.PrimaryScreen.Bounds.Width / (float)panRep.Width;
                float MulmY = (float)Screen.PrimaryScreen.Bounds.Height / (float)panRep.Height;


                float mX = sX / MulmX;
                float mY = sY / MulmY;

                return new PointF(mX, mY);
            }
        }

        //Grafica el segmento i-ésimo
        private void PuntoPunto(int i, Boolean Mostrar, Boolean Detalle, string trazo = "solid", bool sobreEscribir = false)
        {
            // Draws segment i, from sample i-1 to sample i, so i must be at least 1. Mostrar false
            // paints in the background colour, erasing; Detalle writes the sample's index, time
            // step and pressure to the labels; a trazo other than solid gives a sparse dash;
            // sobreEscribir erases even when shown. Nothing is drawn while the exit or pause flag
            // is set.
            Single x0, y0, x1, y1;
            int PresAux0 = 0;

            if (i > 0) PresAux0 = this.getPresionCorregida(PacDat[i - 1].Press, this.tipoTablet);
            int PresAux1 = this.getPresionCorregida(PacDat[i].Press, this.tipoTablet);

            if (!flgSalir && !flgPausa)
            {
                Lapiz.Width = 2;
                Lapiz.DashStyle = DashStyle.Solid;

                // Pressure curve segment on the strip, skipped for the last sample and in image
                // mode. Pressure is measured down from the top edge at MulP pixels per unit, and
                // hiding uses the strip's colour.
                if (VerPres.Checked && i<lPacDat-1 && !deJpg)//Si está seleccionado Ver/Ocultar Curva de Presión
                {
                    if (Mostrar)
                        Lapiz.Color = Color.Brown;
                    else
                        Lapiz.Color = Gr.BackColor;
                    x0 = PacDat[i - 1].Hora * MulH;
                    y0 = PresAux0 * MulP;
                    x1 = PacDat[i].Hora * MulH;
                    y1 = PresAux1 * MulP;
                    gGr.DrawLine(Lapiz, x0, y0, x1, y1);
                }

                // Speed curve segment, measured up from the bottom edge. Coordinates are clamped
                // to the strip, so extreme speeds run along its border; a hidden segment only sets
                // the colour and draws nothing.
                if (VerVelo.Checked && i<lPacDat-1 && !deJpg)//Ver/Ocultar Curva de Velocidad
                {
                    if (Mostrar)
                    {
                        Lapiz.Color = Color.Green;
                        Lapiz.DashStyle = DashStyle.Solid;
                        x0 = PacDat[i - 1].Hora * MulH;
                        y0 = (Gr.Height - (PacDat[i - 1].Velocidad * MulV));
                        x1 = PacDat[i].Hora * MulH;
                        y1 = (Gr.Height - (PacDat[i].Velocidad * MulV));
                        if (x0 < 0) x0 = 0;
                        if (x1 < 0) x1 = 0;
                        if (x0 > Gr.Width) x0 = Gr.Width;
                        if (x1 > Gr.Width) x1 = Gr.Width;
                        if (y0 < 0) y0 = 0;
                        if (y1 < 0) y1 = 0;
                        if (y0 > Gr.Height) y0 = Gr.Height;
                        if (y1 > Gr.Height) y1 = Gr.Height;
                        try { gGr.DrawLine(Lapiz, x0, y0, x1, y1); }
                        catch (Exception) { }
                    }
                    else Lapiz.Color = Gr.BackColor;
                }

                if (i < lPacDat)
                {
                    if (!deJpg)
                    {
                        if (trazo.Equals("solid"))
                            Lapiz.DashStyle = DashStyle.Solid;
                        else
                        {
                            // Pattern of 5 on, 300 off, 3 on, 3 off, so dashed segments show as
                            // widely spaced marks.
                            Lapiz.DashPattern = new float[] { 5, 300, 3, 3 };
                            Lapiz.DashStyle = DashStyle.Dash;
                        }

                        // A segment counts as in-air when its end sample is lifted or, from i = 2
                        // on, when its start sample is lifted. In-air segments are red and 1 px
                        // wide, and those spanning more than 30 panel pixels turn green.
                        if (PacDat[i].Press <= 0 || i > 1 && PacDat[i].Press >= 0 && PacDat[i - 1].Press <= 0)
                        {
                            Lapiz.Color = Color.Red;
                            Lapiz.Width = 1;

                            PointF T0 = getXY(i - 1);
                            PointF T1 = getXY(i);

                            x0 = T0.X;
                            y0 = T0.Y;
                            x1 = T1.X;
                            y1 = T1.Y;

                            if (Math.Sqrt(Math.Pow((Math.Abs(x1) - Math.Abs(x0)), 2) + Math.Pow((Math.Abs(y1) - Math.Abs(y0)), 2)) > 30)
                                 Lapiz.Color = Color.Green;
                        }
                        else
                        {
                            // Pen-down segments are blue, darker with more pressure at the start
                            // sample: blue channel (max - pressure) / 4, clamped to 0..255. On a
                            // 1024 scale pressure 24 gives 250, nearly pure blue, and pressure
                            // 1000 gives 6, nearly black.
                            int PenVal = (Convert.ToInt32(this.getMaxPresTablet(this.tipoTablet)) - PacDat[i - 1].Press) / 4;
                            if (PenVal > 255) PenVal = 255;
                            if (PenVal < 0) PenVal = 0;
                            Lapiz.Color = Color.FromArgb(0, 0, PenVal);
                            Lapiz.Width = this.getGrosorLapizPuntoPunto(PresAux0, this.getMaxPresTablet(this.tipoTablet));
                        }
                        if (!Mostrar)
                        {
                            Lapiz.Color = panRep.BackColor;
                        }
                        else
                        {
                            if (sobreEscribir)
                                Lapiz.Color = panRep.BackColor;

                            PointF T0 = getXY(i - 1);
                            PointF T1 = getXY(i);

                            x0 = T0.X;
                            y0 = T0.Y;
                            x1 = T1.X;
                            y1 = T1.Y;
                            // A point that maps exactly to the origin is replaced by its neighbour
                            // (i−2 before, where there is one, i+1 after), so the line does not
                            // shoot to the corner.
                            if (x0 == 0 & y0 == 0 & i > 1)
                            {
                                T0 = getXY(i - 2);
                                x0 = T0.X;
                                y0 = T0.Y;
                            }
                            if (x1 == 0 & y1 == 0)
                            {
                                T1 = getXY(i + 1);
                                x1 = T1.X;
                                y1 = T1.Y;
                            }
                            // Antialiasing is set on each call because the ruler tool switches gPb
                            // to default smoothing while dragging.
                            gPb.SmoothingMode = SmoothingMode.AntiAlias;
                            // During a zoom the panel coordinates, already shifted so that the box
                            // starts at 0, are multiplied by zoomFactor.
                            if (this.aplicarZoom)
                            {
                                x0 *= this.zoomFactor;
                                y0 *= this.zoomFactor;
                                x1 *= this.zoomFactor;
                                y1 *= this.zoomFactor;
                            }
                            // Segments with a NaN coordinate are skipped and reported to Trace,
                            // which discards the text.
                            if (!double.IsNaN(x0) && !double.IsNaN(y0) && !double.IsNaN(x1) && !double.IsNaN(y1))
                                gPb.DrawLine(Lapiz, x0, y0, x1, y1);
                            else
                                Trace("NAN:" + i.ToString() + " X1:" + x0.ToString() + " X2:" + x1.ToString() + " Y1:" + y0.ToString() + " Y2:" + y1.ToString());

                        }

                        // The time step shown is in ticks.
                        if (Detalle)
                        {
                            this.Orden.Text = i.ToString();
                            this.Tiempo.Text = (PacDat[i].Hora - PacDat[i - 1].Hora).ToString();
                            this.Presion.Text = getPress(PacDat[i].Press).ToString();
                        }

                        //Al terminar de graficar muestra los datos del último punto
                        if (!Detalle && i == lPacDat - 1)
                        {
                            this.Orden.Text = i.ToString();
                            this.Tiempo.Text = (PacDat[i].Hora - PacDat[i - 1].Hora).ToString();
                            this.Presion.Text = getPress(PacDat[i].Press).ToString();
                        }
                    }
                    else
                    {
                        // Image mode: each call redraws the whole bitmap at the panel's origin at
                        // its own pixel size and sets cm per image pixel; at 300 DPI that is 2.54
                        // / 300 ≈ 0.00847.
                        gPb.DrawImage(Jpgmap, 0, 0, Jpgmap.Width, Jpgmap.Height);
                        aMmJpg = 2.54f / DPIImportacionJPEG;
                        caMmJpg = aMmJpg;
                    }
                }
            }
        }

        private void tsSalir_Click(object sender, EventArgs e)
        {
            chkKey();

            // Sets the exit flag, lets pending events run so that a playback loop sees the flag,
            // waits one second, then exits.
            flgSalir = true;
            Application.DoEvents();
            Thread.Sleep(1000);
            Application.Exit();
        }

        private void Limpiar_Click(object sender, EventArgs e)
        {
            // Repaints both panels blank and resets the cursor and flags. With a null sender it
            // only clears; from its button it also redraws every segment.
            panRep.Refresh();
            Gr.Refresh();
            this.Orden.Text = "";
            this.Tiempo.Text = "";
            this.Presion.Text = "";
            iPacDat = 1;
            flgPausa = false;
            flgSalir = false;

            if (sender!=null)
                for (int i = 1; i < lPacDat; i++)
                {
                    PuntoPunto(i, true, false, "solid");
                }
        }

        // Guarda los datos en Archivo
        private void Guardar_Click(object sender, EventArgs e)
        {
            
            // Saves the case header and every sample, then redraws the trace with guide lines.
            // Pressure is written through getPress on the 0..1024 scale, so a file reads back the
            // same on either scale. Header fields are joined with " - ", which tsAbrir_Click
            // splits on the hyphen.
            int i;
            SaveFileDialog Nombre = new SaveFileDialog();
            Nombre.InitialDirectory = "c:/";
            Nombre.OverwritePrompt = true;
            Nombre.DefaultExt = this.getFileExtensionPorTablet(this.tipoTablet);
            Nombre.Filter = "e-graphing 1.3 file type | *" + Nombre.DefaultExt;
            Nombre.ShowDialog();
            if (Nombre.FileName.Length > 0)
            {
                StreamWriter Archivo = new System.IO.StreamWriter(Nombre.FileName);
                Archivo.WriteLine(Nomb.Text + " - " + HiCl.Text + " - " + Fech.Text + " - " + Fnac.Text + " - " + Edad.Text + " - " + Caso.Text);
                for (i = 0; i < lPacDat; i++)
                {
                    // Per sample: X;Y;pressure;time in ticks from the first sample;speed with
                    // three decimals.
                    Archivo.WriteLine(this.PacDat[i].X.ToString() + ";" + this.PacDat[i].Y.ToString() + ";" + this.getPress(this.PacDat[i].Press).ToString() + ";" + this.PacDat[i].Hora.ToString() + ";" + this.PacDat[i].Velocidad.ToString("0.000"));
                }
                Archivo.Close();
                MessageBox.Show("Archivo Salvado", "e-graphing");
            }

            // Clearing and redrawing restores the trace after the dialog covered it; the dashed
            // guide lines mark a quarter, half and three quarters of the strip's height.
            Limpiar_Click(null, null);
            flgPausa=false;
            Lapiz.Width = 1;
            Lapiz.Color = Color.Black;
            Lapiz.DashStyle = DashStyle.Dash;
            gGr.DrawLine(Lapiz, 0, Gr.Height / 4, Gr.Width, Gr.Height / 4);
            gGr.DrawLine(Lapiz, 0, Gr.Height / 2, Gr.Width, Gr.Height / 2);
            gGr.DrawLine(Lapiz, 0, Gr.Height * 3 / 4, Gr.Width, Gr.Height * 3 / 4);
            Lapiz.DashStyle = DashStyle.Solid;
            for (i = 1; i < lPacDat; i++)
            {
                PuntoPunto(i, true, false, "solid");
            }
            // The cursor rests on the last segment, as if playback had finished.
            iPacDat = lPacDat - 1;
            
        }

        private void tsAcercaDe_Click(object sender, EventArgs e)
        {
            // Shows the About panel above the other controls.
            paAcercaDe.Visible = true;
            paAcercaDe.BringToFront();
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            paAcercaDe.Visible = false;
        }

        private void tsManualUso_Click(object sender, EventArgs e){
            // Opens the help page through the shell, which hands it to the default browser; any
            // failure only shows a message.
            System.Diagnostics.Process webb = new System.Diagnostics.Process();
            try
            {
                webb.StartInfo.UseShellExecute = true;
                webb.StartInfo.FileName = "http://www.manual.example/Manual.html";
                webb.Start();
            }
            catch (Exception)
            {
                MessageBox.Show("No se pudo abrir la ayuda", "e-graphing");
            }
        }


        // Mide un segmento entre dos puntos
        private void Regla_Click(object sender, EventArgs e)
        {
            // Selects the ruler tool; the measuring happens in the trace panel's mouse handlers
            // while the Análisis tab is active.
            nUtil = 3;
            p1X = -1;
        }

        //Exporta a JPG el grafo
        private void ExportarJPG_Click(object sender, EventArgs e)
        {
            // Tag 0 on the button saves only the trace panel, any other tag the whole window. Both
            // copy pixels from the screen, so whatever covers that area at the time ends up in the
            // image; the offsets are added to the panel's screen position.
            int i;
                Bitmap imagen;
                string fileName;
                //Exporta sólo panRep
                if (Convert.ToInt32(((Button)sender).Tag) == 0)
                {
                    imagen = new Bitmap(panRep.Width, panRep.Height);
                    Graphics gGraphics = Graphics.FromImage(imagen);
                    gGraphics.CopyFromScreen(this.Left + ts1.Left + panRep.Left+5, this.Top + ts1.Height + panRep.Top-12, 0, 0, panRep.Size);
                }
                else //Exporta Pantalla Completa
                {
                    imagen = new Bitmap(this.Width, this.Height);
                    Graphics gGraphics = Graphics.FromImage(imagen);
                    gGraphics.CopyFromScreen(this.Left, this.Top, 0, 0, this.Size);
                }
                // A cancelled dialog returns an empty name and nothing is saved; the trace is
                // redrawn either way.
                fileName = fName();
                if (fileName.Length > 0)
                {
                    imagen.Save(fileName, ImageFormat.Jpeg);
                    MessageBox.Show("Imagen Guardada", "e-graphing");
                }

                Limpiar_Click(null, null);
                flgPausa = false;
                Lapiz.Width = 1;
                Lapiz.Color = Color.Black;
                Lapiz.DashStyle = DashStyle.Dash;
                gGr.DrawLine(Lapiz, 0, Gr.Height / 4, Gr.Width, Gr.Height / 4);
                gGr.DrawLine(Lapiz, 0, Gr.Height / 2, Gr.Width, Gr.Height / 2);
                gGr.DrawLine(Lapiz, 0, Gr.Height * 3 / 4, Gr.Width, Gr.Height * 3 / 4);
                Lapiz.DashStyle = DashStyle.Solid;
                for (i = 1; i < lPacDat; i++)
                    PuntoPunto(i, true, false, "solid");
                iPacDat = lPacDat - 1;
        }

        private String fName()
        {
            // Asks for a JPG path; the result is an empty string when the dialog is cancelled.
            SaveFileDialog Nombre = new SaveFileDialog();
            Nombre.InitialDirectory = "c:/";
            Nombre.OverwritePrompt = true;
            Nombre.DefaultExt = ".jpg";
            Nombre.Filter = "jpg file type | *.jpg";
            Nombre.ShowDialog();
            return Nombre.FileName;
        }

        /// <summary>
        /// Selects the whole text of the box that was entered.
        /// </summary>
        private void Datos_Enter(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        private void ExportarExcel_Click(object sender, EventArgs e)
        {
            // Writes the phase list as semicolon-separated text: a header with the case fields,
            // then number, length, time, speed and pressure of each row, leaving out the hidden
            // columns 1 and 2, and finally the two summary boxes.
            int i;
            SaveFileDialog Nombre = new SaveFileDialog();
            Nombre.InitialDirectory = "c:/";
            Nombre.OverwritePrompt = true;
            Nombre.DefaultExt = ".csv";
            Nombre.Filter = "csv file type | *.csv";
            Nombre.ShowDialog();
            if (Nombre.FileName.Length > 0)
            {
                StreamWriter Archivo = new System.IO.StreamWriter(Nombre.FileName);
                // This header puts the age before the date, unlike the header of a saved
                // recording.
                Archivo.WriteLine(Nomb.Text + " - " + HiCl.Text + " - " + Edad.Text + " - " + Fech.Text + " - " + Caso.Text);
                Archivo.WriteLine("Nro Fase;Hilo;Tiempo;Velocidad;Presion");
                for (i = 0; i < lv.Items.Count; i++)
                {
                    Archivo.WriteLine(lv.Items[i].SubItems[0].Text + "; " + lv.Items[i].SubItems[3].Text + "; " + lv.Items[i].SubItems[4].Text +
                        "; " + lv.Items[i].SubItems[5].Text + "; " + lv.Items[i].SubItems[6].Text);
                }
                Archivo.WriteLine("");
                Archivo.WriteLine(lvFis.Text);
                Archivo.WriteLine(lvAer.Text);
                Archivo.Close();
                MessageBox.Show("Exportación Terminada", "e-graphing");
            }

            Limpiar_Click(null,null);
            flgPausa = false;
            Lapiz.Width = 1;
            Lapiz.Color = Color.Black;
            Lapiz.DashStyle = DashStyle.Dash;
            gGr.DrawLine(Lapiz, 0, Gr.Height / 4, Gr.Width, Gr.Height / 4);
            gGr.DrawLine(Lapiz, 0, Gr.Height / 2, Gr.Width, Gr.Height / 2);
            gGr.DrawLine(Lapiz, 0, Gr.Height * 3 / 4, Gr.Width, Gr.Height * 3 / 4);
            Lapiz.DashStyle = DashStyle.Solid;
            for (i = 1; i < lPacDat; i++)
                PuntoPunto(i, true, false, "solid");
            iPacDat=lPacDat-1;

        }

        private void MedicionEnGrados_Click(object sender, EventArgs e)
        {
            // Selects the angle tool.
            nUtil = 7;
            p1X=-1;
        }

        private void Gr_MouseClick(object sender, MouseEventArgs e)
        {
            // A click on the curve strip marks a time: a vertical line at the click, then the
            // sample nearest in time gets a dot on the trace, and its pressure (0..1024) and its
            // speed × 10,000,000 are written on the panels.
            Lapiz.Width = 1;
            Lapiz.Color = Color.DarkOrange;
            gGr.DrawLine(Lapiz, e.X, 0, e.X, Gr.Height);

            int j, k;
            int PasoTiempo;
            float Px;
            // Turns the click's x back into ticks by dividing by pixels per tick: a 915 px strip
            // over 50,000,000 ticks and a click at 183 give 10,000,000 ticks.
            Px = (float)(Convert.ToDouble(Gr.Width) / Convert.ToDouble(PacDat[lPacDat - 1].Hora));
            PasoTiempo = (int)(e.X / Px);
            // The window around that time widens by one tick per pass until some sample falls
            // inside it; the first such sample in array order is used and the handler returns.
            for (k = 0; k < 200000; k++)
            {
                for (j = 0; j < lPacDat; j++)
                {
                    if (PasoTiempo - k <= PacDat[j].Hora && PacDat[j].Hora <= PasoTiempo + k)
                    {
                        PointF poly = getXY(j);
                        int x = Convert.ToInt32(poly.X);
                        int y = Convert.ToInt32(poly.Y);
                        // While zoomed the dot follows the zoomed drawing.
                        if (inZoom)
                        {
                            x = (int)(x * this.zoomFactor);
                            y = (int)(y * this.zoomFactor);
                        }
                        gPb.FillEllipse(new System.Drawing.SolidBrush(System.Drawing.Color.DarkOrange), x - 4, y, 6, 6);
                        gPb.DrawString(this.getPress(this.PacDat[j].Press).ToString(), new Font("Arial", 8, FontStyle.Bold), new SolidBrush(System.Drawing.Color.Brown), x, y - 6);
                        gGr.DrawString(this.getPress(this.PacDat[j].Press).ToString(), new Font("Arial", 8, FontStyle.Bold), new SolidBrush(System.Drawing.Color.Brown), e.X, 4);
                        gGr.DrawString((this.PacDat[j].Velocidad * 10000000).ToString("0.00"), new Font("Arial", 8, FontStyle.Bold), new SolidBrush(Color.Green), e.X, 40);
                        return;
                    }
                }
            }
        }

        private int getPress(int press)
        {
            // Scales a raw pressure to 0..1024; on a 512 scale 256 becomes 512, and on a 1024
            // scale values are unchanged.
            return Convert.ToInt32(press * (1024f/this.getMaxPresTablet(this.tipoTablet)));
        }

        private void Pausa_Click(object sender, EventArgs e)
        {
            // Stops Reproducir_Click at its next check and keeps PuntoPunto from drawing until a
            // handler clears the flag.
            flgPausa = true;
        }

        //Reproducción con velocidad acelerada (UpDow>0) o con velocidad lenta (UpDow<0)
        // y con la posibilidad de pausar
        private void Reproducir_Click(object sender, EventArgs e)
        {
            // Plays from the cursor, drawing each segment and then sleeping for the recorded gap
            // scaled by the slider. Application.DoEvents lets a Pause or Exit click set its flag
            // while the loop runs.
            flgPausa=false;
            while (iPacDat < lPacDat)
            {
                PuntoPunto(iPacDat, true, true, "solid");
                if (flgSalir || flgPausa) return;

                // A slider value above zero multiplies the gap by value + 1 (slower), below zero
                // divides it by |value| + 1 (faster); a null sender ignores the slider.
                int Tiempo = (int)(PacDat[iPacDat].Hora - PacDat[iPacDat - 1].Hora);
                if (sender!=null)
                    if (UpDown.Value != 0)
                    {
                        if (UpDown.Value > 0)
                            Tiempo = (int)(Tiempo * Convert.ToDouble(UpDown.Value + 1));
                        else
                            Tiempo = (int)(Tiempo / Convert.ToDouble(Math.Abs(UpDown.Value) + 1));
                    }
                // Ticks become a sleep in ms through × 0.7 × 0.85 / 8200. A 150,000-tick gap gives
                // 89,250 / 8200 ≈ 10.9, so 10 ms; gaps that round down to 0 give no sleep.
                Tiempo = (int)(Tiempo * 0.7f * 0.85f / 8200f);
                if (Tiempo > 0)
                {
                    Thread.Sleep(Tiempo);
                    Application.DoEvents();
                }
                // The cursor ends at lPacDat, so pressing Play again draws nothing until the
                // cursor is reset.
                iPacDat++;
            }
        }

        //Retrocede el último punto o pasa al anterior si ya estaba parado en un dibujo anterior
        private void Retroceder_Click(object sender, EventArgs e)
        {
            // Erases the segment at the cursor through sobreEscribir and steps back by one; once
            // the cursor reaches 0 it stops.
            flgSalir=false;
            flgPausa=false;
            if (iPacDat > 0) PuntoPunto(iPacDat--, true, true, "solid", true);
        }

        //Avanza un pto mas
        private void PtoxPto_Click(object sender, EventArgs e)
        {
            // Steps forward by one and draws that segment, stopping at the last sample.
            flgSalir = false;
            flgPausa = false;
            if (iPacDat < lPacDat - 1) PuntoPunto(++iPacDat, true, true, "solid");
        }

        private void Area_Click(object sender, EventArgs e)
        {
            // Redraws the trace, then boxes the pen-down samples: their extremes in tablet units
            // become panel pixels, and the area is width × aMmX × height × aMmY in cm². A 200 ×
            // 100 px box at 0.0132 cm per pixel gives 2.64 × 1.32 ≈ 3.5 cm².
            panRep.Refresh();
            for (int i = 1; i < lPacDat; i++)
                PuntoPunto(i, true, false, "solid");
            // -1 in xMin means that no pen-down sample has been seen yet.
            int xMin = -1, yMin = -1, xMax = -1, yMax = -1;
            for (int i = 0; i < lPacDat; i++)
            {
                if (PacDat[i].Press > 0)
                {
                    if (xMin == -1)
                    {
                        xMin = PacDat[i].X;
                        yMin = PacDat[i].Y;
                        xMax = PacDat[i].X;
                        yMax = PacDat[i].Y;
                    }
                    xMin = Math.Min(xMin, PacDat[i].X);
                    yMin = Math.Min(yMin, PacDat[i].Y);
                    xMax = Math.Max(xMax, PacDat[i].X);
                    yMax = Math.Max(yMax, PacDat[i].Y);
                }
            }
            PointF puntoX1 = this.getXY(xMin, yMin);
            xMin = Convert.ToInt32(puntoX1.X);
            yMin = Convert.ToInt32(puntoX1.Y);
            PointF puntoX2 = this.getXY(xMax, yMax);
            xMax = Convert.ToInt32(puntoX2.X);
            yMax = Convert.ToInt32(puntoX2.Y);
            double Area = Math.Abs((xMax - xMin) * this.aMmX * (yMax - yMin) * this.aMmY);
            // The box is scaled after the area is computed, so zoom changes only the drawing.
            if (inZoom)
            {
                xMin = (int)(xMin * this.zoomFactor);
                yMin = (int)(yMin * this.zoomFactor);
                xMax = (int)(xMax * this.zoomFactor);
                yMax = (int)(yMax * this.zoomFactor);
            }
            Lapiz.Width = 1;
            Lapiz.Color = Color.Brown;
            Lapiz.DashStyle = DashStyle.Solid;
            gPb.DrawLine(Lapiz, xMin, yMin, xMax, yMin);
            gPb.DrawLine(Lapiz, xMax, yMin, xMax, yMax);
            gPb.DrawLine(Lapiz, xMax, yMax, xMin, yMax);
            gPb.DrawLine(Lapiz, xMin, yMax, xMin, yMin);
            // The button tag picks the overlay: 0 the box only, 1 three columns and two rows, 2
            // three by three, 3 four by four, 4 both diagonals, 5 an inner box inset by a tenth of
            // the shorter side.
            int k = Convert.ToInt32(((Button)sender).Tag);
            if (k == 1)
            {
                gPb.DrawLine(Lapiz, xMin + (xMax - xMin) / 3, yMin, xMin + (xMax - xMin) / 3, yMax);
                gPb.DrawLine(Lapiz, xMin + (xMax - xMin) * 2 / 3, yMin, xMin + (xMax - xMin) * 2 / 3, yMax);
                gPb.DrawLine(Lapiz, xMin, yMin + (yMax - yMin) / 2, xMax, yMin + (yMax - yMin) / 2);
            }
            else if (k == 2)
            {
                gPb.DrawLine(Lapiz, xMin + (xMax - xMin) / 3, yMin, xMin + (xMax - xMin) / 3, yMax);
                gPb.DrawLine(Lapiz, xMin + (xMax - xMin) * 2 / 3, yMin, xMin + (xMax - xMin) * 2 / 3, yMax);
                gPb.DrawLine(Lapiz, xMin, yMin + (yMax - yMin) / 3, xMax, yMin + (yMax - yMin) / 3);
                gPb.DrawLine(Lapiz, xMin, yMin + (yMax - yMin) * 2 / 3, xMax, yMin + (yMax - yMin) * 2 / 3);
            }
            else if (k == 3)
            {
                gPb.DrawLine(Lapiz, xMin + (xMax - xMin) / 4, yMin, xMin + (xMax - xMin) / 4, yMax);
                gPb.DrawLine(Lapiz, xMin + (xMax - xMin) * 2 / 4, yMin, xMin + (xMax - xMin) * 2 / 4, yMax);
                gPb.DrawLine(Lapiz, xMin + (xMax - xMin) * 3 / 4, yMin, xMin + (xMax - xMin) * 3 / 4, yMax);
                gPb.DrawLine(Lapiz, xMin, yMin + (yMax - yMin) / 4, xMax, yMin + (yMax - yMin) / 4);
                gPb.DrawLine(Lapiz, xMin, yMin + (yMax - yMin) * 2 / 4, xMax, yMin + (yMax - yMin) * 2 / 4);
                gPb.DrawLine(Lapiz, xMin, yMin + (yMax - yMin) * 3 / 4, xMax, yMin + (yMax - yMin) * 3 / 4);
            }
            else if (k == 4)
            {
                gPb.DrawLine(Lapiz, xMin, yMin, xMax, yMax);
                gPb.DrawLine(Lapiz, xMin, yMax, xMax, yMin);
            }
            else if (k == 5)
            {
                double d;
                // Example: a 200 × 100 box gives d = min(20, 10) = 10.
                d = Math.Min(0.2 * (xMax - xMin) / 2, 0.2 * (yMax - yMin) / 2);
                gPb.DrawLine(Lapiz, Convert.ToInt32(xMin + d), Convert.ToInt32(yMin + d), Convert.ToInt32(xMax - d), Convert.ToInt32(yMin + d));
                gPb.DrawLine(Lapiz, Convert.ToInt32(xMax - d), Convert.ToInt32(yMin + d), Convert.ToInt32(xMax - d), Convert.ToInt32(yMax - d));
                gPb.DrawLine(Lapiz, Convert.ToInt32(xMax - d), Convert.ToInt32(yMax - d), Convert.ToInt32(xMin + d), Convert.ToInt32(yMax - d));
                gPb.DrawLine(Lapiz, Convert.ToInt32(xMin + d), Convert.ToInt32(yMax - d), Convert.ToInt32(xMin + d), Convert.ToInt32(yMin + d));
            }
            // The area label goes at the lower-right corner of the box.
            gPb.DrawString(Area.ToString("0.0") + " cm2", new Font("Arial", 8, FontStyle.Bold), new SolidBrush(Color.Brown), (float)xMax, (float)yMax);
        }

        private void Pb_MouseDown(object sender, MouseEventArgs e)
        {
            // Starts a drag for the active tool and records its start point. Tools 4, 7 and 9
            // clear the panel first, while 3 and 8 redraw over what is there; tool 7 also draws a
            // horizontal and a vertical reference line through the start.
            if (inAnalisis)
            {
                if (nUtil == 3)
                {
                    for (int i = 1; i < lPacDat; i++)
                        PuntoPunto(i, true, false, "solid");
                    p1X = e.X;
                    p1Y = e.Y;
                }
                else if (nUtil == 4)
                {
                    panRep.Refresh();
                    for (int i = 1; i < lPacDat; i++)
                        PuntoPunto(i, true, false, "solid");
                    p1X = e.X;
                    p1Y = e.Y;
                }
                else if (nUtil == 5)
                {
                    p1X = e.X;
                    p1Y = e.Y;
                    Lapiz.Width = 1;
                    gPb.DrawEllipse(Lapiz, p1X - 2, p1Y - 2, 5, 5);
                }
                else if (nUtil == 7)
                {
                    panRep.Refresh();
                    for (int i = 1; i < lPacDat; i++)
                        PuntoPunto(i, true, false, "solid");
                    p1X = e.X;
                    p1Y = e.Y;
                    Lapiz.Color = Color.Brown;
                    Lapiz.Width = 2;
                    gPb.DrawLine(Lapiz, 0, e.Y, panRep.Width, e.Y);
                    gPb.DrawLine(Lapiz, e.X, 0, e.X, panRep.Height);
                }
                else if (nUtil == 8)
                {
                    for (int i = 1; i < lPacDat; i++)
                        PuntoPunto(i, true, false, "solid");
                    p1X = e.X;
                    p1Y = e.Y;
                }
                else if (nUtil == 9)
                {
                    panRep.Refresh();
                    for (int i = 1; i < lPacDat; i++)
                        PuntoPunto(i, true, false, "solid");
                    p1X = e.X;
                    p1Y = e.Y;
                }
                p2X = -1;
                p2Y = -1;
                // inPb lets Pb_MouseMove draw the rubber band only during this drag.
                inPb = true;
            }
        }

        private void Pb_MouseMove(object sender, MouseEventArgs e)
        {
            if (inAnalisis && inPb)
            {
                // Rubber band: the previous shape is drawn again with the eraser pen, the end
                // point moves to the cursor, and the shape is drawn in colour.
                if (nUtil == 3)
                {
                    Goma.Width = 1;
                    gPb.DrawLine(Goma, (float)p1X, (float)p1Y, (float)p2X, (float)p2Y);
                    p2X = e.X;
                    p2Y = e.Y;
                    Lapiz.Width = 1;
                    Lapiz.Color = Color.Green;
                    // Default smoothing while dragging; PuntoPunto and the ruler's release switch
                    // back to antialiasing.
                    gPb.SmoothingMode = SmoothingMode.Default;
                    gPb.DrawLine(Lapiz, (float)p1X, (float)p1Y, (float)p2X, (float)p2Y);
                }
                else if (nUtil == 4)
                {
                    Goma.Width = 1;
                    // The rectangle is built from the two corners, so it works for a drag in any
                    // direction.
                    gPb.DrawRectangle(Goma, (float)Math.Min(p1X, p2X), (float)Math.Min(p1Y, p2Y), (float)(Math.Abs(p2X - p1X)), (float)(Math.Abs(p2Y - p1Y)));
                    p2X = e.X;
                    p2Y = e.Y;
                    Lapiz.Width = 1;
                    Lapiz.Color = Color.Green;
                    gPb.DrawRectangle(Lapiz, (float)Math.Min(p1X, p2X), (float)Math.Min(p1Y, p2Y), (float)(Math.Abs(p2X - p1X)), (float)(Math.Abs(p2Y - p1Y)));
                }
                else if (nUtil == 5)
                {
                    Goma.Width = 1;
                    gPb.DrawLine(Goma, (float)p1X, (float)p1Y, (float)p2X, (float)p2Y);
                    p2X = e.X;
                    p2Y = e.Y;
                    Lapiz.Width = 1;
                    Lapiz.Color = Color.Pink;
                    gPb.DrawLine(Lapiz, (float)p1X, (float)p1Y, (float)p2X, (float)p2Y);
                }
                else if (nUtil == 7)
                {
                    Goma.Width = 1;
                    gPb.DrawLine(Goma, (float)p1X, (float)p1Y, (float)p2X, (float)p2Y);
                    p2X = e.X;
                    p2Y = e.Y;
                    Lapiz.Width = 1;
                    Lapiz.Color = Color.Brown;
                    gPb.DrawLine(Lapiz, (float)p1X, (float)p1Y, (float)p2X, (float)p2Y);
                }
                else if (nUtil == 9)
                {
                    Goma.Width = 1;
                    gPb.DrawRectangle(Goma, (float)Math.Min(p1X, p2X), (float)Math.Min(p1Y, p2Y), (float)(Math.Abs(p2X - p1X)), (float)(Math.Abs(p2Y - p1Y)));
                    p2X = e.X;
                    p2Y = e.Y;
                    Lapiz.Width = 1;
                    Lapiz.Color = Color.Green;
                    gPb.DrawRectangle(Lapiz, (float)Math.Min(p1X, p2X), (float)Math.Min(p1Y, p2Y), (float)(Math.Abs(p2X - p1X)), (float)(Math.Abs(p2Y - p1Y)));
                }
            }
        }

        private void Pb_MouseUp(object sender, MouseEventArgs e)
        {
            if (inAnalisis)
            {
                // Finishes the drag; tool 8 works by clicks alone. Every tool but the ruler erases
                // the rubber band, takes the release point and redraws the trace before acting.
                if (nUtil != 8)
                {
                    if (nUtil != 3)
                    {
                        gPb.DrawLine(Goma, (float)p1X, (float)p1Y, (float)p2X, (float)p2Y);
                        p2X = e.X;
                        p2Y = e.Y;
                        panRep.Refresh();
                        for (int i = 1; i < lPacDat; i++)
                            PuntoPunto(i, true, false, "solid");
                    }
                    Lapiz.Width = 1;
                    inPb = false;
                    if (nUtil == 3)
                    {
                        p2X = e.X;
                        p2Y = e.Y;
                        Double d = 0;
                        if (!deJpg)
                        {
                            // Ruler length in cm: pixel differences times cm per pixel, or cm per
                            // image pixel in image mode. A 300 px horizontal drag at 0.0221 cm per
                            // pixel gives 6.63. While zoomed the drawing is magnified, so dividing
                            // by zoomFactor gives the unzoomed length.
                            d = Math.Sqrt(Math.Pow((p2X - p1X) * aMmX, 2) + Math.Pow((p2Y - p1Y) * aMmY, 2));
                        }
                        else
                        {
                            d = Math.Sqrt(Math.Pow((p2X - p1X) * aMmJpg, 2) + Math.Pow((p2Y - p1Y) * aMmJpg, 2));
                        }
                        if (aplicarZoom) d /= this.zoomFactor;
                        
                        // A drag of zero length draws no label.
                        if (d > 0)
                        {
                            Lapiz.Color = Color.Green;
                            gPb.SmoothingMode = SmoothingMode.AntiAlias;
                            gPb.DrawLine(Lapiz, (float)p1X, (float)p1Y, (float)p2X, (float)p2Y);
                            gPb.DrawString(d.ToString("0.00"), new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Green), (float)p2X, (float)p2Y);
                        }
                        p1X = -1;
                        p2X = -1;
                    }
                    else if (nUtil == 4)
                    {
                        // Selection: samples whose panel position, zoomed where needed, lies in
                        // the box are drawn with detail, so only the selected part shows on the
                        // blank panel.
                        panRep.Refresh();
                        for (int i = 1; i < lPacDat; i++)
                        {
                            PointF poly = getXY(i);
                            int x = Convert.ToInt32(poly.X);
                            int y = Convert.ToInt32(poly.Y);
                            if (inZoom)
                            {
                                x=(int)(x*this.zoomFactor);
                                y=(int)(y*this.zoomFactor);
                            }
                            if (Math.Min(p1X, p2X) <= x && x <= Math.Max(p1X, p2X) && Math.Min(p1Y, p2Y) <= y && y <= Math.Max(p1Y, p2Y))
                            {
                                PuntoPunto(i, true, true, "solid");
                            }
                        }
                    }
                    else if (nUtil == 5)
                    {

                    }
                    else if (nUtil == 7)
                    {
                        // Angle tool: reference axes through the start, then the angle of the drag
                        // measured counter-clockwise from the right, since screen Y grows downward
                        // and the angle is taken from 360.
                        Lapiz.Color = Color.Brown;
                        Lapiz.Width = 2;
                        gPb.DrawLine(Lapiz, 0, (float)p1Y, panRep.Width, (float)p1Y);
                        gPb.DrawLine(Lapiz, (float)p1X, 0, (float)p1X, panRep.Height);
                        gPb.DrawLine(Lapiz, (float)p1X, (float)p1Y, (float)p2X, (float)p2Y);
                        p2X = e.X;
                        p2Y = e.Y;
                        // Examples: a drag of (+10, -10) gives 45, (+10, -17.32) gives 60, and
                        // (+10, +10) gives 315.
                        int Angulo = (int)((360 - Math.Atan2(p2Y - p1Y, p2X - p1X) * 180 / Math.PI) % 360);
                        int Desvio = 0;
                        // Upper half: angles over 90 are folded back by 90, and the deviation is
                        // the complement to 90, so (+10, -17.32) is labelled (30°, 60°). Lower
                        // half: the deviation is the excess over 180 or over 270 and the angle its
                        // complement, so 315 is labelled (45°, 45°).
                        if (0 <= Angulo && Angulo <= 180)
                        {
                            if (Angulo > 90)
                            {
                                Angulo -= 90;
                            }
                            Desvio = 90 - Angulo;
                            gPb.DrawLine(Lapiz, (float)p1X, (float)p1Y, (float)p2X, (float)p2Y);
                            gPb.DrawString("(" + Desvio.ToString() + "°, " + Angulo.ToString() + "°)", new Font("Arial", 8, FontStyle.Bold), new SolidBrush(Color.Brown), (float)(p2X - 24), (float)(p2Y - 12));
                        }
                        else if (180 < Angulo && Angulo <= 360)
                        {
                            if (180< Angulo && Angulo <= 270)
                            {
                                Desvio = Angulo - 180;
                            }
                            if (270 < Angulo && Angulo <= 360)
                            {
                                Desvio = Angulo - 270;
                            }
                            Angulo = 90 - Desvio;
                            gPb.DrawLine(Lapiz, (float)p1X, (float)p1Y, (float)p2X, (float)p2Y);
                            gPb.DrawString("(" + Desvio.ToString() + "°, " + Angulo.ToString() + "°)", new Font("Arial", 8, FontStyle.Bold), new SolidBrush(Color.Brown), (float)(p2X - 24), (float)(p2Y));
                        }
                    }
                    else if (nUtil == 9)
                    {
                        // Zoom box, active only after the Zoom button. Samples whose panel
                        // position lies in the box are compacted to the front of PacDat in place,
                        // which works because the write index never passes the read index, while
                        // their bounds in tablet units are tracked.
                        if (inZoom)
                        {
                            panRep.Refresh();
                            int yMin = -1, yMax = -1, xMin = -1, xMax = -1;
                            ibakPacDat = 0;
                            for (int i = 0; i < lPacDat; i++)
                            {
                                PointF poly = getXY(i);

                                double x = poly.X;
                                double y = poly.Y;
                                if (Math.Min(p1X, p2X) <= x && x <= Math.Max(p1X, p2X) && Math.Min(p1Y, p2Y) <= y && y <= Math.Max(p1Y, p2Y))
                                {
                                    if (yMin == -1)
                                    {
                                        yMin = PacDat[i].Y;
                                        yMax = PacDat[i].Y;
                                        xMin = PacDat[i].X;
                                        xMax = PacDat[i].X;
                                    }
                                    PacDat[ibakPacDat].X = PacDat[i].X;
                                    PacDat[ibakPacDat].Y = PacDat[i].Y;
                                    PacDat[ibakPacDat].Press = PacDat[i].Press;
                                    PacDat[ibakPacDat].Hora = PacDat[i].Hora;
                                    PacDat[ibakPacDat].Hilo = PacDat[i].Hilo;
                                    PacDat[ibakPacDat++].Velocidad = PacDat[i].Velocidad;
                                    xMin = Math.Min(xMin, PacDat[i].X);
                                    yMin = Math.Min(yMin, PacDat[i].Y);
                                    xMax = Math.Max(xMax, PacDat[i].X);
                                    yMax = Math.Max(yMax, PacDat[i].Y);
                                }
                            }
                            lPacDat = ibakPacDat;
                            // Floating-point division: a 770 px panel over a 250 px box gives
                            // 3.08.
                            float FactorX = (float)panRep.Width / Math.Abs(p2X - p1X);
                            float FactorY = (float)panRep.Height / Math.Abs(p2Y - p1Y);

                            // The smaller factor keeps the whole box visible; factors of 3.08 and
                            // 4.2 give 3.08.
                            this.zoomFactor = Math.Min(FactorX, FactorY);

                            // Subtracting the box's minimum makes its top-left corner the origin,
                            // so the zoomFactor scaling starts at the panel's corner.
                            for (int i = 0; i < lPacDat; i++)
                            {
                                PacDat[i].X -= xMin;
                                PacDat[i].Y -= yMin;
                            }
                            this.aplicarZoom = true;
                            // tsStop_Click then rebuilds the phases and the drawing from the cut
                            // samples with aplicarZoom on.
                            tsStop_Click(null, null);
                        }
                    }
                    p1X = -1;
                    p2X = -1;
                }
            }
        }

        //Lleva el indice iPacDat al inicio de la gráfica para validar ciertos aspectos
        private void IrAlComienzo_Click(object sender, EventArgs e)
        {
            // Blanks both panels, puts the cursor at 1 and draws the strip's guide lines, so Play
            // starts on an empty trace.
            this.Limpiar_Click(null, null);
            this.Orden.Text = "";
            this.Tiempo.Text = "";
            this.Presion.Text = "";
            this.iPacDat = 1;
            Lapiz.Width = 1;
            Lapiz.Color = Color.Black;
            Lapiz.DashStyle = DashStyle.Dash;
            gGr.DrawLine(Lapiz, 0, Gr.Height / 4, Gr.Width, Gr.Height / 4);
            gGr.DrawLine(Lapiz, 0, Gr.Height / 2, Gr.Width, Gr.Height / 2);
            gGr.DrawLine(Lapiz, 0, Gr.Height * 3 / 4, Gr.Width, Gr.Height * 3 / 4);
        }

        private void tc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Recalibrates and clears, then for every tab except Gráficos (index 4) draws the
            // guide lines and the whole trace; Gráficos keeps the panel empty for charts. The
            // analysis tools respond only on tab 3.
            autoCalibrar();
            Limpiar_Click(null, null);
            if (tc.SelectedIndex != 4)
            {
                flgPausa=false;
                Lapiz.Width = 1;
                Lapiz.Color = Color.Black;
                Lapiz.DashStyle = DashStyle.Dash;
                gGr.DrawLine(Lapiz, 0, Gr.Height / 4, Gr.Width, Gr.Height / 4);
                gGr.DrawLine(Lapiz, 0, Gr.Height / 2, Gr.Width, Gr.Height / 2);
                gGr.DrawLine(Lapiz, 0, Gr.Height * 3 / 4, Gr.Width, Gr.Height * 3 / 4);
                Lapiz.DashStyle = DashStyle.Solid;
                for (int i = 1; i < lPacDat; i++)
                    PuntoPunto(i, true, false, "solid");
                iPacDat = lPacDat - 1;
                inAnalisis = (tc.SelectedIndex == 3);
            }
        }

        private void GraBarras_Click(object sender, EventArgs e)
        {
            // Draws a bar chart on the trace panel, one bar per phase, with the button tag
            // choosing the value: 0 length of all phases, 1 physical length, 2 aerial length, 3
            // mean pressure, 4 speed of all phases, 5 physical speed, 6 aerial speed. Nothing is
            // drawn in image mode.
            int i, dx, a, Tp, cont_aux;
            Single Py, hmax, hg, Cv;
            string Titulo, SubTitulo;
            Pen p = new Pen(Color.Black);
            SolidBrush bAzul = new SolidBrush(Color.Blue);
            SolidBrush bRojo = new SolidBrush(Color.Red);
            SolidBrush bNegro = new SolidBrush(Color.Black);

            Font f = new Font("Arial", 8, FontStyle.Regular);
            // Label font size follows the panel width: 0.0194 × 770 px gives 14.
            int hrs = Convert.ToInt32(Math.Floor(0.0194f * panRep.Width));
            Font f1 = new Font("Arial", hrs, FontStyle.Bold);
            if (!deJpg)
            {
                panRep.Refresh();
                Titulo = "";
                SubTitulo = "";
                hmax = 0;

                Py = 40;

                // The left margin is a tenth of the panel width, and the same margin is left on
                // the right.
                int Col_X_Izq = Convert.ToInt32(Math.Floor(0.1f * panRep.Width));
                int ancho_columna_tabla = 20;

                // cont_aux is the first pen-down phase; phases before it, the approach in the air,
                // are left out of totals, scales and bars. With no pen-down phase it equals lFases
                // and no bars are drawn.
                for (cont_aux = 0; cont_aux < lFases; cont_aux++)
                {
                    if (this.Fases[cont_aux].Presion > 0)
                    {
                        break;
                    }
                }
                switch (Convert.ToInt32(((Button)sender).Tag))
                {
                    // The subtitle sum comes first, then hmax is reset to the tallest bar, which
                    // sets the vertical scale.
                    case 0:
                        Titulo = "Largo de hilo Fases Físicas + Aéreas";
                        hmax = 0.005f;
                        for (i = cont_aux; i < lFases; i++)
                        {
                            hmax += Fases[i].Hilo;
                        }
                        SubTitulo = "Largo total hilo físico + aéreo: " + hmax.ToString("0.00") + " cm";
                        hmax = 0;
                        for (i = cont_aux; i < lFases; i++)
                        {
                            hmax = Math.Max(hmax, Fases[i].Hilo);
                        }
                        break;
                    case 1:
                        Titulo = "Largo de hilo Fases Físicas";
                        hmax = 0.005f;
                        for (i = cont_aux; i < lFases; i++)
                        {
                            if (Fases[i].Presion > 0)
                            {
                                hmax += Fases[i].Hilo;
                            }
                        }
                        SubTitulo = "Largo total hilo físico: " + hmax.ToString("0.00") + " cm";
                        // The scale uses the longest phase of either kind, so the filtered length
                        // charts keep the scale of the full one.
                        hmax = 0;
                        for (i = cont_aux; i < lFases; i++)
                        {
                            hmax = Math.Max(hmax, Fases[i].Hilo);
                        }
                        break;
                    case 2:
                        Titulo = "Largo de hilo Fases Aéreas";
                        hmax = 0;
                        for (i = cont_aux; i < lFases; i++)
                        {
                            if (Fases[i].Presion == 0)
                            {
                                hmax += Fases[i].Hilo;
                            }
                        }
                        SubTitulo = "Largo total hilo aéreo: " + hmax.ToString("0.00") + " cm";
                        hmax = 0;
                        for (i = cont_aux; i < lFases; i++)
                        {
                            hmax = Math.Max(hmax, Fases[i].Hilo);
                        }
                        break;
                    // Mean pressure over pen-down phases. With absolute values on, the typed
                    // maximum becomes the scale, and an unreadable value turns the option off and
                    // falls back to the largest phase pressure; otherwise the largest phase
                    // pressure is used and, when the box is empty, written into it.
                    case 3:
                        Tp = 0;
                        float sum_pre = 0;
                        for (i = cont_aux; i < lFases; i++)
                        {
                            if (Fases[i].Presion > 0)
                            {
                                sum_pre += Fases[i].Presion;
                                Tp++;
                            }
                        }
                        Titulo = "Presión Promedio por Fase";
                        SubTitulo = "Promedio Total: " + (Tp > 0 ? (sum_pre / Tp).ToString("0.00") : "Sin Datos");

                        //si está tildado val absoluto 
                        if (check_val_absoluto_grafico.Checked)
                        {
                            float res_abs;
                            //toma el valor máximo que ingresó el usuario
                            bool ok = true;
                            if (!float.TryParse(this.txt_pres_max_grafico.Text, out res_abs))
                            {
                                MessageBox.Show("No se pudo tomar el valor de máxima presión, se trabajará con los estándar", "e-graphing");
                                ok = false;
                            }

                            if (!ok)
                            {
                                check_val_absoluto_grafico.Checked = false;
                                hmax = 0;
                                for (i = cont_aux; i < lFases; i++)
                                {
                                    hmax = Math.Max(hmax, (float)Fases[i].Presion);
                                }
                            }
                            else
                            {
                                hmax = res_abs;
                            }                            
                        }
                        else
                        {
                            hmax = 0;
                            for (i = cont_aux; i < lFases; i++)
                            {
                                hmax = Math.Max(hmax, (float)Fases[i].Presion);
                            }
                            //Si no tiene nada escrito en la caja, que aparezca por defecto el máximo encontrado
                            if (txt_pres_max_grafico.Text.Trim() == "")
                                txt_pres_max_grafico.Text = hmax.ToString("0.00");
                        }
                        break;
                    // The speed cases follow the same pattern with the speed box; case 4 averages
                    // every phase from the first pen-down one on.
                    case 4:
                        Cv = 0;
                        float sum_vel = 0;
                        for (i = cont_aux; i < lFases; i++)
                        {
                            sum_vel += Fases[i].Velocidad;
                            Cv++;
                        }
                        Titulo = "Velocidad por Fase";
                        SubTitulo = "Promedio Total Fases Físicas + Aéreas: " + (Cv > 0 ? (sum_vel / Cv).ToString("0.00") : "Sin Datos");
                        
                        //si está tildado val absoluto 
                        if (check_val_absoluto_grafico.Checked)
                        {
                            float res_abs;
                            //toma el valor máximo que ingresó el usuario
                            bool ok = true;

                            if (!float.TryParse(this.txt_vel_max_grafico.Text, out res_abs))
                            {
                                MessageBox.Show("No se pudo tomar el valor de máxima velocidad, se trabajará con los estándar", "e-graphing");
                                ok = false;
                            }

                            if (!ok)
                            {
                                check_val_absoluto_grafico.Checked = false;
                                hmax = 0;
                                for (i = cont_aux; i < lFases; i++)
                                {
                                    hmax = Math.Max(hmax, Fases[i].Velocidad);
                                }
                            }
                            else
                            {
                                hmax = res_abs;
                            }                            
                        }
                        else
                        {
                            hmax = 0;
                            for (i = cont_aux; i < lFases; i++)
                            {
                                hmax = Math.Max(hmax, Fases[i].Velocidad);
                            }

                            //Si no tiene nada escrito en la caja, que aparezca por defecto el máximo encontrado
                            if (txt_vel_max_grafico.Text.Trim() == "")
                                txt_vel_max_grafico.Text = hmax.ToString("0.00");
                        }
                        break;
                    case 5:
                        Cv = 0;
                        float sum_vel1 = 0;
                        for (i = cont_aux; i < lFases; i++)
                        {
                            if (Fases[i].Presion > 0)
                            {
                                sum_vel1 += Fases[i].Velocidad;
                                Cv++;
                            }
                        }
                        Titulo = "Velocidad por Fases Físicas";
                        SubTitulo = "Promedio Total Fases Físicas: " + (Cv > 0 ? (sum_vel1 / Cv).ToString("0.00") : "Sin Datos");

                        //si está tildado val absoluto 
                        if (check_val_absoluto_grafico.Checked)
                        {
                            float res_abs;
                            //toma el valor máximo que ingresó el usuario
                            bool ok = true;

                            if (!float.TryParse(this.txt_vel_max_grafico.Text, out res_abs))
                            {
                                MessageBox.Show("No se pudo tomar el valor de máxima velocidad, se trabajará con los estándar", "e-graphing");
                                ok = false;
                            }

                            if (!ok)
                            {
                                check_val_absoluto_grafico.Checked = false;
                                hmax = 0;
                                for (i = cont_aux; i < lFases; i++)
                                {
                                    hmax = Math.Max(hmax, Fases[i].Velocidad);
                                }
                            }
                            else
                            {
                                hmax = res_abs;
                            }                            
                        }
                        else
                        {                            
                            hmax = 0;
                            for (i = cont_aux; i < lFases; i++)
                            {
                                hmax = Math.Max(hmax, Fases[i].Velocidad);
                            }

                            //Si no tiene nada escrito en la caja, que aparezca por defecto el máximo encontrado
                            if (txt_vel_max_grafico.Text.Trim() == "")
                                txt_vel_max_grafico.Text = hmax.ToString("0.00");
                        }

                        break;
                    case 6:
                        Cv = 0;
                        float sum_vel2 = 0;
                        for (i = cont_aux; i < lFases; i++)
                        {
                            if (Fases[i].Presion == 0)
                            {
                                sum_vel2 += Fases[i].Velocidad;
                                Cv++;
                            }
                        }
                        Titulo = "Velocidad por Fases Aéreas";
                        SubTitulo = "Promedio Total Fases Aéreas: " + (Cv > 0 ? (sum_vel2 / Cv).ToString("0.00") : "Sin Datos");


                        //si está tildado val absoluto 
                        if (check_val_absoluto_grafico.Checked)
                        {
                            float res_abs;
                            //toma el valor máximo que ingresó el usuario
                            bool ok = true;

                            if (!float.TryParse(this.txt_vel_max_grafico.Text, out res_abs))
                            {
                                MessageBox.Show("No se pudo tomar el valor de máxima velocidad, se trabajará con los estándar", "e-graphing");
                                ok = false;
                            }

                            if (!ok)
                            {
                                check_val_absoluto_grafico.Checked = false;
                                hmax = 0;
                                for (i = cont_aux; i < lFases; i++)
                                {
                                    hmax = Math.Max(hmax, Fases[i].Velocidad);
                                }
                            }
                            else
                            {
                                hmax = res_abs;
                            }                            
                        }
                        else
                        {
                            hmax = 0;
                            for (i = cont_aux; i < lFases; i++)
                            {
                                hmax = Math.Max(hmax, Fases[i].Velocidad);
                            }

                            //Si no tiene nada escrito en la caja, que aparezca por defecto el máximo encontrado
                            if (txt_vel_max_grafico.Text.Trim() == "")
                                txt_vel_max_grafico.Text = hmax.ToString("0.00");
                        }

                        break;
                }

                // Bar spacing spreads the phases across the panel between the left margin and the
                // matching right margin. A single phase takes the whole width.
                dx = (panRep.Width - (Col_X_Izq * 2) - 10) / Math.Max(lFases - 1, 1);

                // Pen-down bars are labelled F1, F2, … and aerial ones F2, F3, …, with separate
                // counters for the two kinds.
                a = 1;
                int an = 2;
                for (i = cont_aux; i < lFases; i++)

                {
                    // Cv is the bar value; it stays 0 for phases the tag filters out, and zero
                    // bars are skipped, leaving an empty slot. Pressure bars turn violet and speed
                    // bars dark and light green.
                    Cv = 0;
                        if (Convert.ToInt32(((Button)sender).Tag) == 0 || (Fases[i].Presion > 0 && Convert.ToInt32(((Button)sender).Tag) == 1) ||
                            (Fases[i].Presion == 0 && Convert.ToInt32(((Button)sender).Tag) == 2))
                        {
                            Cv = Fases[i].Hilo;
                        }
                        else if (Convert.ToInt32(((Button)sender).Tag) == 3)
                        {
                            Cv = Fases[i].Presion;
                            bAzul.Color = Color.Violet;
                        }
                        else if (Convert.ToInt32(((Button)sender).Tag) == 4 ||
                            (Convert.ToInt32(((Button)sender).Tag) == 5 && Fases[i].Presion > 0) ||
                            (Convert.ToInt32(((Button)sender).Tag) == 6 && Fases[i].Presion == 0))
                        {
                            Cv = Fases[i].Velocidad;
                            bAzul.Color = Color.DarkGreen;
                            bRojo.Color = Color.LightGreen;
                        }

                    
                    if (Cv > 0)
                    {
                        // Bar height scales to the panel height less 40 px above and below; a
                        // value half of hmax on a 460 px panel is 190 px tall.
                        hg = Cv / hmax * (panRep.Height - (Py * 2));
                        if (Fases[i].Presion > 0)
                        {
                            // Each bar is 20 px wide, centred at margin + 10 + 20 + dx × slot, and
                            // stands on the axis 40 px above the panel's bottom.
                            gPb.FillRectangle(bAzul, Col_X_Izq + 10 + ancho_columna_tabla + (dx * (i - cont_aux)) - (ancho_columna_tabla / 2), (panRep.Height - Py) - hg, (float)ancho_columna_tabla, hg);
                            gPb.DrawString("F" + a++.ToString(), f1, bAzul, Col_X_Izq + 10 + (dx * (i - cont_aux)) + 10, panRep.Height - (int)Py);
                        }
                        else
                        {
                            gPb.FillRectangle(bRojo, Col_X_Izq + 10 + ancho_columna_tabla + (dx * (i - cont_aux)) - (ancho_columna_tabla / 2), (panRep.Height - Py) - hg, (float)ancho_columna_tabla, hg);
                            gPb.DrawString("F" + an++.ToString(), f1, bRojo, Col_X_Izq + 10 + (dx * (i - cont_aux)) + 10, panRep.Height - (int)Py);
                        }
                        gPb.DrawRectangle(p, Col_X_Izq + 10 + ancho_columna_tabla + (dx * (i - cont_aux)) - (ancho_columna_tabla / 2), (panRep.Height - Py) - hg, (float)ancho_columna_tabla, hg);
                        if (Convert.ToInt32(((Button)sender).Tag) == 0 || Convert.ToInt32(((Button)sender).Tag) == 1 || Convert.ToInt32(((Button)sender).Tag) == 2)
                            gPb.DrawString(Cv.ToString("0.00"), f, bNegro, Col_X_Izq + 10 + (dx * (i - cont_aux)) + 10, panRep.Height - Py - hg - 15);
                        else if (Convert.ToInt32(((Button)sender).Tag) == 3)
                            gPb.DrawString(Cv.ToString(), f, bNegro, Col_X_Izq + 10 + (dx * (i- cont_aux)) + 10, panRep.Height - Py - hg - 15);
                        else if (Convert.ToInt32(((Button)sender).Tag) == 4 || Convert.ToInt32(((Button)sender).Tag) == 5 || Convert.ToInt32(((Button)sender).Tag) == 6)
                            gPb.DrawString(Cv.ToString("0.00"), f, bNegro, Col_X_Izq + 10 + (dx * (i - cont_aux)) + 5, panRep.Height - Py - hg - 15);
                    }
                }

                Lapiz.Color = Color.Black;
                // The x axis runs along the bars' base from the left margin to the right margin,
                // and the y axis down the left margin from 40 px.
                gPb.DrawLine(Lapiz, Col_X_Izq - 5, (panRep.Height - (int)Py), panRep.Width - Col_X_Izq, (panRep.Height - (int)Py));
                gPb.DrawString("x", f1, bNegro, panRep.Width - Col_X_Izq, (panRep.Height - (int)Py));
                gPb.DrawLine(Lapiz, Col_X_Izq, (int)Py, Col_X_Izq, panRep.Height - Col_X_Izq / 2 - 5);
                gPb.DrawString("y", f1, bNegro, Col_X_Izq - 20, (int)Py);
                gPb.DrawString(Titulo, f1, bNegro, Col_X_Izq - 20, (int)Py - 30);

                gPb.DrawString(SubTitulo, f1, bNegro, Col_X_Izq * 3, panRep.Height - 20);

            }
        }

        private void GraTorta_Click(object sender, EventArgs e)
        {
            // Pie of the length split between pen-down phases (blue, Ta) and aerial phases (red,
            // Tp); phase 0 counts only when pen-down, leaving out the first approach in the air.
            // 30 cm and 10 cm give h = 270 degrees of blue, with labels 75.00% and 25.00%.
            int i, Pw, Py, h;
            Single Tp = 0, Ta = 0, Rt;
            string Titulo;
            Pen p = new Pen(Color.Black);
            SolidBrush bAzul = new SolidBrush(Color.Blue);
            SolidBrush bRojo = new SolidBrush(Color.Red);
            SolidBrush bNegro = new SolidBrush(Color.Black);
            SolidBrush bBlanco = new SolidBrush(Color.White);
            Font f = new Font("Arial", 10, FontStyle.Regular);
            Font f1 = new Font("Arial", 12, FontStyle.Bold);
            if (!deJpg)
            {
                panRep.Refresh();
                Titulo = "Porcentaje Físico y Aéreo";
                Pw = 60;
                Py = 40;
                for (i = 1; i < lFases; i++)
                    if (Fases[i].Presion > 0) Ta += Fases[i].Hilo; else Tp += Fases[i].Hilo;
                if (Fases[0].Presion > 0) Ta += Fases[0].Hilo;
                Rt = Tp + Ta;
                h = (int)(Ta * 360 / Rt);
                gPb.FillPie(bAzul, Pw, Py, (panRep.Width - (Pw * 2)), (panRep.Height - (Py * 2)), 0, h);
                gPb.DrawPie(p, Pw, Py, (panRep.Width - (Pw * 2)), (panRep.Height - (Py * 2)), 0, h);
                gPb.DrawString((Ta / Rt).ToString("0.00%"), f, bBlanco, Pw + panRep.Width - 200, Py + panRep.Height / 2 - 30);
                gPb.FillPie(bRojo, Pw, Py, (panRep.Width - (Pw * 2)), (panRep.Height - (Py * 2)), h, (360 - h));
                gPb.DrawPie(p, Pw, Py, (panRep.Width - (Pw * 2)), (panRep.Height - (Py * 2)), h, (360 - h));
                gPb.DrawString((Tp / Rt).ToString("0.00%"), f, bBlanco, Pw + panRep.Width - 200, Py + panRep.Height / 2 - 60);
                gPb.DrawString(Titulo, f1, bNegro, Pw * 3, panRep.Height - Py * 2 / 3);

            }
        }

        private void Recorte_Click(object sender, EventArgs e)
        {
            // Selects the selection-box tool; on release only the samples inside the box are
            // shown.
            nUtil = 4;
            p1X=-1;
            p1Y=-1;
        }

        private void GuardarGraf_Click(object sender, EventArgs e)
        {

            // Saves the chart shown on the trace panel by copying its screen area, then clears and
            // redraws the trace, so the chart is gone afterwards.
            int i;
            Bitmap imagen;
            string fileName;
            imagen = new Bitmap(panRep.Width, panRep.Height);
            Graphics gGraphics = Graphics.FromImage(imagen);
            gGraphics.CopyFromScreen(this.Left + ts1.Left + panRep.Left + 5, this.Top + ts1.Height + panRep.Top - 12, 0, 0, panRep.Size);
            fileName = fName();
            if (fileName.Length > 0)
            {
                imagen.Save(fileName, ImageFormat.Jpeg);
                MessageBox.Show("Imagen Guardada", "e-graphing");
            }

            Limpiar_Click(null, null);
            flgPausa = false;
            Lapiz.Width = 1;
            Lapiz.Color = Color.Black;
            Lapiz.DashStyle = DashStyle.Dash;
            gGr.DrawLine(Lapiz, 0, Gr.Height / 4, Gr.Width, Gr.Height / 4);
            gGr.DrawLine(Lapiz, 0, Gr.Height / 2, Gr.Width, Gr.Height / 2);
            gGr.DrawLine(Lapiz, 0, Gr.Height * 3 / 4, Gr.Width, Gr.Height * 3 / 4);
            Lapiz.DashStyle = DashStyle.Solid;
            for (i = 1; i < lPacDat; i++)
                PuntoPunto(i, true, false, "solid");
            iPacDat = lPacDat - 1;
                

        }

        private void tsImportar_Click(object sender, EventArgs e)
        {
            // Imports a scanned image: asks for its resolution, then sets image mode so that
            // drawing shows the bitmap and the ruler uses cm per image pixel.
            chkKey();

            SolicitudDPI fm = new SolicitudDPI();
            fm.ShowDialog();
            DPIImportacionJPEG= fm.getCantDPI();
            OpenFileDialog Nombre = new OpenFileDialog();
            Nombre.InitialDirectory = "c:/";
            Nombre.DefaultExt = ".Jpg";
            Nombre.Filter = "Jpg file type | *.jpg;*.jpeg";
            Nombre.FileName = "";
            Nombre.ShowDialog();
            if (Nombre.FileName.Length > 0)
            {
                Nomb.Text = "De Imagen ";
                HiCl.Text = "";
                Edad.Text = "";
                Fech.Text = System.DateTime.Now.ToString("dd/MM/yyyy");
                Caso.Text = "";

                // Three points with rising coordinates, times and pressures make lPacDat positive,
                // so tsStop_Click lays out the panels and builds phases as it does for a
                // recording.
                PacDat[0] = new clPacDat(0, 0, 0, 0, 0, 0);
                PacDat[1] = new clPacDat(1, 1, 1, 1, 0, 0);
                PacDat[2] = new clPacDat(2, 2, 2, 2, 0, 0);
                lPacDat = 3;

                deJpg = true;
                // The bitmap stays open in Jpgmap; tsStop_Click disposes an earlier one only
                // outside image mode.
                Jpgmap = new System.Drawing.Bitmap(Nombre.FileName);
                tsStop_Click(null, null);
                
            }
        }

        private void ReprInst_Click(object sender, EventArgs e)
        {
            // Draws the whole recording at once and leaves the cursor on the last segment.
            if (lPacDat > 0)
            {
                Limpiar_Click(null, null);
                this.Orden.Text = "";
                this.Tiempo.Text = "";
                this.Presion.Text = "";
                iPacDat = lPacDat - 1;
                flgPausa = false;
                flgSalir = false;

                for (int i = 1; i < lPacDat; i++)
                {
                    PuntoPunto(i, true, false, "solid");
                }
            }
        }

        private void lv_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Highlights the selected phase: samples before and after it are dotted grey, and the
            // phase itself solid red if aerial or blue if pen-down. Positions are scaled from the
            // tablet extent to the panel size directly, without getXY.
            if (lv.SelectedItems.Count > 0)
            {
                panRep.Refresh();
                int i;
                float x0, y0, x1, y1;
                // The sample range and pressure come from the hidden columns 1 and 2 and from
                // column 6 of the row.
                int Inicio = Convert.ToInt32(lv.SelectedItems[0].SubItems[1].Text);
                int Fin = Convert.ToInt32(lv.SelectedItems[0].SubItems[2].Text);
                int Press = Convert.ToInt32(lv.SelectedItems[0].SubItems[6].Text);
                Lapiz.Width = 2;
                Lapiz.Color = Color.LightGray;
                Lapiz.DashStyle = DashStyle.Dot;
                for (i = 1; i < Inicio; i++)
                {
                    x0 = PacDat[i - 1].X / MaxX * panRep.Width;
                    y0 = PacDat[i - 1].Y / MaxY * panRep.Height;
                    x1 = PacDat[i].X / MaxX * panRep.Width;
                    y1 = PacDat[i].Y / MaxY * panRep.Height;
                    gPb.DrawLine(Lapiz, x0, y0, x1, y1);
                }
                if (Press == 0)
                {
                    Lapiz.Color = Color.Red;
                    Lapiz.DashStyle = DashStyle.Solid;
                }
                else
                {
                    Lapiz.Color = Color.Blue;
                    Lapiz.DashStyle = DashStyle.Solid;
                }
                for (i = Inicio; i <= Fin; i++)
                {
                    if (i > 0)
                    {
                        x0 = PacDat[i - 1].X / MaxX * panRep.Width;
                        y0 = PacDat[i - 1].Y / MaxY * panRep.Height;
                        x1 = PacDat[i].X / MaxX * panRep.Width;
                        y1 = PacDat[i].Y / MaxY * panRep.Height;
                        gPb.DrawLine(Lapiz, x0, y0, x1, y1);
                    }
                }
                Lapiz.Color = Color.LightGray;
                Lapiz.DashStyle = DashStyle.Dot;
                for (i = Fin + 1; i < lPacDat; i++)
                {
                    x0 = PacDat[i - 1].X / MaxX * panRep.Width;
                    y0 = PacDat[i - 1].Y / MaxY * panRep.Height;
                    x1 = PacDat[i].X / MaxX * panRep.Width;
                    y1 = PacDat[i].Y / MaxY * panRep.Height;
                    gPb.DrawLine(Lapiz, x0, y0, x1, y1);
                }
            }
        }

        private void ts_soloFisico_Click(object sender, EventArgs e)
        {
            // Shows only segments whose two ends are pen-down; every other segment, and its
            // curves, is drawn in the background colour.
            panRep.Refresh();
            Gr.Refresh();
            this.Orden.Text = "";
            this.Tiempo.Text = "";
            this.Presion.Text = "";
            iPacDat = 1;
            flgPausa = false;
            flgSalir = false;
            
            for (int i = 1; i < lPacDat; i++)
            {
                if (PacDat[i - 1].Press != 0 && PacDat[i].Press != 0)
                    PuntoPunto(i, true, false, "solid");
                else
                    PuntoPunto(i, false, false, "solid");
            }
        }

        private void ts_soloAereo_Click(object sender, EventArgs e)
        {
            // Shows only segments that touch a lifted sample at either end; the pen-down ones are
            // drawn in the background colour.
            panRep.Refresh();
            Gr.Refresh();
            this.Orden.Text = "";
            this.Tiempo.Text = "";
            this.Presion.Text = "";
            iPacDat = 1;
            flgPausa = false;
            flgSalir = false;

            for (int i = 1; i < lPacDat; i++)
            {
                if (PacDat[i - 1].Press == 0 || PacDat[i].Press == 0)
                    PuntoPunto(i, true, false, "solid");
                else
                    PuntoPunto(i, false, false, "solid");
            }

        }

        private void ts_AereoPuntos_Click(object sender, EventArgs e)
        {
            // Draws segments that start in the air with the sparse dash and the rest solid.
            panRep.Refresh();
            Gr.Refresh();
            this.Orden.Text = "";
            this.Tiempo.Text = "";
            this.Presion.Text = "";
            iPacDat = 1;
            flgPausa = false;
            flgSalir = false;
            for (int i = 1; i < lPacDat; i++)
            {
                if (PacDat[i - 1].Press == 0)
                    PuntoPunto(i, true, false, "dash");
                else
                    PuntoPunto(i, true, false, "solid");
            }
        }

        private void Wittgenstein_Click(object sender, EventArgs e)
        {
            // Starting values beyond the coordinates met in practice, so the first pen-down sample
            // replaces them.
            w1X = 400000;
            w1Y = 400000;
            w2X = -1;
            w2Y = -1;
            for (int i = 1; i < lPacDat; i++)
            {
                if (PacDat[i].Press > 0)
                {
                    w1X = Math.Min(w1X, PacDat[i].X);
                    w2X = Math.Max(w2X, PacDat[i].X);
                    w2Y = Math.Max(w2Y, PacDat[i].Y);
                }
            }
            w1Y = w2Y;
            float w1x, w1y, w2x, w2y;

            PointF puntoX1 = this.getXY(w1X, w1Y);
            PointF puntoX2 = this.getXY(w2X, w2Y);
            w1x = puntoX1.X;
            w1y = puntoX1.Y;
            w2x = puntoX2.X;
            w2y = puntoX2.Y;
            if (inZoom)
            {
                w1x = (int)(w1x * this.zoomFactor);
                w1y = (int)(w1y * this.zoomFactor);
                w2x = (int)(w2x * this.zoomFactor);
                w2y = (int)(w2y * this.zoomFactor);
            }


            Lapiz.Color = Color.Green;
            Lapiz.Width = 2;
            gPb.DrawLine(Lapiz, w1x, w1y + 10, w2x, w2y + 10);
            gPb.DrawString(Edad.Text, new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Green), (float)(w1x + (w2x - w1x) / 2 - 20), (float)(w2y + 15));



            nUtil = 8;
            p1X = -1;

        }

        private void egraphing_SizeChanged(object sender, EventArgs e)
        {

            //Certifica que haya datos, que las escalas sean válidas y reinicia la gráfica
            if (lPacDat > 0 && MulH > 0 && MulP > 0 && PacDat[0].Hora == 0)
            {
                // Redraws the whole trace from index 1; the drawing surfaces themselves are not
                // recreated here.
                Limpiar_Click(null, null);
                this.Orden.Text = "";
                this.Tiempo.Text = "";
                this.Presion.Text = "";
                iPacDat = 1;
                flgPausa = false;
                flgSalir = false;
                for (int i = 1; i < lPacDat; i++)
                    PuntoPunto(i, true, false, "solid");
            }
        }

        private void Calculo_Edad(object sender, EventArgs e)
        {
            // Runs when either date box loses focus. Both dates are parsed in the current
            // culture's format; the inner catch reports the birth date and the outer one the
            // current date. EdadEnDias keeps the total days for the Wittgenstein scale.
            int Ae, Me, De;
            if (Fech.Text.Length > 0 && Fnac.Text.Length > 0)
            {
                try
                {
                    DateTime hoy = Convert.ToDateTime(Fech.Text);
                    DateTime nac;
                    try
                    {
                        nac = Convert.ToDateTime(Fnac.Text);
                        EdadEnDias = hoy.Subtract(nac).Days;
                        TimeSpanToDate(hoy, nac, out Ae, out Me, out De);
                        Edad.Text = Ae + "a " + Me + "m " + De + "d";
                    }
                    catch
                    {
                        MessageBox.Show("Fecha de Nacimiento Inválida", "e-graphing");
                    }
                }
                catch
                {
                    MessageBox.Show("Fecha Inválida", "e-graphing");
                }
            }
        }

        #region "Metodos de informe"

        /// <summary>
        /// Método que realiza la exportación del informe PDF luego de mostrar los diálogos para elegir el lugar y nombre de archivo.
        /// </summary>
        public void exportarInforme()
        {
            // Pixel offsets for the chart captures, which differ from the +5 and -12 used for the
            // trace captures.
            int bajarPNG = 4;
            int atrasPNG = 10;

            SaveFileDialog save = new System.Windows.Forms.SaveFileDialog();
            save.FileName = "informe.pdf";
            // Builds a PDF by drawing each view on screen and copying it: full trace and curve
            // strip, aerial-only and physical-only traces, length bars, pressure bars, the pie and
            // speed bars. The window must stay visible and uncovered meanwhile. tsStop_Click runs
            // first to refresh the data and drawing, and again at the end to restore the normal
            // view.
            if (save.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                InformePDF informe = new InformePDF(save.FileName);
                informe.setNombre(this.Nomb.Text);
                informe.setInstitucion(this.HiCl.Text);
                informe.setCaso(this.Caso.Text);
                informe.setEdad(this.Edad.Text);
                informe.setFechaNac(this.Fnac.Text);
                informe.setFechaInforme(this.Fech.Text);
                informe.setEgraphingVersion(lblVersion.Text);
                // The rebuild comes first so that infoTrazos and the drawing match the current
                // data.
                this.tsStop_Click(null, null);

                informe.setInfoTrazos(this.infoTrazos);

                Bitmap img = new Bitmap(panRep.Width, panRep.Height);
                Graphics gGraphics = Graphics.FromImage(img);
                gGraphics.CopyFromScreen(this.Left + ts1.Left + panRep.Left + 5, this.Top + ts1.Height + panRep.Top - 12, 0, 0, panRep.Size);
                informe.setGrafico(img);
                img.Dispose();
                gGraphics.Dispose();

                Bitmap imgPres = new Bitmap(Gr.Width, Gr.Height);
                Graphics gp = Graphics.FromImage(imgPres);
                gp.CopyFromScreen(this.Left + ts1.Left + Gr.Left + 5, this.Top + ts1.Height + Gr.Top - 12, 0, 0, Gr.Size);
                informe.setGraficoPresion(imgPres);
                imgPres.Dispose();
                gp.Dispose();

                this.ts_soloAereo_Click(null, null);

                Bitmap imgAero = new Bitmap(panRep.Width, panRep.Height);
                Graphics ga = Graphics.FromImage(imgAero);
                ga.CopyFromScreen(this.Left + ts1.Left + panRep.Left + 5, this.Top + ts1.Height + panRep.Top - 12, 0, 0, panRep.Size);
                informe.setGraficoSoloAereo(imgAero);
                imgAero.Dispose();
                ga.Dispose();

                this.ts_soloFisico_Click(null, null);

                Bitmap imgFisico = new Bitmap(panRep.Width, panRep.Height);
                Graphics gf = Graphics.FromImage(imgFisico);
                gf.CopyFromScreen(this.Left + ts1.Left + panRep.Left + 5, this.Top + ts1.Height + panRep.Top - 12, 0, 0, panRep.Size);
                informe.setGraficoSoloFisico(imgFisico);
                imgFisico.Dispose();
                gf.Dispose();

                //Grafico de largo final por fase
                GraBarras_Click(this.LarFases, null);
                Bitmap imgGraLargoFases = new Bitmap(panRep.Width, panRep.Height);
                Graphics gFas = Graphics.FromImage(imgGraLargoFases);
                gFas.CopyFromScreen(this.Left + ts1.Left + panRep.Left + bajarPNG, this.Top + ts1.Height + panRep.Top - atrasPNG, 0, 0, panRep.Size);
                informe.setGraficoFisicoYAereos(imgGraLargoFases);
                imgGraLargoFases.Dispose();
                gFas.Dispose();

                //Grafico de presión promedio por fase

                this.GraBarras_Click(this.PresProm, null);
                Bitmap imgGraPresion = new Bitmap(panRep.Width, panRep.Height);
                Graphics gPres = Graphics.FromImage(imgGraPresion);

                gPres.CopyFromScreen(this.Left + ts1.Left + panRep.Left + bajarPNG, this.Top + ts1.Height + panRep.Top - atrasPNG, 0, 0, panRep.Size);
                informe.setGraficoPresionPromedio(imgGraPresion);
                imgGraPresion.Dispose();
                gPres.Dispose();

                //grafico de porcentaje fase fisica y aerea
                this.GraTorta_Click(null, null);
                Bitmap imgGraTorta = new Bitmap(panRep.Width, panRep.Height);
                Graphics gTorta = Graphics.FromImage(imgGraTorta);
                gTorta.CopyFromScreen(this.Left + ts1.Left + panRep.Left + bajarPNG, this.Top + ts1.Height + panRep.Top - atrasPNG, 0, 0, panRep.Size);
                informe.setGraficoPorcentajeFisicoAereo(imgGraTorta);
                imgGraTorta.Dispose();
                gTorta.Dispose();

                //Grafico de velocidad de cada fase
                this.GraBarras_Click(this.button8, null);
                Bitmap imgPspr = new Bitmap(panRep.Width, panRep.Height);
                Graphics gPsp = Graphics.FromImage(imgPspr);
                gPsp.CopyFromScreen(this.Left + ts1.Left + panRep.Left + bajarPNG, this.Top + ts1.Height + panRep.Top - atrasPNG, 0, 0, panRep.Size);
                informe.setGraficoVelocidadPorFase(imgPspr);
                imgPspr.Dispose();
                gPsp.Dispose();

                this.tsStop_Click(null, null);





                // Any exception from generation shows a message asking to check that the same PDF
                // is not open.
                try
                {
                    informe.generarInforme();
                    MessageBox.Show("Informe generado", "e-graphing");
                }
                catch (Exception)
                {
                    MessageBox.Show("Hubo un problema y no se pudo generar el informe. Verifique de no tener abierto el mismo archivo de informe PDF", "e-graphing");
                }
            }
        }

        #endregion




        private void Pb_MouseClick(object sender, MouseEventArgs e)
        {
            // In mode 8 a click between the ends of the Wittgenstein line becomes an age: distance
            // from the left end over the line's length, times EdadEnDias, added to the birth date.
            // With 3650 days, a 300 px line and a click 120 px from the left, 3650 × 120 / 300 =
            // 1460 days.
            if (nUtil == 8)
            {
                Double d, nr;
                int Ae, Me, De;
                PointF haux = getXY(w1X, w1Y);
                p1X = Convert.ToInt64(haux.X);
                p1Y = Convert.ToInt64(haux.Y);

                haux = getXY(w2X, w2Y);
                p2X = Convert.ToInt64(haux.X);
                p2Y = Convert.ToInt64(haux.Y);

                if (p1X <= e.X && e.X <= p2X)
                {
                    Lapiz.Color = Color.Green;
                    Lapiz.Width = 2;
                    d = Math.Sqrt(Math.Pow(p2X - p1X, 2) + Math.Pow(p2Y - p1Y, 2));
                    p2X = e.X;
                    nr = Math.Sqrt(Math.Pow(p2X - p1X, 2) + Math.Pow(p2Y - p1Y, 2));
                    gPb.DrawLine(Lapiz, e.X, e.Y + 10, e.X, p1Y + 10);
                    Int64 Np = Convert.ToInt64(Convert.ToDouble(EdadEnDias) * nr / d);
                    // A click at the left end gives 0 days and no label.
                    if (Np > 0)
                    {
                        TimeSpanToDate(Convert.ToDateTime(Fnac.Text).AddDays(Np), Convert.ToDateTime(Fnac.Text), out Ae, out Me, out De);
                        gPb.DrawString(Ae + "a " + Me + "m " + De + "d", new Font("Arial", 8, FontStyle.Bold), new SolidBrush(Color.Green), (float)(p2X), (float)(e.Y + 4));
                    }
                }
            }
        }

        public void TimeSpanToDate(DateTime d1, DateTime d2, out int years, out int months, out int days)
        {
            // Difference between two dates in whole years, months and days, in either order. When
            // the later day of month is smaller a month is borrowed, with days counted from the
            // earlier date's month length. From day 20 of a 30-day month to day 5 two months on:
            // months 2 - 1 = 1, days 30 - 20 + 5 = 15, so 0 years, 1 month, 15 days.
            if (d1 < d2)
            {
                DateTime d3 = d2;
                d2 = d1;
                d1 = d3;
            }

            months = 12 * (d1.Year - d2.Year) + (d1.Month - d2.Month);
            if (d1.Day < d2.Day)
            {
                months--;
                days = DateTime.DaysInMonth(d2.Year, d2.Month) - d2.Day + d1.Day;
            }
            else
                days = d1.Day - d2.Day;

            years = months / 12;
            months -= years * 12;
        }


        private void Zoom_Click(object sender, EventArgs e)
        {
            // First press: copies every sample into new objects in bakPacDat, so the in-place cut
            // in Pb_MouseUp cannot alter the copy, and selects the zoom-box tool.
            if (!inZoom)
            {
                this.inZoom = true;
                for (int i = 0; i < lPacDat; i++)
                {
                    bakPacDat[i] = new clPacDat(PacDat[i].X, PacDat[i].Y, PacDat[i].Press, PacDat[i].Hora, PacDat[i].Hilo, PacDat[i].Velocidad);
                }
                lbakPacDat = lPacDat;
                nUtil = 9;
                p1X = -1;
                p1Y = -1;
            }
            else
            {
                // Second press: copies the saved values back, restores the count, extents and
                // calibration, and rebuilds the view.
                this.inZoom = false;
                this.aplicarZoom = false;
                for (int i = 0; i < lbakPacDat; i++)
                {
                    PacDat[i].X = bakPacDat[i].X;
                    PacDat[i].Y = bakPacDat[i].Y;
                    PacDat[i].Press = bakPacDat[i].Press;
                    PacDat[i].Hora = bakPacDat[i].Hora;
                    PacDat[i].Hilo = bakPacDat[i].Hilo;
                    PacDat[i].Velocidad=bakPacDat[i].Velocidad;
                }
                lPacDat = lbakPacDat;
                MaxX = cMaxX;
                MaxY = cMaxY;
                aMmX = caMmX;
                aMmY = caMmY;                
                
                this.tsStop_Click(null, null);
                
            }
        }

        public static void chkKey()
        {
            // Asks sBox.sBox.chkLlave for a code; a negative result shows a message and asks the
            // application to exit. It runs at load and before open, record, stop, import and exit.
            CodLlave = 1;
            if ((CodLlave = sBox.sBox.chkLlave()) < 0)
            {
                MessageBox.Show("No se encuentra la llave", "e-graphing");
                Application.Exit();
            }
        }

        private class clPacDat
        {
            /// <summary>
            /// One sample: X and Y in tablet units, raw pressure on the tablet's own scale (0 means
            /// in the air), time in ticks (rebased to the first sample by tsStop_Click), step
            /// length in cm from the previous sample, and speed in cm per tick.
            /// </summary>
            private int _X;
            private int _Y;
            private int _Press;
            private Int64 _Hora;
            private float _Hilo;
            private float _Velocidad;

            public clPacDat(int X, int Y, int Press, Int64 Hora, float Hilo, float Velocidad)
            {
                this._X = X;
                this._Y = Y;
                this._Press = Press;
                this._Hora = Hora;
                this._Hilo = Hilo;
                this._Velocidad = Velocidad;
            }

            public int X
            {
                get { return _X; }
                set { _X = value; }
            }

            public int Y
            {
                get { return _Y; }
                set { _Y = value; }
            }

            public int Press
            {
                get { return _Press; }
                set { _Press = value; }
            }

            public Int64 Hora
            {
                get { return _Hora; }
                set { _Hora = value; }
            }

            public float Hilo
            {
                get { return _Hilo; }
                set { _Hilo = value; }
            }

            public float Velocidad
            {
                get { return _Velocidad; }
                set { _Velocidad = value; }
            }
        }

        private class clFases
        {
            /// <summary>
            /// One phase: I1 and I2 are its first and last sample indexes, with I2 equal to the
            /// next phase's I1; Presion is the integer mean pressure on the 0..1024 scale, 0 for
            /// aerial phases; Hilo is the length in cm, Tiempo is in ms and Velocidad is in cm per
            /// second.
            /// </summary>
            private int _I1;
            private int _I2;
            private int _Presion;
            private float _Hilo;
            private Int64 _Tiempo;
            private float _Velocidad;

            /// <summary>
            /// The constructor takes the measured values as 64-bit integers; tsStop_Click passes
            /// zeros and sets them afterwards.
            /// </summary>
            public clFases(int I1, int I2, int Presion, Int64 Hilo, Int64 Tiempo, Int64 Velocidad)
            {
                this._I1 = I1;
                this._I2 = I2;
                this._Presion = Presion;
                this._Hilo = Hilo;
                this._Tiempo = Tiempo;
                this._Velocidad = Velocidad;
            }

            public int I1
            {
                get { return _I1; }
                set { _I1 = value; }
            }

            public int I2
            {
                get { return _I2; }
                set { _I2 = value; }
            }

            public int Presion
            {
                get { return _Presion; }
                set { _Presion = value; }
            }

            public float Hilo
            {
                get { return _Hilo; }
                set { _Hilo = value; }
            }

            public Int64 Tiempo
            {
                get { return _Tiempo; }
                set { _Tiempo = value; }
            }

            public float Velocidad
            {
                get { return _Velocidad; }
                set { _Velocidad = value; }
            }
        }

        private void check_absoluto_CheckedChanged(object sender, EventArgs e)
        {
            // The maximum box is editable only while the absolute-speed option is on; the value is
            // read at the next rebuild.
            if (this.check_absoluto.Checked)            
                this.txt_max_absoluto.Enabled = true;
            else
                this.txt_max_absoluto.Enabled = false;
        }

        private void BotRecargar_Click(object sender, EventArgs e)
        {
            // Rebuilds the analysis, so that changes to the absolute-speed settings take effect.
            this.tsStop_Click(null, null);
        }

        /// <summary>
        /// Diagnostic sink that discards its argument.
        /// </summary>
        private void Trace(object s)
        {
        }

        private void check_val_absoluto_grafico_CheckedChanged(object sender, EventArgs e)
        {
            // Both chart maximum boxes follow the option; they are read when a chart is drawn.
            if (this.check_val_absoluto_grafico.Checked)
            {
                this.txt_pres_max_grafico.Enabled = true;
                this.txt_vel_max_grafico.Enabled = true;
            }
            else
            {
                this.txt_pres_max_grafico.Enabled = false;
                this.txt_vel_max_grafico.Enabled = false;
            }
        }

        private void button13_Click(object sender, EventArgs e)
        {
            // Exports the report from the Caso tab.
            this.exportarInforme();
        }

        
    }
}
