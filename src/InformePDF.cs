/*
 * Builds a four-page A4 PDF report with iTextSharp from values that callers hand over first. The
 * text setters and setInfoTrazos only store values. Each chart setter writes its bitmap as a JPEG
 * with a fixed name in the executable's folder, and generarInforme later loads those JPEGs, plus
 * pdf_header.jpg from the same folder, by those names. So every setter the report draws on must
 * run before generarInforme. Images sit at absolute positions measured down from the page top,
 * while text paragraphs flow down from the top margin.
 */
using System;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing;

namespace egraphing
{
    class InformePDF
    {
        //Datos
        private string filename; //File patch del informe
        /// <summary>
        /// Only used in the PDF creator metadata.
        /// </summary>
        private string version; //version E-graphing

        private string nombre;
        private string institucion;
        private string fecha_nac;
        private string edad;
        private string caso;
        private string fecha_informe;

        /// <summary>
        /// Must be set through setInfoTrazos before generarInforme, since the table dereferences it
        /// and a null reference throws NullReferenceException there.
        /// </summary>
        private InformacionTrazo infoTrazos;

        /// <summary>
        /// Only stores the path; the file itself is created with FileMode.Create in generarInforme,
        /// which replaces any existing file.
        /// </summary>
        public InformePDF(string filename)
        {
            this.filename = filename;
        }

        public void setEgraphingVersion(string version)
        {
            this.version = version;
        }

        public void setCaso(string txt)
        {
            this.caso = txt;
        }

        public void setInstitucion(string txt)
        {
            this.institucion = txt;
        }

        public void setNombre(string txt)
        {
            this.nombre = txt;
        }

        public void setEdad(string txt)
        {
            this.edad = txt;
        }

        public void setFechaNac(string txt)
        {
            this.fecha_nac = txt;
        }

        public void setFechaInforme(string txt)
        {
            this.fecha_informe = txt;
        }

        
        //imagen de todas las graficas
        public void setGrafico(System.Drawing.Bitmap imagenGraf)
        {
            // The file name is fixed, so each call replaces the previous image, and every instance
            // writes to the same file; generarInforme draws it centred on the second page, 90
            // points below the top.
            imagenGraf.Save(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "graf_pdf_tmp.jpg"), ImageFormat.Jpeg);
        }

