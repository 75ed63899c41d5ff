namespace egraphing
{
    partial class egraphing
    {
        private System.Windows.Forms.Panel panRep;

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(egraphing));
            this.panRep = new System.Windows.Forms.Panel();
            this.ts1 = new System.Windows.Forms.ToolStrip();
            this.tsAbrir = new System.Windows.Forms.ToolStripButton();
            this.tsImportar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsGrabar = new System.Windows.Forms.ToolStripButton();
            this.tsStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsVarios = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsManualDeUso = new System.Windows.Forms.ToolStripMenuItem();
            this.tsAcercaDe = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsSalir = new System.Windows.Forms.ToolStripButton();
            this.tsManualDeUsoImp = new System.Windows.Forms.ToolStripMenuItem();
            this.Gr = new System.Windows.Forms.Panel();
            this.paAcercaDe = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Ok = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.Edad = new System.Windows.Forms.TextBox();
            this.Caso = new System.Windows.Forms.TextBox();
            this.Guardar = new System.Windows.Forms.Button();
            this.tc = new System.Windows.Forms.TabControl();
            this.tcIdentificacion = new System.Windows.Forms.TabPage();
            this.button13 = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.Fnac = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Fech = new System.Windows.Forms.TextBox();
            this.HiCl = new System.Windows.Forms.TextBox();
            this.Nomb = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tcFases = new System.Windows.Forms.TabPage();
            this.BotRecargar = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.txt_max_absoluto = new System.Windows.Forms.TextBox();
            this.check_absoluto = new System.Windows.Forms.CheckBox();
            this.lvAer = new System.Windows.Forms.Label();
            this.Guardar2 = new System.Windows.Forms.Button();
            this.lvFis = new System.Windows.Forms.Label();
            this.ExportarExcel = new System.Windows.Forms.Button();
            this.lv = new System.Windows.Forms.ListView();
            this.tcReproduccion = new System.Windows.Forms.TabPage();
            this.Orden = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.Presion = new System.Windows.Forms.Label();
            this.Tiempo = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.VerPres = new System.Windows.Forms.CheckBox();
            this.VerVelo = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.UpDown = new System.Windows.Forms.TrackBar();
            this.label11 = new System.Windows.Forms.Label();
            this.IrAlComienzo = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.ReprInst = new System.Windows.Forms.Button();
            this.Reproducir = new System.Windows.Forms.Button();
            this.PtoxPto = new System.Windows.Forms.Button();
            this.Pausa = new System.Windows.Forms.Button();
            this.Retroceder = new System.Windows.Forms.Button();
            this.tcAnalisis = new System.Windows.Forms.TabPage();
            this.button12 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.Zoom = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.Wittgenstein = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.Areax3 = new System.Windows.Forms.Button();
            this.Areax2 = new System.Windows.Forms.Button();
            this.Ar = new System.Windows.Forms.Button();
            this.Limpiar = new System.Windows.Forms.Button();
            this.Recorte = new System.Windows.Forms.Button();
            this.ExportarJPG = new System.Windows.Forms.Button();
            this.Regla = new System.Windows.Forms.Button();
            this.MedicionEnGrados = new System.Windows.Forms.Button();
            this.tcGraficos = new System.Windows.Forms.TabPage();
            this.txt_vel_max_grafico = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_pres_max_grafico = new System.Windows.Forms.TextBox();
            this.check_val_absoluto_grafico = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.LarFases = new System.Windows.Forms.Button();
            this.GuardarGraf = new System.Windows.Forms.Button();
            this.GraTorta = new System.Windows.Forms.Button();
            this.PresProm = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnSalir = new System.Windows.Forms.Button();
            this.panEsc = new System.Windows.Forms.Panel();
            this.ts1.SuspendLayout();
            this.paAcercaDe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tc.SuspendLayout();
            this.tcIdentificacion.SuspendLayout();
            this.tcFases.SuspendLayout();
            this.tcReproduccion.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDown)).BeginInit();
            this.tcAnalisis.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tcGraficos.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panRep
            // 
            this.panRep.AutoSize = true;
            this.panRep.BackColor = System.Drawing.Color.White;
            this.panRep.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panRep.Location = new System.Drawing.Point(12, 178);
            this.panRep.Name = "panRep";
            this.panRep.Size = new System.Drawing.Size(134, 80);
            this.panRep.TabIndex = 14;
            this.panRep.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Pb_MouseClick);
            this.panRep.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Pb_MouseDown);
            this.panRep.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Pb_MouseMove);
            this.panRep.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Pb_MouseUp);
            // 
            // ts1
            // 
            this.ts1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.ts1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsAbrir,
            this.tsImportar,
            this.toolStripSeparator1,
            this.tsGrabar,
            this.tsStop,
            this.toolStripSeparator2,
            this.tsVarios,
            this.toolStripSeparator3,
            this.tsSalir});
            this.ts1.Location = new System.Drawing.Point(0, 0);
            this.ts1.Name = "ts1";
            this.ts1.Size = new System.Drawing.Size(977, 37);
            this.ts1.TabIndex = 18;
            // 
            // tsAbrir
            // 
            this.tsAbrir.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tsAbrir.Image = ((System.Drawing.Image)(resources.GetObject("tsAbrir.Image")));
            this.tsAbrir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsAbrir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAbrir.Name = "tsAbrir";
            this.tsAbrir.Size = new System.Drawing.Size(67, 34);
            this.tsAbrir.Text = "Abrir";
            this.tsAbrir.Click += new System.EventHandler(this.tsAbrir_Click);
            // 
            // tsImportar
            // 
            this.tsImportar.Image = ((System.Drawing.Image)(resources.GetObject("tsImportar.Image")));
            this.tsImportar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsImportar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsImportar.Name = "tsImportar";
            this.tsImportar.Size = new System.Drawing.Size(109, 34);
            this.tsImportar.Text = "Importar JPG";
            this.tsImportar.Click += new System.EventHandler(this.tsImportar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 37);
            // 
            // tsGrabar
            // 
            this.tsGrabar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tsGrabar.Image = ((System.Drawing.Image)(resources.GetObject("tsGrabar.Image")));
            this.tsGrabar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsGrabar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsGrabar.Name = "tsGrabar";
            this.tsGrabar.Size = new System.Drawing.Size(76, 34);
            this.tsGrabar.Text = "Grabar";
            this.tsGrabar.Click += new System.EventHandler(this.tsGrabar_Click);
            // 
            // tsStop
            // 
            this.tsStop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tsStop.Image = ((System.Drawing.Image)(resources.GetObject("tsStop.Image")));
            this.tsStop.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsStop.Name = "tsStop";
            this.tsStop.Size = new System.Drawing.Size(65, 34);
            this.tsStop.Text = "Stop";
            this.tsStop.Visible = false;
            this.tsStop.Click += new System.EventHandler(this.tsStop_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 37);
            // 
            // tsVarios
            // 
            this.tsVarios.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsManualDeUso,
            this.tsAcercaDe});
            this.tsVarios.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tsVarios.Image = ((System.Drawing.Image)(resources.GetObject("tsVarios.Image")));
            this.tsVarios.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsVarios.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsVarios.Name = "tsVarios";
            this.tsVarios.Size = new System.Drawing.Size(84, 34);
            this.tsVarios.Text = "Ayuda";
            // 
            // tsManualDeUso
            // 
            this.tsManualDeUso.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.tsManualDeUso.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tsManualDeUso.Name = "tsManualDeUso";
            this.tsManualDeUso.Size = new System.Drawing.Size(153, 22);
            this.tsManualDeUso.Text = "Manual de Uso";
            this.tsManualDeUso.Click += new System.EventHandler(this.tsManualUso_Click);
            // 
            // tsAcercaDe
            // 
            this.tsAcercaDe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.tsAcercaDe.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tsAcercaDe.Name = "tsAcercaDe";
            this.tsAcercaDe.Size = new System.Drawing.Size(153, 22);
            this.tsAcercaDe.Text = "Acerca De";
            this.tsAcercaDe.Click += new System.EventHandler(this.tsAcercaDe_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 37);
            // 
            // tsSalir
            // 
            this.tsSalir.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tsSalir.Image = ((System.Drawing.Image)(resources.GetObject("tsSalir.Image")));
            this.tsSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSalir.Name = "tsSalir";
            this.tsSalir.Size = new System.Drawing.Size(63, 34);
            this.tsSalir.Text = "Salir";
            this.tsSalir.Click += new System.EventHandler(this.tsSalir_Click);
            // 
            // tsManualDeUsoImp
            // 
            this.tsManualDeUsoImp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.tsManualDeUsoImp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tsManualDeUsoImp.Name = "tsManualDeUsoImp";
            this.tsManualDeUsoImp.Size = new System.Drawing.Size(264, 22);
            this.tsManualDeUsoImp.Text = "Manual de Uso (Versión Imprimible)";
            // 
            // Gr
            // 
            this.Gr.AutoSize = true;
            this.Gr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Gr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Gr.Location = new System.Drawing.Point(12, 413);
            this.Gr.Name = "Gr";
            this.Gr.Size = new System.Drawing.Size(617, 80);
            this.Gr.TabIndex = 21;
            this.Gr.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Gr_MouseClick);
            // 
            // paAcercaDe
            // 
            this.paAcercaDe.BackColor = System.Drawing.Color.White;
            this.paAcercaDe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.paAcercaDe.Controls.Add(this.pictureBox1);
            this.paAcercaDe.Controls.Add(this.Ok);
            this.paAcercaDe.Controls.Add(this.label4);
            this.paAcercaDe.Controls.Add(this.label3);
            this.paAcercaDe.Controls.Add(this.lblVersion);
            this.paAcercaDe.Location = new System.Drawing.Point(235, 138);
            this.paAcercaDe.Name = "paAcercaDe";
            this.paAcercaDe.Size = new System.Drawing.Size(371, 241);
            this.paAcercaDe.TabIndex = 23;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ImageLocation = "e-graphing.jpg";
            this.pictureBox1.Location = new System.Drawing.Point(53, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(281, 91);
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // Ok
            // 
            this.Ok.Location = new System.Drawing.Point(268, 195);
            this.Ok.Name = "Ok";
            this.Ok.Size = new System.Drawing.Size(87, 32);
            this.Ok.TabIndex = 5;
            this.Ok.Text = "Ok";
            this.Ok.UseVisualStyleBackColor = true;
            this.Ok.Click += new System.EventHandler(this.Ok_Click);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(3, 207);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(224, 20);
            this.label4.TabIndex = 4;
            this.label4.Text = "2010 - Buenos Aires - Argentina";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(55, 124);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(259, 56);
            this.label3.TabIndex = 3;
            this.label3.Text = "El Software es un desarrollo de     Laura Gomez    info@contacto.example";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.Location = new System.Drawing.Point(126, 102);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(121, 21);
            this.lblVersion.TabIndex = 2;
            this.lblVersion.Text = "Versión 1.3";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edad
            // 
            this.Edad.Location = new System.Drawing.Point(236, 145);
            this.Edad.Name = "Edad";
            this.Edad.Size = new System.Drawing.Size(91, 23);
            this.Edad.TabIndex = 5;
            this.Edad.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Caso
            // 
            this.Caso.Location = new System.Drawing.Point(12, 200);
            this.Caso.Multiline = true;
            this.Caso.Name = "Caso";
            this.Caso.Size = new System.Drawing.Size(308, 57);
            this.Caso.TabIndex = 6;
            // 
            // Guardar
            // 
            this.Guardar.Location = new System.Drawing.Point(236, 263);
            this.Guardar.Name = "Guardar";
            this.Guardar.Size = new System.Drawing.Size(84, 34);
            this.Guardar.TabIndex = 7;
            this.Guardar.Text = "Guardar";
            this.Guardar.UseVisualStyleBackColor = true;
            this.Guardar.Click += new System.EventHandler(this.Guardar_Click);
            // 
            // tc
            // 
            this.tc.Controls.Add(this.tcIdentificacion);
            this.tc.Controls.Add(this.tcFases);
            this.tc.Controls.Add(this.tcReproduccion);
            this.tc.Controls.Add(this.tcAnalisis);
            this.tc.Controls.Add(this.tcGraficos);
            this.tc.Location = new System.Drawing.Point(634, 40);
            this.tc.Name = "tc";
            this.tc.SelectedIndex = 0;
            this.tc.Size = new System.Drawing.Size(343, 348);
            this.tc.TabIndex = 26;
            this.tc.SelectedIndexChanged += new System.EventHandler(this.tc_SelectedIndexChanged);
            // 
            // tcIdentificacion
            // 
            this.tcIdentificacion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tcIdentificacion.Controls.Add(this.button13);
            this.tcIdentificacion.Controls.Add(this.label15);
            this.tcIdentificacion.Controls.Add(this.Fnac);
            this.tcIdentificacion.Controls.Add(this.label10);
            this.tcIdentificacion.Controls.Add(this.Fech);
            this.tcIdentificacion.Controls.Add(this.Caso);
            this.tcIdentificacion.Controls.Add(this.Guardar);
            this.tcIdentificacion.Controls.Add(this.HiCl);
            this.tcIdentificacion.Controls.Add(this.Edad);
            this.tcIdentificacion.Controls.Add(this.Nomb);
            this.tcIdentificacion.Controls.Add(this.label8);
            this.tcIdentificacion.Controls.Add(this.label7);
            this.tcIdentificacion.Controls.Add(this.label6);
            this.tcIdentificacion.Controls.Add(this.label5);
            this.tcIdentificacion.Controls.Add(this.label2);
            this.tcIdentificacion.Location = new System.Drawing.Point(4, 25);
            this.tcIdentificacion.Name = "tcIdentificacion";
            this.tcIdentificacion.Padding = new System.Windows.Forms.Padding(3);
            this.tcIdentificacion.Size = new System.Drawing.Size(335, 319);
            this.tcIdentificacion.TabIndex = 3;
            this.tcIdentificacion.Text = "Caso";
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(98, 263);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(132, 34);
            this.button13.TabIndex = 15;
            this.button13.Text = "Exportar Informe";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(205, 118);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(96, 17);
            this.label15.TabIndex = 14;
            this.label15.Text = "(dd/mm/aaaa)";
            // 
            // Fnac
            // 
            this.Fnac.Location = new System.Drawing.Point(109, 145);
            this.Fnac.Name = "Fnac";
            this.Fnac.Size = new System.Drawing.Size(77, 23);
            this.Fnac.TabIndex = 4;
            this.Fnac.Leave += new System.EventHandler(this.Calculo_Edad);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(19, 151);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(84, 17);
            this.label10.TabIndex = 13;
            this.label10.Text = "Fecha Nac.:";
            // 
            // Fech
            // 
            this.Fech.Location = new System.Drawing.Point(109, 115);
            this.Fech.Name = "Fech";
            this.Fech.Size = new System.Drawing.Size(77, 23);
            this.Fech.TabIndex = 3;
            this.Fech.Leave += new System.EventHandler(this.Calculo_Edad);
            // 
            // HiCl
            // 
            this.HiCl.Location = new System.Drawing.Point(9, 86);
            this.HiCl.Name = "HiCl";
            this.HiCl.Size = new System.Drawing.Size(275, 23);
            this.HiCl.TabIndex = 2;
            // 
            // Nomb
            // 
            this.Nomb.Location = new System.Drawing.Point(9, 36);
            this.Nomb.Name = "Nomb";
            this.Nomb.Size = new System.Drawing.Size(308, 23);
            this.Nomb.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(9, 121);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(94, 17);
            this.label8.TabIndex = 9;
            this.label8.Text = "Fecha Actual:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(192, 151);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 17);
            this.label7.TabIndex = 8;
            this.label7.Text = "Edad:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 180);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 17);
            this.label6.TabIndex = 7;
            this.label6.Text = "Caso:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(103, 17);
            this.label5.TabIndex = 6;
            this.label5.Text = "Institución - Nº:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 17);
            this.label2.TabIndex = 5;
            this.label2.Text = "Nombre:";
            // 
            // tcFases
            // 
            this.tcFases.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tcFases.Controls.Add(this.BotRecargar);
            this.tcFases.Controls.Add(this.label17);
            this.tcFases.Controls.Add(this.txt_max_absoluto);
            this.tcFases.Controls.Add(this.check_absoluto);
            this.tcFases.Controls.Add(this.lvAer);
            this.tcFases.Controls.Add(this.Guardar2);
            this.tcFases.Controls.Add(this.lvFis);
            this.tcFases.Controls.Add(this.ExportarExcel);
            this.tcFases.Controls.Add(this.lv);
            this.tcFases.Location = new System.Drawing.Point(4, 25);
            this.tcFases.Name = "tcFases";
            this.tcFases.Padding = new System.Windows.Forms.Padding(3);
            this.tcFases.Size = new System.Drawing.Size(335, 319);
            this.tcFases.TabIndex = 0;
            this.tcFases.Text = "Fases";
            // 
            // BotRecargar
            // 
            this.BotRecargar.Location = new System.Drawing.Point(255, 253);
            this.BotRecargar.Name = "BotRecargar";
            this.BotRecargar.Size = new System.Drawing.Size(76, 26);
            this.BotRecargar.TabIndex = 33;
            this.BotRecargar.Text = "Recargar";
            this.BotRecargar.UseVisualStyleBackColor = true;
            this.BotRecargar.Click += new System.EventHandler(this.BotRecargar_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(133, 288);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(59, 17);
            this.label17.TabIndex = 32;
            this.label17.Text = "Máximo:";
            // 
            // txt_max_absoluto
            // 
            this.txt_max_absoluto.Location = new System.Drawing.Point(196, 285);
            this.txt_max_absoluto.Name = "txt_max_absoluto";
            this.txt_max_absoluto.Size = new System.Drawing.Size(52, 23);
            this.txt_max_absoluto.TabIndex = 30;
            // 
            // check_absoluto
            // 
            this.check_absoluto.AutoSize = true;
            this.check_absoluto.Location = new System.Drawing.Point(7, 287);
            this.check_absoluto.Name = "check_absoluto";
            this.check_absoluto.Size = new System.Drawing.Size(110, 21);
            this.check_absoluto.TabIndex = 28;
            this.check_absoluto.Text = "Vel. Absoluta";
            this.check_absoluto.UseVisualStyleBackColor = true;
            this.check_absoluto.CheckedChanged += new System.EventHandler(this.check_absoluto_CheckedChanged);
            // 
            // lvAer
            // 
            this.lvAer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lvAer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvAer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvAer.ForeColor = System.Drawing.Color.Red;
            this.lvAer.Location = new System.Drawing.Point(131, 200);
            this.lvAer.Name = "lvAer";
            this.lvAer.Size = new System.Drawing.Size(118, 77);
            this.lvAer.TabIndex = 27;
            // 
            // Guardar2
            // 
            this.Guardar2.Location = new System.Drawing.Point(255, 226);
            this.Guardar2.Name = "Guardar2";
            this.Guardar2.Size = new System.Drawing.Size(76, 26);
            this.Guardar2.TabIndex = 26;
            this.Guardar2.Text = "Guardar";
            this.Guardar2.UseVisualStyleBackColor = true;
            this.Guardar2.Click += new System.EventHandler(this.Guardar_Click);
            // 
            // lvFis
            // 
            this.lvFis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lvFis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvFis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvFis.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lvFis.Location = new System.Drawing.Point(7, 200);
            this.lvFis.Name = "lvFis";
            this.lvFis.Size = new System.Drawing.Size(118, 77);
            this.lvFis.TabIndex = 25;
            // 
            // ExportarExcel
            // 
            this.ExportarExcel.Location = new System.Drawing.Point(255, 199);
            this.ExportarExcel.Name = "ExportarExcel";
            this.ExportarExcel.Size = new System.Drawing.Size(76, 26);
            this.ExportarExcel.TabIndex = 24;
            this.ExportarExcel.Text = "Exportar";
            this.ExportarExcel.UseVisualStyleBackColor = true;
            this.ExportarExcel.Click += new System.EventHandler(this.ExportarExcel_Click);
            // 
            // lv
            // 
            this.lv.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lv.Location = new System.Drawing.Point(6, 6);
            this.lv.Name = "lv";
            this.lv.Size = new System.Drawing.Size(326, 191);
            this.lv.TabIndex = 23;
            this.lv.UseCompatibleStateImageBehavior = false;
            this.lv.SelectedIndexChanged += new System.EventHandler(this.lv_SelectedIndexChanged);
            // 
            // tcReproduccion
            // 
            this.tcReproduccion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tcReproduccion.Controls.Add(this.Orden);
            this.tcReproduccion.Controls.Add(this.label14);
            this.tcReproduccion.Controls.Add(this.Presion);
            this.tcReproduccion.Controls.Add(this.Tiempo);
            this.tcReproduccion.Controls.Add(this.groupBox2);
            this.tcReproduccion.Controls.Add(this.groupBox1);
            this.tcReproduccion.Controls.Add(this.label11);
            this.tcReproduccion.Controls.Add(this.IrAlComienzo);
            this.tcReproduccion.Controls.Add(this.label9);
            this.tcReproduccion.Controls.Add(this.ReprInst);
            this.tcReproduccion.Controls.Add(this.Reproducir);
            this.tcReproduccion.Controls.Add(this.PtoxPto);
            this.tcReproduccion.Controls.Add(this.Pausa);
            this.tcReproduccion.Controls.Add(this.Retroceder);
            this.tcReproduccion.Location = new System.Drawing.Point(4, 25);
            this.tcReproduccion.Name = "tcReproduccion";
            this.tcReproduccion.Padding = new System.Windows.Forms.Padding(3);
            this.tcReproduccion.Size = new System.Drawing.Size(335, 319);
            this.tcReproduccion.TabIndex = 1;
            this.tcReproduccion.Text = "Reproducción";
            // 
            // Orden
            // 
            this.Orden.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Orden.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Orden.Location = new System.Drawing.Point(69, 159);
            this.Orden.Name = "Orden";
            this.Orden.Size = new System.Drawing.Size(36, 17);
            this.Orden.TabIndex = 32;
            this.Orden.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(13, 159);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(50, 17);
            this.label14.TabIndex = 31;
            this.label14.Text = "Orden:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Presion
            // 
            this.Presion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Presion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Presion.Location = new System.Drawing.Point(277, 159);
            this.Presion.Name = "Presion";
            this.Presion.Size = new System.Drawing.Size(36, 17);
            this.Presion.TabIndex = 30;
            this.Presion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Tiempo
            // 
            this.Tiempo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tiempo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tiempo.Location = new System.Drawing.Point(194, 159);
            this.Tiempo.Name = "Tiempo";
            this.Tiempo.Size = new System.Drawing.Size(28, 17);
            this.Tiempo.TabIndex = 29;
            this.Tiempo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Tiempo.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.VerPres);
            this.groupBox2.Controls.Add(this.VerVelo);
            this.groupBox2.Location = new System.Drawing.Point(6, 179);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(323, 49);
            this.groupBox2.TabIndex = 28;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Ver / Ocultar Curvas";
            // 
            // VerPres
            // 
            this.VerPres.AutoSize = true;
            this.VerPres.Location = new System.Drawing.Point(39, 18);
            this.VerPres.Name = "VerPres";
            this.VerPres.Size = new System.Drawing.Size(95, 21);
            this.VerPres.TabIndex = 6;
            this.VerPres.Text = "de Presión";
            this.VerPres.UseVisualStyleBackColor = true;
            // 
            // VerVelo
            // 
            this.VerVelo.AutoSize = true;
            this.VerVelo.Location = new System.Drawing.Point(168, 18);
            this.VerVelo.Name = "VerVelo";
            this.VerVelo.Size = new System.Drawing.Size(109, 21);
            this.VerVelo.TabIndex = 7;
            this.VerVelo.Text = "de Velocidad";
            this.VerVelo.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.UpDown);
            this.groupBox1.Location = new System.Drawing.Point(6, 231);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(323, 80);
            this.groupBox1.TabIndex = 27;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Velocidad de Reproducción";
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(7, 19);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 28);
            this.label16.TabIndex = 17;
            this.label16.Text = "Veloc. Acelerada";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(265, 27);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(52, 28);
            this.label13.TabIndex = 16;
            this.label13.Text = "Cámara Lenta";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(123, 55);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(75, 18);
            this.label12.TabIndex = 15;
            this.label12.Text = "Veloc.Normal";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // UpDown
            // 
            this.UpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.UpDown.Location = new System.Drawing.Point(59, 14);
            this.UpDown.Maximum = 4;
            this.UpDown.Minimum = -4;
            this.UpDown.Name = "UpDown";
            this.UpDown.Size = new System.Drawing.Size(205, 45);
            this.UpDown.TabIndex = 4;
            this.UpDown.TickStyle = System.Windows.Forms.TickStyle.Both;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(111, 161);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 15);
            this.label11.TabIndex = 14;
            this.label11.Text = "Tiempo (ms):";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label11.Visible = false;
            // 
            // IrAlComienzo
            // 
            this.IrAlComienzo.Image = ((System.Drawing.Image)(resources.GetObject("IrAlComienzo.Image")));
            this.IrAlComienzo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.IrAlComienzo.Location = new System.Drawing.Point(22, 105);
            this.IrAlComienzo.Name = "IrAlComienzo";
            this.IrAlComienzo.Size = new System.Drawing.Size(138, 42);
            this.IrAlComienzo.TabIndex = 4;
            this.IrAlComienzo.Text = "Ir al\r\nComienzo";
            this.IrAlComienzo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.IrAlComienzo.UseVisualStyleBackColor = true;
            this.IrAlComienzo.Click += new System.EventHandler(this.IrAlComienzo_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(225, 163);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 13);
            this.label9.TabIndex = 6;
            this.label9.Text = "Presión:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ReprInst
            // 
            this.ReprInst.Image = ((System.Drawing.Image)(resources.GetObject("ReprInst.Image")));
            this.ReprInst.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ReprInst.Location = new System.Drawing.Point(175, 105);
            this.ReprInst.Name = "ReprInst";
            this.ReprInst.Size = new System.Drawing.Size(138, 42);
            this.ReprInst.TabIndex = 5;
            this.ReprInst.Text = "Reproducción\r\nInstantánea";
            this.ReprInst.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ReprInst.UseVisualStyleBackColor = true;
            this.ReprInst.Click += new System.EventHandler(this.ReprInst_Click);
            // 
            // Reproducir
            // 
            this.Reproducir.Image = ((System.Drawing.Image)(resources.GetObject("Reproducir.Image")));
            this.Reproducir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Reproducir.Location = new System.Drawing.Point(172, 54);
            this.Reproducir.Name = "Reproducir";
            this.Reproducir.Size = new System.Drawing.Size(138, 42);
            this.Reproducir.TabIndex = 3;
            this.Reproducir.Text = "Reproducir";
            this.Reproducir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Reproducir.UseVisualStyleBackColor = true;
            this.Reproducir.Click += new System.EventHandler(this.Reproducir_Click);
            // 
            // PtoxPto
            // 
            this.PtoxPto.Image = ((System.Drawing.Image)(resources.GetObject("PtoxPto.Image")));
            this.PtoxPto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PtoxPto.Location = new System.Drawing.Point(172, 6);
            this.PtoxPto.Name = "PtoxPto";
            this.PtoxPto.Size = new System.Drawing.Size(138, 42);
            this.PtoxPto.TabIndex = 1;
            this.PtoxPto.Text = "Avanzar\r\nPto x Pto";
            this.PtoxPto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.PtoxPto.UseVisualStyleBackColor = true;
            this.PtoxPto.Click += new System.EventHandler(this.PtoxPto_Click);
            // 
            // Pausa
            // 
            this.Pausa.Image = ((System.Drawing.Image)(resources.GetObject("Pausa.Image")));
            this.Pausa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Pausa.Location = new System.Drawing.Point(22, 54);
            this.Pausa.Name = "Pausa";
            this.Pausa.Size = new System.Drawing.Size(138, 42);
            this.Pausa.TabIndex = 2;
            this.Pausa.Text = "Pausa";
            this.Pausa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Pausa.UseVisualStyleBackColor = true;
            this.Pausa.Click += new System.EventHandler(this.Pausa_Click);
            // 
            // Retroceder
            // 
            this.Retroceder.Image = ((System.Drawing.Image)(resources.GetObject("Retroceder.Image")));
            this.Retroceder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Retroceder.Location = new System.Drawing.Point(22, 6);
            this.Retroceder.Name = "Retroceder";
            this.Retroceder.Size = new System.Drawing.Size(138, 42);
            this.Retroceder.TabIndex = 0;
            this.Retroceder.Text = "Retroceder\r\nPto x Pto";
            this.Retroceder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Retroceder.UseVisualStyleBackColor = true;
            this.Retroceder.Click += new System.EventHandler(this.Retroceder_Click);
            // 
            // tcAnalisis
            // 
            this.tcAnalisis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tcAnalisis.Controls.Add(this.button12);
            this.tcAnalisis.Controls.Add(this.button11);
            this.tcAnalisis.Controls.Add(this.button10);
            this.tcAnalisis.Controls.Add(this.Zoom);
            this.tcAnalisis.Controls.Add(this.button9);
            this.tcAnalisis.Controls.Add(this.Wittgenstein);
            this.tcAnalisis.Controls.Add(this.groupBox3);
            this.tcAnalisis.Controls.Add(this.Limpiar);
            this.tcAnalisis.Controls.Add(this.Recorte);
            this.tcAnalisis.Controls.Add(this.ExportarJPG);
            this.tcAnalisis.Controls.Add(this.Regla);
            this.tcAnalisis.Controls.Add(this.MedicionEnGrados);
            this.tcAnalisis.Location = new System.Drawing.Point(4, 25);
            this.tcAnalisis.Name = "tcAnalisis";
            this.tcAnalisis.Size = new System.Drawing.Size(335, 319);
            this.tcAnalisis.TabIndex = 2;
            this.tcAnalisis.Text = "Análisis";
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(133, 269);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(57, 42);
            this.button12.TabIndex = 20;
            this.button12.Text = "Aereo Punt.";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Visible = false;
            this.button12.Click += new System.EventHandler(this.ts_AereoPuntos_Click);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(133, 218);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(57, 42);
            this.button11.TabIndex = 19;
            this.button11.Text = "Solo Fisico";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.ts_soloFisico_Click);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(133, 168);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(57, 42);
            this.button10.TabIndex = 18;
            this.button10.Text = "Solo Aereo";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.ts_soloAereo_Click);
            // 
            // Zoom
            // 
            this.Zoom.Image = ((System.Drawing.Image)(resources.GetObject("Zoom.Image")));
            this.Zoom.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Zoom.Location = new System.Drawing.Point(196, 218);
            this.Zoom.Name = "Zoom";
            this.Zoom.Size = new System.Drawing.Size(125, 42);
            this.Zoom.TabIndex = 17;
            this.Zoom.Text = "Zoom";
            this.Zoom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Zoom.UseVisualStyleBackColor = true;
            this.Zoom.Click += new System.EventHandler(this.Zoom_Click);
            // 
            // button9
            // 
            this.button9.Image = ((System.Drawing.Image)(resources.GetObject("button9.Image")));
            this.button9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button9.Location = new System.Drawing.Point(196, 269);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(125, 42);
            this.button9.TabIndex = 16;
            this.button9.Tag = "1";
            this.button9.Text = "JPG\r\nCon Gráfico";
            this.button9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.ExportarJPG_Click);
            // 
            // Wittgenstein
            // 
            this.Wittgenstein.Image = ((System.Drawing.Image)(resources.GetObject("Wittgenstein.Image")));
            this.Wittgenstein.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Wittgenstein.Location = new System.Drawing.Point(196, 168);
            this.Wittgenstein.Name = "Wittgenstein";
            this.Wittgenstein.Size = new System.Drawing.Size(125, 42);
            this.Wittgenstein.TabIndex = 10;
            this.Wittgenstein.Text = "Indice de\r\nWittgenstein";
            this.Wittgenstein.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Wittgenstein.UseVisualStyleBackColor = true;
            this.Wittgenstein.Click += new System.EventHandler(this.Wittgenstein_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.button1);
            this.groupBox3.Controls.Add(this.button2);
            this.groupBox3.Controls.Add(this.button3);
            this.groupBox3.Controls.Add(this.Areax3);
            this.groupBox3.Controls.Add(this.Areax2);
            this.groupBox3.Controls.Add(this.Ar);
            this.groupBox3.Location = new System.Drawing.Point(1, 80);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(331, 77);
            this.groupBox3.TabIndex = 15;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Cálculo de Área";
            // 
            // button1
            // 
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(271, 21);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(48, 42);
            this.button1.TabIndex = 8;
            this.button1.Tag = "5";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.Area_Click);
            // 
            // button2
            // 
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.Location = new System.Drawing.Point(219, 21);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(48, 42);
            this.button2.TabIndex = 7;
            this.button2.Tag = "4";
            this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.Area_Click);
            // 
            // button3
            // 
            this.button3.Image = ((System.Drawing.Image)(resources.GetObject("button3.Image")));
            this.button3.Location = new System.Drawing.Point(167, 21);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(48, 42);
            this.button3.TabIndex = 6;
            this.button3.Tag = "3";
            this.button3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.Area_Click);
            // 
            // Areax3
            // 
            this.Areax3.Image = ((System.Drawing.Image)(resources.GetObject("Areax3.Image")));
            this.Areax3.Location = new System.Drawing.Point(115, 22);
            this.Areax3.Name = "Areax3";
            this.Areax3.Size = new System.Drawing.Size(48, 42);
            this.Areax3.TabIndex = 5;
            this.Areax3.Tag = "2";
            this.Areax3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Areax3.UseVisualStyleBackColor = true;
            this.Areax3.Click += new System.EventHandler(this.Area_Click);
            // 
            // Areax2
            // 
            this.Areax2.Image = ((System.Drawing.Image)(resources.GetObject("Areax2.Image")));
            this.Areax2.Location = new System.Drawing.Point(63, 22);
            this.Areax2.Name = "Areax2";
            this.Areax2.Size = new System.Drawing.Size(48, 42);
            this.Areax2.TabIndex = 4;
            this.Areax2.Tag = "1";
            this.Areax2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Areax2.UseVisualStyleBackColor = true;
            this.Areax2.Click += new System.EventHandler(this.Area_Click);
            // 
            // Ar
            // 
            this.Ar.Image = ((System.Drawing.Image)(resources.GetObject("Ar.Image")));
            this.Ar.Location = new System.Drawing.Point(11, 22);
            this.Ar.Name = "Ar";
            this.Ar.Size = new System.Drawing.Size(48, 42);
            this.Ar.TabIndex = 3;
            this.Ar.Tag = "0";
            this.Ar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Ar.UseVisualStyleBackColor = true;
            this.Ar.Click += new System.EventHandler(this.Area_Click);
            // 
            // Limpiar
            // 
            this.Limpiar.Image = ((System.Drawing.Image)(resources.GetObject("Limpiar.Image")));
            this.Limpiar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Limpiar.Location = new System.Drawing.Point(20, 218);
            this.Limpiar.Name = "Limpiar";
            this.Limpiar.Size = new System.Drawing.Size(106, 42);
            this.Limpiar.TabIndex = 11;
            this.Limpiar.Text = "Limpiar";
            this.Limpiar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Limpiar.UseVisualStyleBackColor = true;
            this.Limpiar.Click += new System.EventHandler(this.Limpiar_Click);
            // 
            // Recorte
            // 
            this.Recorte.Image = ((System.Drawing.Image)(resources.GetObject("Recorte.Image")));
            this.Recorte.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Recorte.Location = new System.Drawing.Point(20, 168);
            this.Recorte.Name = "Recorte";
            this.Recorte.Size = new System.Drawing.Size(106, 42);
            this.Recorte.TabIndex = 9;
            this.Recorte.Text = "Recorte";
            this.Recorte.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Recorte.UseVisualStyleBackColor = true;
            this.Recorte.Click += new System.EventHandler(this.Recorte_Click);
            // 
            // ExportarJPG
            // 
            this.ExportarJPG.Image = ((System.Drawing.Image)(resources.GetObject("ExportarJPG.Image")));
            this.ExportarJPG.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ExportarJPG.Location = new System.Drawing.Point(20, 269);
            this.ExportarJPG.Name = "ExportarJPG";
            this.ExportarJPG.Size = new System.Drawing.Size(106, 42);
            this.ExportarJPG.TabIndex = 12;
            this.ExportarJPG.Tag = "0";
            this.ExportarJPG.Text = "JPG";
            this.ExportarJPG.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ExportarJPG.UseVisualStyleBackColor = true;
            this.ExportarJPG.Click += new System.EventHandler(this.ExportarJPG_Click);
            // 
            // Regla
            // 
            this.Regla.Image = ((System.Drawing.Image)(resources.GetObject("Regla.Image")));
            this.Regla.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Regla.Location = new System.Drawing.Point(171, 25);
            this.Regla.Name = "Regla";
            this.Regla.Size = new System.Drawing.Size(150, 42);
            this.Regla.TabIndex = 2;
            this.Regla.Text = "Regla";
            this.Regla.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Regla.UseVisualStyleBackColor = true;
            this.Regla.Click += new System.EventHandler(this.Regla_Click);
            // 
            // MedicionEnGrados
            // 
            this.MedicionEnGrados.Image = ((System.Drawing.Image)(resources.GetObject("MedicionEnGrados.Image")));
            this.MedicionEnGrados.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MedicionEnGrados.Location = new System.Drawing.Point(20, 25);
            this.MedicionEnGrados.Name = "MedicionEnGrados";
            this.MedicionEnGrados.Size = new System.Drawing.Size(150, 42);
            this.MedicionEnGrados.TabIndex = 1;
            this.MedicionEnGrados.Text = "Medición\r\nen Grados";
            this.MedicionEnGrados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.MedicionEnGrados.UseVisualStyleBackColor = true;
            this.MedicionEnGrados.Click += new System.EventHandler(this.MedicionEnGrados_Click);
            // 
            // tcGraficos
            // 
            this.tcGraficos.AllowDrop = true;
            this.tcGraficos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tcGraficos.Controls.Add(this.txt_vel_max_grafico);
            this.tcGraficos.Controls.Add(this.label18);
            this.tcGraficos.Controls.Add(this.label1);
            this.tcGraficos.Controls.Add(this.txt_pres_max_grafico);
            this.tcGraficos.Controls.Add(this.check_val_absoluto_grafico);
            this.tcGraficos.Controls.Add(this.groupBox5);
            this.tcGraficos.Controls.Add(this.groupBox4);
            this.tcGraficos.Controls.Add(this.GuardarGraf);
            this.tcGraficos.Controls.Add(this.GraTorta);
            this.tcGraficos.Controls.Add(this.PresProm);
            this.tcGraficos.Location = new System.Drawing.Point(4, 25);
            this.tcGraficos.Name = "tcGraficos";
            this.tcGraficos.Size = new System.Drawing.Size(335, 319);
            this.tcGraficos.TabIndex = 4;
            this.tcGraficos.Text = "Gráficos";
            // 
            // txt_vel_max_grafico
            // 
            this.txt_vel_max_grafico.Location = new System.Drawing.Point(84, 289);
            this.txt_vel_max_grafico.Name = "txt_vel_max_grafico";
            this.txt_vel_max_grafico.Size = new System.Drawing.Size(74, 23);
            this.txt_vel_max_grafico.TabIndex = 16;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(9, 290);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(61, 17);
            this.label18.TabIndex = 15;
            this.label18.Text = "Vel. Máx";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 264);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 17);
            this.label1.TabIndex = 14;
            this.label1.Text = "Pres. Máx";
            // 
            // txt_pres_max_grafico
            // 
            this.txt_pres_max_grafico.Location = new System.Drawing.Point(84, 261);
            this.txt_pres_max_grafico.Name = "txt_pres_max_grafico";
            this.txt_pres_max_grafico.Size = new System.Drawing.Size(74, 23);
            this.txt_pres_max_grafico.TabIndex = 13;
            // 
            // check_val_absoluto_grafico
            // 
            this.check_val_absoluto_grafico.AutoSize = true;
            this.check_val_absoluto_grafico.Location = new System.Drawing.Point(9, 238);
            this.check_val_absoluto_grafico.Name = "check_val_absoluto_grafico";
            this.check_val_absoluto_grafico.Size = new System.Drawing.Size(141, 21);
            this.check_val_absoluto_grafico.TabIndex = 12;
            this.check_val_absoluto_grafico.Text = "Valores Absolutos";
            this.check_val_absoluto_grafico.UseVisualStyleBackColor = true;
            this.check_val_absoluto_grafico.CheckedChanged += new System.EventHandler(this.check_val_absoluto_grafico_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.button6);
            this.groupBox5.Controls.Add(this.button7);
            this.groupBox5.Controls.Add(this.button8);
            this.groupBox5.Location = new System.Drawing.Point(3, 103);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(324, 73);
            this.groupBox5.TabIndex = 11;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Velocidades por Fase";
            // 
            // button6
            // 
            this.button6.Image = ((System.Drawing.Image)(resources.GetObject("button6.Image")));
            this.button6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button6.Location = new System.Drawing.Point(217, 22);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(97, 46);
            this.button6.TabIndex = 6;
            this.button6.Tag = "6";
            this.button6.Text = "Sólo\r\nAéreas";
            this.button6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.GraBarras_Click);
            // 
            // button7
            // 
            this.button7.Image = ((System.Drawing.Image)(resources.GetObject("button7.Image")));
            this.button7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button7.Location = new System.Drawing.Point(114, 22);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(97, 46);
            this.button7.TabIndex = 5;
            this.button7.Tag = "5";
            this.button7.Text = "Sólo\r\nFísicas";
            this.button7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.GraBarras_Click);
            // 
            // button8
            // 
            this.button8.Image = ((System.Drawing.Image)(resources.GetObject("button8.Image")));
            this.button8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button8.Location = new System.Drawing.Point(6, 22);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(102, 46);
            this.button8.TabIndex = 4;
            this.button8.Tag = "4";
            this.button8.Text = "Físicas y\r\nAéreas";
            this.button8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.GraBarras_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.button5);
            this.groupBox4.Controls.Add(this.button4);
            this.groupBox4.Controls.Add(this.LarFases);
            this.groupBox4.Location = new System.Drawing.Point(3, 13);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(324, 78);
            this.groupBox4.TabIndex = 10;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Hilos por Fase";
            // 
            // button5
            // 
            this.button5.Image = ((System.Drawing.Image)(resources.GetObject("button5.Image")));
            this.button5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button5.Location = new System.Drawing.Point(217, 22);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(97, 46);
            this.button5.TabIndex = 3;
            this.button5.Tag = "2";
            this.button5.Text = "Sólo\r\nAéreas";
            this.button5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.GraBarras_Click);
            // 
            // button4
            // 
            this.button4.Image = ((System.Drawing.Image)(resources.GetObject("button4.Image")));
            this.button4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button4.Location = new System.Drawing.Point(114, 22);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(97, 46);
            this.button4.TabIndex = 2;
            this.button4.Tag = "1";
            this.button4.Text = "Sólo\r\nFísicas";
            this.button4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.GraBarras_Click);
            // 
            // LarFases
            // 
            this.LarFases.Image = ((System.Drawing.Image)(resources.GetObject("LarFases.Image")));
            this.LarFases.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LarFases.Location = new System.Drawing.Point(6, 22);
            this.LarFases.Name = "LarFases";
            this.LarFases.Size = new System.Drawing.Size(102, 46);
            this.LarFases.TabIndex = 1;
            this.LarFases.Tag = "0";
            this.LarFases.Text = "Físicas y\r\nAéreas";
            this.LarFases.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LarFases.UseVisualStyleBackColor = true;
            this.LarFases.Click += new System.EventHandler(this.GraBarras_Click);
            // 
            // GuardarGraf
            // 
            this.GuardarGraf.Image = ((System.Drawing.Image)(resources.GetObject("GuardarGraf.Image")));
            this.GuardarGraf.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.GuardarGraf.Location = new System.Drawing.Point(177, 259);
            this.GuardarGraf.Name = "GuardarGraf";
            this.GuardarGraf.Size = new System.Drawing.Size(140, 53);
            this.GuardarGraf.TabIndex = 9;
            this.GuardarGraf.Text = "Guardar \r\nGráfico";
            this.GuardarGraf.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.GuardarGraf.UseVisualStyleBackColor = true;
            this.GuardarGraf.Click += new System.EventHandler(this.GuardarGraf_Click);
            // 
            // GraTorta
            // 
            this.GraTorta.Image = ((System.Drawing.Image)(resources.GetObject("GraTorta.Image")));
            this.GraTorta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.GraTorta.Location = new System.Drawing.Point(179, 188);
            this.GraTorta.Name = "GraTorta";
            this.GraTorta.Size = new System.Drawing.Size(138, 46);
            this.GraTorta.TabIndex = 8;
            this.GraTorta.Tag = "";
            this.GraTorta.Text = "Porcentajes\r\nFísico y Aéreo";
            this.GraTorta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.GraTorta.UseVisualStyleBackColor = true;
            this.GraTorta.Click += new System.EventHandler(this.GraTorta_Click);
            // 
            // PresProm
            // 
            this.PresProm.Image = ((System.Drawing.Image)(resources.GetObject("PresProm.Image")));
            this.PresProm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PresProm.Location = new System.Drawing.Point(9, 188);
            this.PresProm.Name = "PresProm";
            this.PresProm.Size = new System.Drawing.Size(157, 46);
            this.PresProm.TabIndex = 7;
            this.PresProm.Tag = "3";
            this.PresProm.Text = "Presión\r\nPromedio";
            this.PresProm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.PresProm.UseVisualStyleBackColor = true;
            this.PresProm.Click += new System.EventHandler(this.GraBarras_Click);
            // 
            // btnStop
            // 
            this.btnStop.Image = ((System.Drawing.Image)(resources.GetObject("btnStop.Image")));
            this.btnStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStop.Location = new System.Drawing.Point(815, 461);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(76, 32);
            this.btnStop.TabIndex = 27;
            this.btnStop.Text = "Stop";
            this.btnStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.tsStop_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.Image = ((System.Drawing.Image)(resources.GetObject("btnSalir.Image")));
            this.btnSalir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalir.Location = new System.Drawing.Point(897, 461);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(76, 32);
            this.btnSalir.TabIndex = 28;
            this.btnSalir.Text = "Salir";
            this.btnSalir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.tsSalir_Click);
            // 
            // panEsc
            // 
            this.panEsc.AutoSize = true;
            this.panEsc.BackColor = System.Drawing.Color.White;
            this.panEsc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panEsc.Location = new System.Drawing.Point(12, 75);
            this.panEsc.Name = "panEsc";
            this.panEsc.Size = new System.Drawing.Size(134, 80);
            this.panEsc.TabIndex = 29;
            this.panEsc.Visible = false;
            // 
            // egraphing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(977, 495);
            this.Controls.Add(this.Gr);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.panEsc);
            this.Controls.Add(this.tc);
            this.Controls.Add(this.panRep);
            this.Controls.Add(this.paAcercaDe);
            this.Controls.Add(this.ts1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "egraphing";
            this.Text = "e-graphing";
            this.Load += new System.EventHandler(this.egraphing_Load);
            this.SizeChanged += new System.EventHandler(this.egraphing_SizeChanged);
            this.ts1.ResumeLayout(false);
            this.ts1.PerformLayout();
            this.paAcercaDe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tc.ResumeLayout(false);
            this.tcIdentificacion.ResumeLayout(false);
            this.tcIdentificacion.PerformLayout();
            this.tcFases.ResumeLayout(false);
            this.tcFases.PerformLayout();
            this.tcReproduccion.ResumeLayout(false);
            this.tcReproduccion.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDown)).EndInit();
            this.tcAnalisis.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.tcGraficos.ResumeLayout(false);
            this.tcGraficos.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region "Variables de egraphing"
        private System.Windows.Forms.Panel Gr;

        private System.Windows.Forms.Panel paAcercaDe;

        private System.Windows.Forms.TextBox Edad;

        private System.Windows.Forms.TextBox Caso;

        private System.Windows.Forms.Button Guardar;

        private System.Windows.Forms.Button Ok;

        private System.Windows.Forms.Label label4;

        private System.Windows.Forms.Label label3;

        private System.Windows.Forms.Label lblVersion;

        private System.Windows.Forms.ToolStrip ts1;

        private System.Windows.Forms.ToolStripDropDownButton tsVarios;

        private System.Windows.Forms.ToolStripMenuItem tsManualDeUso;

        private System.Windows.Forms.ToolStripMenuItem tsManualDeUsoImp;

        private System.Windows.Forms.ToolStripMenuItem tsAcercaDe;

        private System.Windows.Forms.ToolStripButton tsGrabar;

        private System.Windows.Forms.ToolStripButton tsStop;

        private System.Windows.Forms.ToolStripButton tsAbrir;

        private System.Windows.Forms.ToolStripButton tsSalir;

        private System.Windows.Forms.TabControl tc;

        private System.Windows.Forms.TabPage tcFases;

        private System.Windows.Forms.TabPage tcReproduccion;

        private System.Windows.Forms.ListView lv;

        private System.Windows.Forms.TabPage tcAnalisis;

        private System.Windows.Forms.Button ExportarExcel;

        private System.Windows.Forms.Button ReprInst;

        private System.Windows.Forms.Button Reproducir;

        private System.Windows.Forms.Button PtoxPto;

        private System.Windows.Forms.Button Pausa;

        private System.Windows.Forms.Button Retroceder;

        private System.Windows.Forms.Label label9;

        private System.Windows.Forms.Button Areax3;

        private System.Windows.Forms.Button Areax2;

        private System.Windows.Forms.Button Ar;

        private System.Windows.Forms.Button Regla;

        private System.Windows.Forms.GroupBox groupBox3;

        private System.Windows.Forms.Button MedicionEnGrados;

        private System.Windows.Forms.CheckBox VerVelo;

        private System.Windows.Forms.CheckBox VerPres;

        private System.Windows.Forms.Button IrAlComienzo;

        private System.Windows.Forms.TabPage tcIdentificacion;

        private System.Windows.Forms.TextBox HiCl;

        private System.Windows.Forms.TextBox Nomb;

        private System.Windows.Forms.Label label8;

        private System.Windows.Forms.Label label7;

        private System.Windows.Forms.Label label6;

        private System.Windows.Forms.Label label5;

        private System.Windows.Forms.Label label2;

        private System.Windows.Forms.Button ExportarJPG;

        private System.Windows.Forms.TrackBar UpDown;

        private System.Windows.Forms.TextBox Fech;

        private System.Windows.Forms.Label label11;

        private System.Windows.Forms.TabPage tcGraficos;

        private System.Windows.Forms.Button LarFases;

        private System.Windows.Forms.GroupBox groupBox4;

        private System.Windows.Forms.Button GraTorta;

        private System.Windows.Forms.Button PresProm;

        private System.Windows.Forms.Button GuardarGraf;

        private System.Windows.Forms.GroupBox groupBox5;

        private System.Windows.Forms.GroupBox groupBox2;

        private System.Windows.Forms.Button Recorte;

        private System.Windows.Forms.Label lvFis;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;

        private System.Windows.Forms.ToolStripButton tsImportar;

        private System.Windows.Forms.Label Orden;

        private System.Windows.Forms.Label label14;

        private System.Windows.Forms.Label Presion;

        private System.Windows.Forms.Label Tiempo;

        private System.Windows.Forms.Button Limpiar;

        private System.Windows.Forms.TextBox Fnac;

        private System.Windows.Forms.Label label10;

        private System.Windows.Forms.Button Guardar2;

        private System.Windows.Forms.Label lvAer;

        private System.Windows.Forms.Button btnStop;

        private System.Windows.Forms.Button btnSalir;

        private System.Windows.Forms.Button button1;

        private System.Windows.Forms.Button button2;

        private System.Windows.Forms.Button button3;

        private System.Windows.Forms.Button button5;

        private System.Windows.Forms.Button button4;

        private System.Windows.Forms.Label label12;

        private System.Windows.Forms.Label label13;

        private System.Windows.Forms.Label label16;

        private System.Windows.Forms.Button button6;

        private System.Windows.Forms.Button button7;

        private System.Windows.Forms.Button button8;

        private System.Windows.Forms.Button Wittgenstein;

        private System.Windows.Forms.Label label15;

        private System.Windows.Forms.Button button9;

        private System.Windows.Forms.Button Zoom;

        private System.Windows.Forms.Panel panEsc;

        private System.Windows.Forms.Button button11;

        private System.Windows.Forms.Button button10;

        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.CheckBox check_absoluto;
        private System.Windows.Forms.TextBox txt_max_absoluto;
        public System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button BotRecargar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_pres_max_grafico;
        private System.Windows.Forms.CheckBox check_val_absoluto_grafico;
        private System.Windows.Forms.TextBox txt_vel_max_grafico;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button button13;


        #endregion
    }
}