        //imagen de grafica de presion
        public void setGraficoPresion(System.Drawing.Bitmap imagenGraf)
        {
            // Drawn centred on the second page at 440 points below the top, under the main chart.
            imagenGraf.Save(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "graf_pdf_tmp_presion.jpg"), ImageFormat.Jpeg);
        }

        //imagen de grafica de solo aereo
        public void setGraficoSoloAereo(System.Drawing.Bitmap imagenGraf)
        {
            // Drawn in the left half of the second page at 600 points below the top.
            imagenGraf.Save(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "graf_pdf_tmp_solo_aereo.jpg"), ImageFormat.Jpeg);
        }

        //imagen de grafica de solo fisico
        public void setGraficoSoloFisico(System.Drawing.Bitmap imagenGraf)
        {
            // Drawn in the right half of the second page, level with the aerial-only chart.
            imagenGraf.Save(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "graf_pdf_tmp_solo_fisico.jpg"), ImageFormat.Jpeg);
        }

        //imagen de fisico vs aereo
        public void setGraficoFisicoYAereos(System.Drawing.Bitmap imagenGraf)
        {
            // Top-left cell of the third page's two-by-two grid, 150 points below the top.
            imagenGraf.Save(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "graf_pdf_tmp_fisico_aereo.jpg"), ImageFormat.Jpeg);
        }

        //imagen de presion promedio por fase
        public void setGraficoPresionPromedio(System.Drawing.Bitmap imagenGraf)
        {
            // Bottom-left cell of the third page's grid, 450 points below the top.
            imagenGraf.Save(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "graf_pdf_tmp_presion_promedio.jpg"), ImageFormat.Jpeg);
        }

        //imagen de %fisico vs %aereo
        public void setGraficoPorcentajeFisicoAereo(System.Drawing.Bitmap imagenGraf)
        {
            // Top-right cell of the third page's grid.
            imagenGraf.Save(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "graf_pdf_tmp_porcentaje_fisico_aereo.jpg"), ImageFormat.Jpeg);

        }

        //imagen de graph de velocidad promedio por fase
        public void setGraficoVelocidadPorFase(System.Drawing.Bitmap imagenGraf)
        {
            // Bottom-right cell of the third page's grid.
            imagenGraf.Save(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "graf_pdf_tmp_velocidad_por_fase.jpg"), ImageFormat.Jpeg);

        }

        /// <summary>
        /// Stores the reference only, so the values are read when generarInforme runs, and changes
        /// made to the object in between show up in the report.
        /// </summary>
        public void setInfoTrazos(InformacionTrazo t)
        {
            infoTrazos = t;
        }

        /// <summary>
        /// Writes the pages in order: patient data with a signature line, the main charts, the
        /// chart grid, then the stroke table. A missing image or unset infoTrazos throws partway
        /// through.
        /// </summary>
        public void generarInforme()
        {
            


            //Se crea el documento
            FileStream fs = new FileStream( filename, FileMode.Create, FileAccess.Write, FileShare.None );
            try
            {
                // A4 with margins of 36 left, 36 right, 45 top and 36 bottom points, so flowing
                // text starts 45 points below the page top.
                Document doc = new Document(new iTextSharp.text.Rectangle(PageSize.A4), 36, 36, 45, 36);

                // The writer is bound to the document before Open, so that content added
                // afterwards goes to the file stream.
                PdfWriter writer = PdfWriter.GetInstance(doc, fs);
            
                doc.Open();

                doc.AddTitle("E-graping: Informe");
                doc.AddSubject("Informe de registro");
                doc.AddCreator("E-graphing " + version);
                doc.AddAuthor("E-graping");

                //pagina 1
                centerImage(doc, @"pdf_header.jpg", 10);
                // The header image is absolutely positioned and takes no room in the text flow, so
                // blank paragraphs like this push the text down below it.
                text(doc, "\n");

                title(doc, "Datos:");
                text(doc, "\n");

                text(doc, "Nombre: " + nombre);
                text(doc, "\n");

                text(doc, "Institución: " + institucion);
                text(doc, "\n");

                text(doc, "Fecha: " + fecha_informe);
                text(doc, "\n");

                text(doc, "Fecha Nacimiento: " + fecha_nac);
                text(doc, "\n");

                text(doc, "Edad: " + edad);
                text(doc, "\n");

                text(doc, "Caso:");
                text(doc, caso);

                // Drawn at fixed coordinates on the current page, the first one, regardless of how
                // far the text above has flowed.
                firma(doc, writer, "Firma y sello del Profesional interviniente");

                //pagina 2
                    doc.NewPage();
                    // Second page: the header, then the main and pressure charts centred, then the
                    // aerial and physical charts side by side.
                    centerImage(doc, @"pdf_header.jpg", 10);
                    text(doc, "\n");

                    title(doc, "Gráfico:");
                    centerImage(doc, @"graf_pdf_tmp.jpg", 90);
                    // The charts above take no room in the flow, so these 24 blank lines move the
                    // next title down to sit above the side-by-side charts at offset 600; changing
                    // those offsets means retuning this count.
                    for (int i = 0; i < 24; i++)
                    {
                        text(doc, "\n");
                    }

                    centerImage(doc, @"graf_pdf_tmp_presion.jpg", 440);

                    // The run of spaces pushes the second label over the right half, so each label
                    // sits above its own chart.
                    title(doc, "Aéreo                                                                               Físico");
                    leftImage(doc, @"graf_pdf_tmp_solo_aereo.jpg", 600);
                    rigthImage(doc, @"graf_pdf_tmp_solo_fisico.jpg", 600);

                //section
                doc.NewPage();
                    // Third page: four charts in a two-by-two grid, left and right halves at
                    // offsets 150 and 450 points below the top.
                    centerImage(doc, @"pdf_header.jpg", 10);
                    text(doc, "\n");
                    title(doc, "Seccion Gráficos:");


                    leftImage(doc, @"graf_pdf_tmp_fisico_aereo.jpg", 150);
                    rigthImage(doc, @"graf_pdf_tmp_porcentaje_fisico_aereo.jpg", 150);
                    leftImage(doc, @"graf_pdf_tmp_presion_promedio.jpg", 450);
                    rigthImage(doc, @"graf_pdf_tmp_velocidad_por_fase.jpg", 450);
           
                //pagina 3
                    doc.NewPage();
                    // Last page: the stroke statistics table.
                    centerImage(doc, @"pdf_header.jpg", 10);
                    text(doc, "\n");
                    title(doc, "Fases:");
                    text(doc, "\n");
                    text(doc, "\n");

                    //insertar tabla
                    PdfPTable tabla = new PdfPTable(3);

                    // A three-column table fills row by row, so each label plus two values forms
                    // one row; this empty cell is the corner above the labels, and adding cells in
                    // other than threes would shift every later row.
                    tabla.AddCell("");
                    tabla.AddCell("Trazos Físicos");
                    tabla.AddCell("Trazos Aéreos");

                    tabla.AddCell("Hilo");
                    // The "0.00" format rounds to two decimals and uses the current culture, so
                    // the decimal separator may print as a comma.
                    tabla.AddCell(this.infoTrazos.longTrazoFisico.ToString("0.00"));
                    tabla.AddCell(this.infoTrazos.longTrazoAereo.ToString("0.00"));

                    tabla.AddCell("Tiempo");
                    // The stored time is divided by 1000 before formatting, so 2500 prints as
                    // 2.50.
                    double t=(this.infoTrazos.tpoTrazoFisico/1000);
                    tabla.AddCell(t.ToString("0.00"));

                    t = (this.infoTrazos.tpoTrazoAereo/1000);
                    tabla.AddCell(t.ToString("0.00"));

                    tabla.AddCell("Vel.Prom");
                    tabla.AddCell(this.infoTrazos.velTrazoFisico.ToString("0.00"));
                    tabla.AddCell(this.infoTrazos.velTrazoAereo.ToString("0.00"));


                    tabla.AddCell("Pres.Prom");
                    tabla.AddCell(this.infoTrazos.presTrazoFisico.ToString("0.00"));
                    // The aerial pressure cell stays blank, so presTrazoAereo is not printed.
                    tabla.AddCell("");

                    tabla.AddCell("Fases");
                    // Default formatting without fixed decimals, so 3 prints as "3" and 2.5 as
                    // "2.5".
                    tabla.AddCell(this.infoTrazos.fasesFisicas.ToString());
                    tabla.AddCell(this.infoTrazos.fasesAereas.ToString());

                    doc.Add(tabla);

                //Cerrar el documento
                doc.Close();
                // The document is closed first so it flushes its remaining content through the
                // writer.
                writer.Close();
            }
            finally
            {
                // iTextSharp.LGPLv2.Core leaves the stream it writes to open, and an image or
                // font that fails to load must not leave the file locked either.
                fs.Close();
            }
        }

        #region "Funciones Interanas"

        /// <summary>
        /// Draws an image centred in the left half of the page, shrunk to just under half the page
        /// width if wider. An A4 page is 595 points wide, half is 297.5; an 800-wide image scales
        /// to 297.5/800*100-1 = 36.19 percent, giving width 289.5 and x = (297.5-289.5)/2 = 4.
        /// </summary>
        private void leftImage( Document doc, String ruta, float Y_pixels)
        {
            iTextSharp.text.Image img = iTextSharp.text.Image.GetInstance(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), ruta));

            float width = img.Width;
            float height = img.Height;

            if (doc.PageSize.Width / 2 < width)
            {
                float porcentaje = doc.PageSize.Width / 2 / img.Width * 100 - 1;
                img.ScalePercent(porcentaje);

                // ScalePercent leaves Width at the unscaled value, so the drawn size is recomputed
                // here for the placement below.
                width = img.Width * (porcentaje / 100);
                height = img.Height * (porcentaje / 100);
            }

            float XPosition = (doc.PageSize.Width/2 - width)/2;

            // PDF y grows upward from the bottom edge, so the image's lower-left corner goes at
            // page height minus offset minus height, putting its top edge Y_pixels below the page
            // top.
            img.SetAbsolutePosition(XPosition, doc.PageSize.Height-(Y_pixels+height)); //posicion de la imagen
            doc.Add(img);
        }

        /// <summary>
        /// Same scaling as leftImage, then shifted by half the page width; the 800-wide example
        /// lands at x = 4 + 297.5 = 301.5.
        /// </summary>
        private void rigthImage( Document doc, String ruta, float Y_pixels)
        {
            iTextSharp.text.Image img = iTextSharp.text.Image.GetInstance(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), ruta));

            float width = img.Width;
            float height = img.Height;

            if (doc.PageSize.Width / 2 < width)
            {
                float porcentaje = doc.PageSize.Width / 2 / img.Width * 100 - 1;
                img.ScalePercent(porcentaje);

                width = img.Width * (porcentaje / 100);
                height = img.Height * (porcentaje / 100);
            }

            float XPosition = ((doc.PageSize.Width/2 - width)/2) + doc.PageSize.Width/2;

            img.SetAbsolutePosition(XPosition, doc.PageSize.Height - (Y_pixels + height)); //posicion de la imagen
            doc.Add(img);
        }

        /// <summary>
        /// Centres an image on the full page width, shrinking it just below that width if needed: a
        /// 1000-wide image on A4 scales to 595/1000*100-1 = 58.5 percent, width 585, x = 5.
        /// </summary>
        private void centerImage(Document doc, String ruta, float Y_pixels)
        {
            iTextSharp.text.Image img = iTextSharp.text.Image.GetInstance(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), ruta));

            float width = img.Width;
            float height = img.Height;

            if (doc.PageSize.Width < width)
            {
                float porcentaje = doc.PageSize.Width / img.Width * 100 - 1;
                img.ScalePercent(porcentaje);

                width = img.Width * (porcentaje/100);
                height = img.Height * (porcentaje / 100);
            }

            float XPosition = (doc.PageSize.Width - width) / 2;

            img.SetAbsolutePosition( XPosition , doc.PageSize.Height - (Y_pixels+height) ); //posicion de la imagen
            doc.Add(img);
        }

        /// <summary>
        /// Each call adds its own paragraph, so passing "\n" yields one blank line of vertical
        /// space.
        /// </summary>
        private void text(Document doc, String text)
        {
            // Uses the built-in Helvetica, so no font file is needed.
            iTextSharp.text.Font fuente = FontFactory.GetFont("Helvetica", 12);
            Paragraph p = new Paragraph(text, fuente);
                p.Alignment = Element.ALIGN_LEFT;
            doc.Add(p);
        }

        /// <summary>
        /// Same as text but in bold, used for section headings.
        /// </summary>
        private void title(Document doc, String text)
        {
            iTextSharp.text.Font fuente = FontFactory.GetFont("Helvetica-Bold", 12);
            Paragraph p = new Paragraph(text, fuente);
                p.Alignment = Element.ALIGN_LEFT;
            doc.Add(p);
        }

        /// <summary>
        /// Writes the line straight onto the page content, outside the paragraph flow and without
        /// wrapping, on whichever page is current.
        /// </summary>
        private void firma(Document doc, PdfWriter writer, String text)
        {
            PdfContentByte cb = writer.DirectContent;
            cb.BeginText();
            // The built-in Helvetica, as text and title use, so no font file is needed.
            BaseFont fuente = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, false);
            cb.SetFontAndSize(fuente, 12);
            // Places the baseline 350 points from the left edge and 35 points from the bottom,
            // just under the 36-point bottom margin.
            cb.SetTextMatrix(350, 35);
            cb.ShowText(text);
            cb.EndText();

        }

        #endregion

    }
}
