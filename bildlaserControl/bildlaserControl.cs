/*
 * Converts a raster image into an HPGL file of pen-up moves and pen-down dots, and lets the user
 * set size, threshold, spacing, lead-in, frame and pens on grouped panels. Opening a file loads
 * bmp and fills the dpi and size fields. From then on the editor change handlers keep pixels,
 * millimetres and dpi in step and copy each setting into config, which is loaded by loadConfig and
 * saved when the hosting form closes. The Start handler opens the shared StreamWriter field and
 * runs BildSW3 once in black, and that pass fills colors through getTemp. It then runs one more
 * pass per pure red, green or blue found. The pass methods share instance fields for position, pen
 * state and scan direction, so they depend on the handler having set faktor, vorlauf and penColor
 * first. Optional dithering replaces bmp with a black-and-white copy rebuilt from the file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
using System.Media;

namespace bildlaserControl
{
    /// <summary>
    /// All conversion state lives in instance fields that the UI handlers and the pass methods
    /// share. A conversion runs synchronously on the UI thread from start to finish.
    /// </summary>
    public class bildlaserControl : XtraUserControl
    {
        public delegate void polyListCreateEventHandler(object source, EventArgs e);
        /// <summary>
        /// Raised only at the end of a Start run that wrote a file. It carries no data, so
        /// subscribers read the result through getOutputFile or outFileName.
        /// </summary>
        public event polyListCreateEventHandler OnPolyListCreateEventHandler;
        
        /// <summary>
        /// The image that every pass and preview reads. Opening a file sets it, and dithering()
        /// replaces it with a reloaded or dithered copy.
        /// </summary>
        Bitmap bmp;

        /// <summary>
        /// Scan direction: 1 runs left to right and -1 runs right to left. It flips after every row
        /// and is never reset, so a pass or a later run starts in whichever direction the previous
        /// row left it.
        /// </summary>
        int lauf = 1;
        /// <summary>
        /// Swaps the 0/1 result in DitheringBerechnen. It is kept in step with the negative box.
        /// </summary>
        bool nagativ = false;
        /// <summary>
        /// Brightness cut-off from the slider. A pixel whose RGB average is at or below it gets pen
        /// "PD".
        /// </summary>
        int Hellgrenze;
        /// <summary>
        /// Frame margin in pixels. 0 means no frame in the preview or the output, and it is forced
        /// to 0 while the frame box is unchecked.
        /// </summary>
        int framerange = 0;

        /// <summary>
        /// Steuert den Vorlauf der Linien und kalibriert diese zum Zeichenrand LINKS
        /// </summary>
        int vorlauf = 0;

        /// <summary>
        /// Current point in plotter units. These fields outlive the row loops, so the final run-out
        /// after the last row uses the last X and Y written.
        /// </summary>
        decimal X;
        decimal Y;
        /// <summary>
        /// X of the previously scanned column. BildSW2 uses it to end a pen-down run at the last
        /// burning pixel.
        /// </summary>
        decimal prevX;
        /// <summary>
        /// Plotter units per pixel, set by the Start handler from the dpi field before any pass
        /// runs.
        /// </summary>
        decimal faktor = 1;
        /// <summary>
        /// Row step in pixel rows (1, 0.5, 0.2 or 0.1), taken from the resolution radio group.
        /// </summary>
        decimal resolution = 1.0m;
        /// <summary>
        /// X of the last burning pixel in the current row. The run-out move after the row is
        /// measured from here.
        /// </summary>
        decimal vorlaufX;

        /// <summary>
        /// Opened by the Start handler and written by BildSW3 across all passes. The handler closes
        /// it after the last colour pass.
        /// </summary>
        StreamWriter myFile;

        string sLines;
        /// <summary>
        /// pen is the state of the current pixel and prevpen the state of the one before. Both are
        /// "PU" or "PD" strings set by getTemp and getTempColor.
        /// </summary>
        string prevpen;
        string pen;
        /// <summary>
        /// Lookahead state of the next pixel in scan direction: "PU", "PD", or "n" when that pixel
        /// lies outside the image.
        /// </summary>
        string pen2;
        /// <summary>
        /// True while BildSW2 is inside a run of at least two burning pixels.
        /// </summary>
        bool isline = false;

        /// <summary>
        /// Target of the Start handler's StreamWriter. It is set only through setFileOutput.
        /// </summary>
        public string outFileName;
        /// <summary>
        /// Pure primaries found during the black pass, each listed once in order of first
        /// appearance. That order is the order of the colour passes.
        /// </summary>
        List<Color> colors = new List<Color>();
        /// <summary>
        /// Path of the opened image. dithering() reloads from it so it always starts from the
        /// original pixels.
        /// </summary>
        string bmpFileName;
        /// <summary>
        /// Selects the pass type. Color.Black means a brightness pass; any other value means a
        /// colour pass that burns only pixels with exactly this ARGB.
        /// </summary>
        Color penColor = Color.Black;

        /// <summary>
        /// Pen-select commands for the colour passes. The Start handler rebuilds them from the spin
        /// edits on every run.
        /// </summary>
        string spRed = "SP2;";
        string spGreen = "SP3;";
        string spBlue = "SP4;";
        /// <summary>
        /// Path given to loadConfig. The settings are written back to it when the form closes.
        /// </summary>
        public string configFile;

        public Config config = new Config();
        /// <summary>
        /// Minimum distance in millimetres between dots in one row, used by BildSW3.
        /// </summary>
        double pointRange = 0.3;

        /// <summary>
        /// Colours of the navigation links: LinkColor for idle links, LinkActivColor for the link
        /// whose panel is shown.
        /// </summary>
        Color LinkColor = Color.FromArgb(31, 71, 163);
        Color LinkActivColor = Color.Firebrick;

        /// <summary>
        /// Location where the currently shown settings panel is placed.
        /// </summary>
        int posX = 50, posY = 120;

        /// <summary>
        /// Optional second path for the finished file. A null or empty value means no copy is made.
        /// </summary>
        string saveCopyHPGLFileName;

        /// <summary>
        /// Grey values indexed [row, column]. Dithering replaces them in place with 0/1 results and
        /// quantisation errors.
        /// </summary>
        public int[,] DitheringArray;

        public bildlaserControl()
        {
                InitializeComponent();
                
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // The hosting form is only reachable once the control is created. Hooking here ties
            // saving the settings to that form's closing.
            Form control = base.FindForm();
            control.FormClosing+=new System.Windows.Forms.FormClosingEventHandler(ParentForm_FormClosing);
        }

        /// <summary>
        /// Load replaces config through the ref parameter when the file exists; otherwise the
        /// defaults stay. Setting the editors below raises their change handlers, which write
        /// values back into config and the working fields.
        /// </summary>
        public void loadConfig(string configfile)
        {
            // The path is kept so that ParentForm_FormClosing saves to the same file it was loaded
            // from.
            configFile = configfile;
            config.Load(configfile,ref config);
            // Setting the slider raises trackBarHell_EditValueChanged, which copies the value into
            // Hellgrenze and updates the grey sample label.
            trackBarHell.Value = config.Helligkeitsschwelle;
            // A stored resolution that is none of 1, 0.5, 0.2 or 0.1 leaves the radio group
            // unchanged. That includes the Config default of 100.
            if (config.Resolution == 1.0m)
                radioGroup1.SelectedIndex = 0;
            else
                if (config.Resolution == 0.5m)
                    radioGroup1.SelectedIndex = 1;
                else
                    if (config.Resolution == 0.2m)
                        radioGroup1.SelectedIndex = 2;
                    else
                        if (config.Resolution == 0.1m)
                            radioGroup1.SelectedIndex = 3;
            // The pixel lead-in is set first. Its change handler then derives the millimetre field
            // from the current dpi text.
            spinEditVorNachlauf.Value = config.VorNachlauf;
            // The frame size must come before the check box. The size handler ignores the value
            // while the box is unchecked, and the box handler reads the spin edit when it becomes
            // checked.
            spinEditFrameSize.Value = config.Rahmen;
            checkEditFrame.Checked = config.RahmenFlag;
            // The spin edits accept 2 to 10, so these stored pen numbers never collide with pen 1,
            // which black always uses.
            spinEditSPRed.Value = config.RedTool;
            spinEditSPGreen.Value = config.GreenTool;
            spinEditSPBlue.Value = config.BlueTool;
            // Writing the text raises textEditPunkteabstand_EditValueChanged, which parses it into
            // pointRange.
            textEditPunkteabstand.Text = config.PointRange.ToString();
            
            // Setting the index raises the radio group handler, which writes the same flag back
            // into config.
            if (config.vonObenOderUnten)
                this.radioGroupVonObenOderUnten.SelectedIndex = 1;
            else
                this.radioGroupVonObenOderUnten.SelectedIndex = 0;
        }

        /// <summary>
        /// Settings are saved only when the hosting form closes. The handler is hooked in
        /// OnCreateControl, because the form is known there.
        /// </summary>
        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            config.Save(configFile);
        }

        public void setFileOutput(string filename)
        {
            textEdit1.Text = outFileName = filename;
        }

        public string getOutputFile()
        {
            return textEdit1.Text;
        }

        /// <summary>
        /// Scales the image into the preview box while keeping its aspect ratio; the smaller of the
        /// two scale factors wins. Returns null for no image or when the result would be 0 pixels
        /// wide or high.
        /// </summary>
        private Image resizeImage(Image imgToResize, Size size)
        {
            if (imgToResize == null)
            {
                return null;
            }

            int sourceWidth = imgToResize.Width;
            int sourceHeight = imgToResize.Height;

            float nPercent = 0;
            float nPercentW = 0;
            float nPercentH = 0;

            // Scale factors for each axis. A factor below 1 shrinks the image and one above 1
            // enlarges it.
            nPercentW = ((float)size.Width / (float)sourceWidth);
            nPercentH = ((float)size.Height / (float)sourceHeight);

            if (nPercentH < nPercentW)
                nPercent = nPercentH;
            else
                nPercent = nPercentW;

            // Example: a 1000 x 500 image in a 400 x 400 box gives 0.4 and 0.8. The smaller, 0.4,
            // wins, and the result is 400 x 200.
            int destWidth = (int)(sourceWidth * nPercent);
            int destHeight = (int)(sourceHeight * nPercent);

            if (destWidth == 0 || destHeight == 0)
                return null;

            Bitmap b = new Bitmap(destWidth, destHeight);
            Graphics g = Graphics.FromImage((Image)b);

            // Bicubic only when shrinking; enlarging uses nearest neighbour so single pixels stay
            // sharp in the preview.
            if (sourceWidth > size.Width || sourceHeight > size.Height)
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            else
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;

            // The frame margin is scaled with the image, and the picture is drawn inset by it on
            // every side. The red rectangle then shows where the frame will fall.
            int range = (int)(framerange * nPercent);
            // Example: framerange 20 at scale 0.4 gives an inset of 8. The 400 x 200 preview then
            // holds the picture at 8,8 in 384 x 184 pixels.
            g.DrawImage(imgToResize, range, range, destWidth-range*2, destHeight-range*2);
            if (framerange != 0 )
            {
                
                // The marker sits 2 pixels inside the preview edge, not at the scaled inset, so it
                // outlines the whole area that includes the frame.
                g.DrawRectangle(new Pen(Color.Red), 2, 2, destWidth - 4 , destHeight - 4 );
            }
            // Only the Graphics is disposed here. The returned bitmap goes to the PictureEdit.
            g.Dispose();

            return b;
        }

        /// <summary>
        /// Runs one black pass over the image, then one extra pass for each pure red, green or blue
        /// found in it, all appended to one HPGL file. Each pass starts with its own "IN;" and pen
        /// select.
        /// </summary>
        private void simpleButtonStart_Click(object sender, EventArgs e)
        {
            if (bmp == null)
            {
                // Nothing is opened or written when no image has been loaded.
                MessageBox.Show("no image");
                return;
            }

            labelControlReady.Text = "Working...";
            labelControlReady.Refresh();

            // An empty or non-numeric dpi field makes decimal.Parse throw here, before the output
            // file is opened. A dpi of 0 makes the next line throw DivideByZeroException.
            decimal Hdpi = decimal.Parse(textEditDPI.Text);
            // Image width in millimetres. Example: 1000 px at 254 dpi gives 100 mm.
            decimal Bmm = (bmp.Width / Hdpi) * 25.4m;
            // HPGL units per pixel. Bmm / width is millimetres per pixel and 40 units make one
            // millimetre, so this reduces to 25.4 / dpi * 40. At 254 dpi faktor is 4; at 300 dpi
            // it is about 3.387.
            faktor = 1m / (bmp.Width / Bmm) * 40m;

            // The lead-in moves from pixels to plotter units. The cast truncates faktor first, so
            // 3.387 multiplies by 3, not 3.387.
            vorlauf = (int)spinEditVorNachlauf.Value * (int)faktor;

            // colors is filled only by getTemp during the black pass below, so it must be cleared
            // before that pass. penColor must be black for that first pass.
            colors.Clear();
            penColor = Color.Black;

            // The pen commands are rebuilt from the spin edits on each run. Example: a value of 3
            // gives "SP3;".
            spRed = "SP" + spinEditSPRed.Value.ToString() + ";";
            spGreen = "SP" + spinEditSPGreen.Value.ToString() + ";";
            spBlue = "SP" + spinEditSPBlue.Value.ToString() + ";";
            // The pen numbers are copied to config here, because the spin edits have no change
            // handlers of their own.
            config.RedTool = (int)this.spinEditSPRed.Value;
            config.GreenTool = (int)this.spinEditSPGreen.Value;
            config.BlueTool = (int)this.spinEditSPBlue.Value;

            if (bmp != null)
            {
                // The file stays open across all passes and is closed only after the last colour
                // pass. BildSW3 writes through this field, not through a local writer.
                myFile = new StreamWriter(outFileName);
                // The wait cursor covers only the black pass. Colour passes run with the default
                // cursor.
                this.Cursor = Cursors.WaitCursor;
                BildSW3(bmp);
                this.Cursor = Cursors.Default;
                // The colour passes depend on the black pass having run first, because only
                // getTemp adds entries to colors.
                foreach (Color c in colors)
                {
                    // colors holds only pure primaries (one channel at 255, the others at 0), so
                    // each test picks out exactly one colour. A colour is skipped when its "use"
                    // box is unchecked.
                    if (c.R == 255 && !checkEditUseRed.Checked)
                        continue;
                    if (c.G == 255 && !checkEditUseGreen.Checked)
                        continue;
                    if (c.B == 255 && !checkEditUseBlue.Checked)
                        continue;

                    // Colour passes call getTempColor, not getTemp, so colors does not change
                    // while this foreach walks it. Adding to the list here would make the
                    // enumerator throw.
                    penColor = c;
                    BildSW3(bmp);
                }
                // Every pass, including each frame, is now in the file in pass order: black first,
                // then the colours in the order they were found.
                myFile.Close();

                // The extra copy is taken after Close so that it holds the complete flushed file.
                // An existing copy is deleted first because File.Copy without overwrite fails on
                // an existing target.
                if (!string.IsNullOrEmpty(saveCopyHPGLFileName))
                {
                    if (System.IO.File.Exists(saveCopyHPGLFileName))
                        System.IO.File.Delete(saveCopyHPGLFileName);
                    System.IO.File.Copy(outFileName, saveCopyHPGLFileName);
                }

                // Audible signal that the file and any copy are finished.
                System.Media.SystemSounds.Beep.Play();

                labelControlReady.Text = "Ready";

                // Subscribers are told only after the file is closed and copied, so they can read
                // the finished output.
                if (OnPolyListCreateEventHandler != null)
                    OnPolyListCreateEventHandler(this, new EventArgs());
            }
            else
                MessageBox.Show("No Picture", "Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Row-by-row HPGL writer like BildSW3 without dot thinning or the bottom-up option. It
        /// uses pen2 to tell single pixels from runs.
        /// </summary>
        private void BildSW2(Bitmap Bild)
        {

            // Each pass re-initialises the plotter with IN; before selecting its pen.
            myFile.WriteLine("IN;");
            if (penColor == Color.Black)
                myFile.WriteLine("SP1;");
            if (penColor.R == 255)
                myFile.WriteLine(spRed);
            if (penColor.G == 255)
                myFile.WriteLine(spGreen);
            if (penColor.B == 255)
                myFile.WriteLine(spBlue);
            myFile.WriteLine("LT;");
            // The threshold is read from the slider, the same as in BildSW3.
            Hellgrenze = trackBarHell.Value;

            progressBarControl.Properties.Maximum = Bild.Height;

            int W = 0;
            int w = 0;
            int w2 = 0;
            if (vorlauf != 0)
            {
                // Before the first row the head parks vorlauf units left of x = 0 at the top edge.
                Y = Bild.Height * faktor;
                sLines = "PU" + (-vorlauf).ToString() + " " + ((int)Y).ToString() + ";";
                myFile.WriteLine(sLines);
            }

            for (decimal h = 0; h < (decimal)Bild.Height; h = h + resolution)
            {
                progressBarControl.Position = (int)h;
                progressBarControl.Refresh();
                W = 0;

                if (lauf > 0)
                {
                    w = 0;
                    w2 = 1;
                }
                else
                {
                    w = Bild.Width - 1;
                    w2 = Bild.Width - 2;
                }
                X = w * faktor;
                Y = (Bild.Height - h) * faktor;
                pen = "PU";
                // prevpen still holds the last pixel of the previous row. The start move is
                // written only when that pixel was burning.
                if (prevpen != pen)
                {
                    // ggf. letzen Buchstaben abschließen
                    if (pen == "PD")
                    {
                        sLines = "PU" + ((int)X).ToString() + " " + ((int)Y).ToString() + ";";
                        myFile.WriteLine(sLines);
                    }

                    // Startpunktfestlegen für den neuen Buchstaben
                    sLines = pen + ((int)X).ToString() + " " + ((int)Y).ToString() + ";";
                    myFile.WriteLine(sLines);
                }

                prevpen = pen;

                for (; W < Bild.Width; W++)
                {
                    int H = (int)h;

                    if (penColor == Color.Black)
                        getTemp(w, H);
                    else
                        getTempColor(w, H);

                    // Pixeldaten in X Y Koordinate für FreeCAD/CNC
                    X = w * faktor;
                    Y = (Bild.Height - h) * faktor;


                        // This block runs only where the pen state changes between neighbouring
                        // pixels.
                        if (prevpen != pen)
                        {
                            // Startpunktfestlegen für den neuen Buchstaben
                            if (pen == "PD")
                            {
                                sLines = "PU" + ((int)X).ToString() + " " + ((int)Y).ToString() + ";";
                                myFile.WriteLine(sLines);
                                // A burning pixel followed by a non-burning one gets its own PD at
                                // the same point, which gives a single dot. When the next pixel
                                // also burns, the PD is delayed until the run ends.
                                if (pen2 == "PU")
                                {
                                    sLines = pen + ((int)X).ToString() + " " + ((int)Y).ToString() + ";";
                                    myFile.WriteLine(sLines);
                                    
                                }
                                vorlaufX = X;
                            }
                            // At the end of a run, a PD to prevX draws the line from the run start
                            // to its last burning pixel. Example: columns 5–8 burn, so the pen
                            // goes up to column 5 and down to column 8.
                            if (pen == "PU" && isline)
                            {
                                sLines = "PD" + ((int)prevX).ToString() + " " + ((int)Y).ToString() + ";";
                                myFile.WriteLine(sLines);
                                vorlaufX = prevX;
                            }

                        }


                    // Two burning pixels in a row mark a run. A lone burning pixel keeps isline
                    // false, so its end writes no second PD.
                    if (prevpen == "PD" && pen == "PD")
                        isline = true;
                    else
                        isline = false;


                    prevpen = pen;
                    prevX = X;

                    if (lauf > 0)
                    {
                        w++;
                        w2 = w2 + 2;
                    }
                    else
                    {
                        w--;
                        w2 = w2 - 2;
                    }
                }
                // ggf. letzen Buchstaben abschließen
                if (pen == "PD")
                {
                    sLines = pen + ((int)X).ToString() + " " + ((int)Y).ToString() + ";";
                    myFile.WriteLine(sLines);
                    vorlaufX = X;
                }

                // The run-out goes past the last burning point in the direction of this row,
                // before lauf flips.
                if (vorlauf != 0)
                {
                    if (lauf == 1)
                        sLines = "PU" + ((int)vorlaufX + vorlauf).ToString() + " " + ((int)Y).ToString() + ";";
                    else
                        sLines = "PU" + ((int)vorlaufX - vorlauf).ToString() + " " + ((int)Y).ToString() + ";";
                    myFile.WriteLine(sLines);
                }
                lauf = lauf * -1;
            }

            if (vorlauf != 0)
            {
                if (lauf == 1)
                    sLines = "PU" + ((int)X + vorlauf).ToString() + " " + ((int)Y).ToString() + ";";
                else
                    sLines = "PU" + ((int)X - vorlauf).ToString() + " " + ((int)Y).ToString() + ";";
                myFile.WriteLine(sLines);
            }
            if (framerange != 0)
            {
                // The frame uses pen 2 whatever the pass colour, and its corners lie framerange
                // pixels outside the image.
                myFile.WriteLine("SP2;");

                //links
                decimal X3 = framerange * faktor;
                decimal Y3 = framerange * faktor;
                sLines = "PU-" + X3.ToString() + " -" + Y3.ToString() + ";";
                myFile.WriteLine(sLines);

                //oben
                X3 = Bild.Width * faktor + framerange * faktor;
                Y3 = framerange * faktor;
                sLines = "PD" + X3.ToString() + " -" + Y3.ToString() + ";";
                myFile.WriteLine(sLines);

                //rechts
                X3 = Bild.Width * faktor + framerange * faktor;
                Y3 = Bild.Height * faktor + framerange * faktor;
                sLines = "PD" + X3.ToString() + " " + Y3.ToString() + ";";
                myFile.WriteLine(sLines);

                //unten
                X3 = framerange * faktor;
                Y3 = Bild.Height * faktor + framerange * faktor;
                sLines = "PD-" + X3.ToString() + " " + Y3.ToString() + ";";
                myFile.WriteLine(sLines);

                //links
                X3 = framerange * faktor;
                Y3 = framerange * faktor;
                sLines = "PD-" + X3.ToString() + " -" + Y3.ToString() + ";";
                myFile.WriteLine(sLines);
            }
            progressBarControl.Position = 0;
        }

        /// <summary>
        /// Writes one pass as HPGL. Rows run top to bottom (index 0) or bottom to top (index 1) and
        /// alternate direction to form a serpentine. Every pixel whose pen is "PD" becomes a pen-up
        /// move to that point. It is followed by a pen-down dot only when the point is at least
        /// pointRange millimetres from the last dot in the row.
        /// </summary>
        private void BildSW3(Bitmap Bild)
        {
            // Every pass begins with its own initialise command, so the passes appended to one
            // file are independent.
            myFile.WriteLine("IN;");
            // Black selects pen 1. A colour pass selects the pen number chosen for that channel,
            // built in the Start handler as "SP<n>;".
            if (penColor == Color.Black)
                myFile.WriteLine("SP1;");
            if (penColor.R == 255)
                myFile.WriteLine(spRed);
            if (penColor.G == 255)
                myFile.WriteLine(spGreen);
            if (penColor.B == 255)
                myFile.WriteLine(spBlue);
            // LT; without parameters selects a solid line type.
            myFile.WriteLine("LT;");
            // Read again on every pass so the current slider value applies even if the slider
            // event did not fire.
            Hellgrenze = trackBarHell.Value;

            // The progress bar counts pixel rows. With fractional resolution a row index repeats,
            // so the bar advances in steps of whole rows.
            progressBarControl.Properties.Maximum = Bild.Height;

            int W = 0;
            int w = 0;
            int w2 = 0;
            // lasty holds the X of the last dot written in this row, not a Y value. It starts at
            // 0, so the first dot of a row needs at least pointRange mm from x = 0 or must lie at
            // x = 0.
            decimal lasty = 0;
            // Before the first row the head is parked vorlauf units to the left of x = 0 at the
            // top edge. This gives the run-up before the first line.
            if (vorlauf != 0)
            {
                Y = Bild.Height * faktor;
                // Example: a 25 px lead-in at faktor 4 is 100 units, so the first move is PU-100
                // followed by Height × 4.
                sLines = "PU" + (-vorlauf).ToString() + " " + ((int)Y).ToString() + ";";
                myFile.WriteLine(sLines);
            }

            // The direction is read from the radio group on each pass, so changing it between runs
            // takes effect without reloading.
            if (this.radioGroupVonObenOderUnten.SelectedIndex == 0)
            {
           
            // h advances in steps of resolution but pixels are read at (int)h. At 0.5 every pixel
            // row is scanned twice, at two Y values half a pixel apart. At 0.2 it is scanned five
            // times.
            for (decimal h = 0; h < (decimal)Bild.Height; h = h + resolution)
            {
               
                // Refresh repaints the bar at once, because the whole conversion blocks the
                // message loop.
                progressBarControl.Position = (int)h;
                progressBarControl.Refresh();
                W = 0;

                // lauf > 0 scans left to right from column 0; otherwise right to left from the
                // last column. lauf flips after each row, which gives the serpentine.
                if (lauf > 0)
                {
                    w = 0;
                    w2 = 1;
                }
                else
                {
                    w = Bild.Width - 1;
                    w2 = Bild.Width - 2;
                }
                X = w * faktor;
                // Pixel rows count downward while the HPGL y axis points up, so Y is mirrored. Row
                // 0 lands at Height * faktor and the last row near 0.
                Y = (Bild.Height - h) * faktor;
                // Each row begins with the pen raised, at the row's starting edge.
                pen = "PU";
                // The start move is written only when the previous row ended on a burning pixel.
                // Otherwise the head goes straight to the first burning pixel's own PU move.
                if (prevpen != pen)
                {
                    // ggf. letzen Buchstaben abschließen
                    if (pen == "PD")
                    {
                        sLines = "PU" + ((int)X).ToString() + " " + ((int)Y).ToString() + ";";
                        myFile.WriteLine(sLines);
                    }

                    // Startpunktfestlegen für den nena Buchstaben
                    sLines = pen + ((int)X).ToString() + " " + ((int)Y).ToString() + ";";
                    myFile.WriteLine(sLines);
                }

                prevpen = pen;



                for (; W < Bild.Width; W++)
                {
                    // The row index is truncated. With h at 2.5 the pixels of row 2 are read
                    // again, but Y uses 2.5.
                    int H = (int)h;

                    // getTemp and getTempColor set the pen field for column w. Black passes
                    // threshold on brightness; colour passes need an exact ARGB match with
                    // penColor.
                    if (penColor == Color.Black)
                        getTemp(w, H);
                    else
                        getTempColor(w, H);


                    // Pixeldaten in X Y Koordinate für FreeCAD/CNC
                    X = w * faktor;
                    Y = ((decimal)Bild.Height - h) * faktor;

                    
                    // Each burning pixel is reached with the pen up and marked with a separate PD
                    // at the same point. No pen-down stroke ever crosses several pixels in this
                    // method.
                    if (pen == "PD")
                    {
                        // Startpunktfestlegen für den neuen Buchstaben
                        sLines = "PU" + ((int)X).ToString() + " " + ((int)Y).ToString() + ";";
                        myFile.WriteLine(sLines);
                        
                        // X and lasty are in plotter units, and 40 units make 1 mm, so the
                        // division gives millimetres. With pointRange 0.3 and faktor 4, a dot is
                        // set at most every 12 units, that is every third pixel. X == 0 always
                        // dots, so column 0 is never thinned.
                        if (Math.Abs(X - lasty) / 40 >= (decimal)pointRange || X == 0)
                        {
                            sLines = pen + ((int)X).ToString() + " " + ((int)Y).ToString() + ";";
                            myFile.WriteLine(sLines);
                            lasty = X;
                        }

                        // This records the last burning X of the row, which the lead-out after the
                        // row is measured from.
                        vorlaufX = X;
                    }

                    prevpen = pen;
                    prevX = X;

                    // W counts iterations while w is the column actually read. The inner loop
                    // therefore runs Width times in either direction.
                    if (lauf > 0)
                    {
                        w++;
                        w2 = w2 + 2;
                    }
                    else
                    {
                        w--;
                        w2 = w2 - 2;
                    }
                }
                // ggf. letzen Buchstaben abschließen
                if (pen == "PD")
                {
                    sLines = pen + ((int)X).ToString() + " " + ((int)Y).ToString() + ";";
                    myFile.WriteLine(sLines);
                    vorlaufX = X;
                }

                // Run-out past the last burning point, in the direction the row was scanned: to
                // the right on a left-to-right row and to the left on a right-to-left row. lauf
                // has not flipped yet at this point.
                if (vorlauf != 0)
                {
                    // Example: vorlaufX 400 and vorlauf 100 give PU500 on a left-to-right row and
                    // PU300 on a right-to-left row. vorlaufX is not cleared per row, so a row
                    // without burning pixels measures from an earlier burn.
                    if (lauf == 1)
                        sLines = "PU" + ((int)vorlaufX + vorlauf).ToString() + " " + ((int)Y).ToString() + ";";
                    else
                        sLines = "PU" + ((int)vorlaufX - vorlauf).ToString() + " " + ((int)Y).ToString() + ";";
                    myFile.WriteLine(sLines);
                }
                
                lauf = lauf * -1;
                // lasty returns to 0 so that the spacing test starts fresh on each row.
                lasty = 0;
            }
            }
            else
            {
                // Bottom-up variant. It mirrors the loop above with h counting down from the last
                // row; the loop stops before h reaches 0.
                for (decimal h = (decimal)Bild.Height-1; h > 0; h =  h -resolution)
                {

                    progressBarControl.Position = (int)h;
                    progressBarControl.Refresh();
                    W = 0;

                    if (lauf > 0)
                    {
                        w = 0;
                        w2 = 1;
                    }
                    else
                    {
                        w = Bild.Width - 1;
                        w2 = Bild.Width - 2;
                    }
                    X = w * faktor;
                    // Y uses the same mirroring as the top-down loop, so bottom-up output covers
                    // the same coordinates in the opposite row order.
                    Y = (Bild.Height - h) * faktor;
                    pen = "PU";
                    if (prevpen != pen)
                    {
                        // ggf. letzen Buchstaben abschließen
                        if (pen == "PD")
                        {
                            sLines = "PU" + ((int)X).ToString() + " " + ((int)Y).ToString() + ";";
                            myFile.WriteLine(sLines);
                        }

                        // Startpunktfestlegen für den nena Buchstaben
                        sLines = pen + ((int)X).ToString() + " " + ((int)Y).ToString() + ";";
                        myFile.WriteLine(sLines);
                    }

                    prevpen = pen;



                    for (; W < Bild.Width; W++)
                    {
                        int H = (int)h;

                        if (penColor == Color.Black)
                            getTemp(w, H);
                        else
                            getTempColor(w, H);


                        // Pixeldaten in X Y Koordinate für FreeCAD/CNC
                        X = w * faktor;
                        Y = ((decimal)Bild.Height - h) * faktor;


                        // Same pen-up-then-dot pattern as the top-down loop.
                        if (pen == "PD")
                        {
                            // Startpunktfestlegen für den neuen Buchstaben
                            sLines = "PU" + ((int)X).ToString() + " " + ((int)Y).ToString() + ";";
                            myFile.WriteLine(sLines);

                            // Same millimetre spacing rule as the top-down loop: units / 40 = mm.
                            if (Math.Abs(X - lasty)/40 >= (decimal)pointRange|| X == 0)
                            {
                                sLines = pen + ((int)X).ToString() + " " + ((int)Y).ToString() + ";";
                                myFile.WriteLine(sLines);
                                lasty = X;
                            }

                            vorlaufX = X;
                        }

                        prevpen = pen;
                        prevX = X;

                        if (lauf > 0)
                        {
                            w++;
                            w2 = w2 + 2;
                        }
                        else
                        {
                            w--;
                            w2 = w2 - 2;
                        }
                    }
                    // ggf. letzen Buchstaben abschließen
                    if (pen == "PD")
                    {
                        sLines = pen + ((int)X).ToString() + " " + ((int)Y).ToString() + ";";
                        myFile.WriteLine(sLines);
                        vorlaufX = X;
                    }

                    // Run-out per row, with the same direction rule as the top-down loop.
                    if (vorlauf != 0)
                    {
                        if (lauf == 1)
                            sLines = "PU" + ((int)vorlaufX + vorlauf).ToString() + " " + ((int)Y).ToString() + ";";
                        else
                            sLines = "PU" + ((int)vorlaufX - vorlauf).ToString() + " " + ((int)Y).ToString() + ";";
                        myFile.WriteLine(sLines);
                    }

                    lauf = lauf * -1;
                    lasty = 0;
                }
            }
            // Final run-out after the last row. lauf has already flipped here, so the test reads
            // the direction of the row that was just drawn in reverse.
            if (vorlauf != 0)
            {
                if (lauf == 1)
                    sLines = "PU" + ((int)X + vorlauf).ToString() + " " + ((int)Y).ToString() + ";";
                else
                    sLines = "PU" + ((int)X - vorlauf).ToString() + " " + ((int)Y).ToString() + ";";
                myFile.WriteLine(sLines);
            }
            // The frame is always drawn with pen 2, whatever the pass colour. Its corners lie
            // framerange pixels outside the image on every side. The minus signs are literal text
            // before positive values, so they mark the left and lower sides.
            if (framerange != 0)
            {
                // Example: framerange 20 at faktor 4 puts the corners 80 units outside the image.
                // These frame coordinates are not cast to int, so they appear in decimal's own
                // text form.
                myFile.WriteLine("SP2;");

                //links
                decimal X3 = framerange * faktor;
                decimal Y3 = framerange * faktor;
                sLines = "PU-" + X3.ToString() + " -" + Y3.ToString() + ";";
                myFile.WriteLine(sLines);

                //oben
                X3 = Bild.Width * faktor + framerange * faktor;
                Y3 = framerange * faktor;
                sLines = "PD" + X3.ToString() + " -" + Y3.ToString() + ";";
                myFile.WriteLine(sLines);

                //rechts
                X3 = Bild.Width * faktor + framerange * faktor;
                Y3 = Bild.Height * faktor + framerange * faktor;
                sLines = "PD" + X3.ToString() + " " + Y3.ToString() + ";";
                myFile.WriteLine(sLines);

                //unten
                X3 = framerange * faktor;
                Y3 = Bild.Height * faktor + framerange * faktor;
                sLines = "PD-" + X3.ToString() + " " + Y3.ToString() + ";";
                myFile.WriteLine(sLines);

                //links
                X3 = framerange * faktor;
                Y3 = framerange * faktor;
                sLines = "PD-" + X3.ToString() + " -" + Y3.ToString() + ";";
                myFile.WriteLine(sLines);
            }
            // Resetting the bar shows that the pass has ended.
            progressBarControl.Position = 0;
        }



        /// <summary>
        /// Sets pen for column s of row H from brightness and pen2 for the next column in scan
        /// direction. Returns the average brightness of that next pixel, or 1000 when s is outside
        /// the image; pen is left unchanged in that case.
        /// </summary>
        private int getTemp(int s, int H)
        {
            // prüfen ob spalte innerhalb des Bildes liegt
            // wenn nicht, fehler return
            if (s < 0 || s > bmp.Width - 1)
                return 1000;

            // Reads the field bmp, not the Bitmap passed to BildSW3. The two are the same object
            // only because the Start handler passes bmp.
            Color tc = bmp.GetPixel(s, H);
            // Pure primaries are recorded for later colour passes and then treated as white. That
            // keeps them out of the black pass.
            if ((tc.R == 255 && tc.G == 0 && tc.B == 0) || (tc.R == 0 && tc.G == 255 && tc.B == 0) || (tc.R == 0 && tc.G == 0 && tc.B == 255))
            {
                // Contains keeps each primary to one entry, so each colour gets one pass no matter
                // how many pixels carry it.
                if (!colors.Contains(tc))
                    colors.Add(tc);
                tc = Color.White;
            }

            // Brightness is the plain average of R, G and B, so (0,0,255) would be 85. Pure
            // primaries never reach this line as colours because they were turned white above.
            int Hellwert = (tc.R + tc.G + tc.B) / 3;
            // Dark pixels burn. Hellgrenze is at most 254, the slider maximum, so pure white 255
            // never burns.
            if (Hellwert <= Hellgrenze)
                pen = "PD";
            else
                pen = "PU";

            // At the last column the lookahead reads outside the image. GetPixel throws, and pen2
            // becomes "n" instead.
            try
            {
                // The neighbour lies in the scan direction, so on a right-to-left row the
                // lookahead reads the column to the left.
                int s1 = s;
                if (lauf > 0)
                    s1++;
                else
                    s1--;
                tc = bmp.GetPixel(s1, H);
                Hellwert = (tc.R + tc.G + tc.B) / 3;
                if (Hellwert <= Hellgrenze)
                    pen2 = "PD";
                else
                    pen2 = "PU";
            }
            catch
            {
                pen2 = "n";
            }
            // When the lookahead succeeded, the returned value is the next pixel's brightness.
            // When it failed, the returned value is the current pixel's. BildSW2 and BildSW3
            // discard the returned value.
            return Hellwert;
        }

        /// <summary>
        /// Colour counterpart of getTemp. Only pixels whose ARGB equals the current penColor burn,
        /// so anti-aliased or off-shade pixels of the colour are ignored.
        /// </summary>
        private void getTempColor(int s, int H)
        {
            // prüfen ob spalte innerhalb des Bildes liegt
            // wenn nicht, fehler return
            if (s < 0 || s > bmp.Width - 1)
                return;

            // ToArgb is compared instead of Color equality, because Color.Equals also compares
            // names and named colours would not match pixel colours.
            if (bmp.GetPixel(s, H).ToArgb() == penColor.ToArgb())
                pen = "PD";
            else
                pen = "PU";

            // At the row's last column the neighbour read throws, and pen2 falls back to "n", as
            // in getTemp.
            try
            {
                int s1 = s;
                if (lauf > 0)
                    s1++;
                else
                    s1--;
                if (bmp.GetPixel(s1, H).ToArgb() == penColor.ToArgb())
                    pen2 = "PD";
                else
                    pen2 = "PU";
            }
            catch
            {
                pen2 = "n";
            }
        }

        /// <summary>
        /// Writes a fixed path with its own local lauf and emits a move for every pixel.
        /// </summary>
        private void BildSW(System.Drawing.Bitmap Bild)
        {
            // This local writer hides the myFile field, so the method neither needs nor touches
            // the file opened by the Start handler.
            StreamWriter myFile = new StreamWriter("c:\\out.plt");
            myFile.WriteLine("IN;");
            myFile.WriteLine("SP1;");
            myFile.WriteLine("LT;");
            Hellgrenze = trackBarHell.Value;

            progressBarControl.Properties.Maximum = Bild.Height;

            Color tc;
            int Hellwert;
            // The local lauf hides the field. This method always starts left to right and leaves
            // the field's direction unchanged.
            int lauf = 1;
            int W = 0;
            int w = 0;

            for (decimal h = 0; h < (decimal)Bild.Height; h = h + resolution)
            {
                progressBarControl.Position = (int)h;
                W = 0;
                if (lauf > 0)
                {
                    w = 0;
                }
                else
                {
                    w = Bild.Width - 1;
                }
                X = w * faktor;
                // These coordinates are written without an int cast, so they appear in decimal's
                // own text form.
                Y = (decimal)(Bild.Height - h) * faktor;
                sLines = "PU";
                sLines = sLines + X.ToString() + " " + Y.ToString() + ";";
                myFile.WriteLine(sLines);
                for (; W < Bild.Width; W++)
                {
                    int H = (int)h;
                    tc = Bild.GetPixel(w, H);
                    Hellwert = (tc.R + tc.G + tc.B) / 3;

                    // Pixeldaten in X Y Koordinate für FreeCAD/CNC
                    X = w * faktor;
                    Y = (decimal)(Bild.Height - h) * faktor;

                    if (lauf < 0)
                    {
                        if (Hellwert <= Hellgrenze)
                            sLines = "PD";
                        else
                            sLines = "PU";
                    }

                    sLines = sLines + X.ToString() + " " + Y.ToString() + ";";
                    myFile.WriteLine(sLines);

                    if (lauf > 0)
                    {
                        if (Hellwert <= Hellgrenze)
                            sLines = "PD";
                        else
                            sLines = "PU";
                    }

                    if (lauf > 0)
                    {
                        w++;
                    }
                    else
                    {
                        w--;
                    }
                }
                lauf = lauf * -1;
            }
            myFile.Close();
            progressBarControl.Position = 0;
            // A message box signals completion here.
            MessageBox.Show("Fertig", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void bildlaserControl_Resize(object sender, EventArgs e)
        {
            // resizeImage returns null without an image, so resizing before a file is opened
            // clears the preview.
            pictureEdit.Image = resizeImage(bmp, new Size(pictureEdit.Width, pictureEdit.Height));
        }

        private void trackBarHell_EditValueChanged(object sender, EventArgs e)
        {
            Hellgrenze = trackBarHell.Value;
            labelControl.Text = trackBarHell.Value.ToString();
            config.Helligkeitsschwelle = Hellgrenze;
            // The sample label shows the grey level at the threshold. Pixels at or darker than it
            // burn.
            labelControlHell.BackColor = Color.FromArgb(Hellgrenze, Hellgrenze, Hellgrenze);
        }

        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index outside 0 to 3 leaves resolution as it was, but the value is still stored
            // in config.
            switch (radioGroup1.SelectedIndex)
            {
                case 0:
                    resolution = 1.0m;
                    break;
                case 1:
                    resolution = 0.5m;
                    break;
                case 2:
                    resolution = 0.2m;
                    break;
                case 3:
                    resolution = 0.1m;
                    break;
            }
            config.Resolution = resolution;
        }

        /// <summary>
        /// The frame size counts only while the frame box is checked; otherwise framerange keeps
        /// its value, which is 0 after unchecking.
        /// </summary>
        private void spinEditFrameSize_EditValueChanged(object sender, EventArgs e)
        {
            // The size is stored in config only while the frame is enabled, so an unchecked box
            // keeps the last enabled size saved.
            if (checkEditFrame.Checked)
                config.Rahmen = framerange = (int)spinEditFrameSize.Value;
            // The preview and the mm label are refreshed even when the box is unchecked and
            // framerange stays 0.
            setFrameSize();
        }

        /// <summary>
        /// Frame width shown in mm: pixels / dpi * 25.4. 20 px at 254 dpi gives 2 mm.
        /// </summary>
        private void setFrameSize()
        {
            pictureEdit.Image = resizeImage(bmp, new Size(pictureEdit.Width, pictureEdit.Height));
            // An empty or non-numeric dpi field makes double.Parse throw.
            double dpi = double.Parse(textEditDPI.Text);
            labelRahmenMM.Text = "= " + System.Math.Round((framerange / dpi * 25.4), 2).ToString() + "mm";
        }

        private void spinEditVorNachlauf_EditValueChanged(object sender, EventArgs e)
        {
            setVorNachlaufPixel();
        }

        /// <summary>
        /// Pixel value to millimetres: pixels / dpi * 25.4, rounded to whole mm. At 254 dpi, 100 px
        /// gives 10 mm.
        /// </summary>
        private void setVorNachlaufPixel()
        {
            // The lead-in is kept in pixels. The Start handler multiplies it by the truncated
            // faktor to get plotter units.
            vorlauf = (int)spinEditVorNachlauf.Value;
            config.VorNachlauf = vorlauf;

            double dpi = double.Parse(textEditDPI.Text);
            // A dpi of 0 would divide by zero; the mm field is then left as is.
            if (dpi == 0) return;
            // The handler is detached while the mm field is set, so the two fields do not update
            // each other in a loop.
            this.spinEditVorNachlaufMM.EditValueChanged -= this.spinEditVorNachlaufMM_EditValueChanged;
            // Example: 100 px at 254 dpi gives 10 mm; 25 px at 254 dpi gives 2.5, which Math.Round
            // turns into 2.
            spinEditVorNachlaufMM.Value = Math.Round((decimal)((double)vorlauf / dpi * 25.4), 0);
            this.spinEditVorNachlaufMM.EditValueChanged += this.spinEditVorNachlaufMM_EditValueChanged;
        }

        private void spinEditVorNachlaufMM_EditValueChanged(object sender, EventArgs e)
        {

            setVorNachlaufMM();
        }

        /// <summary>
        /// Millimetres to pixels: dpi * mm / 25.4. At 300 dpi, 10 mm gives 118 px after rounding.
        /// Parse errors from an empty or partial dpi entry are swallowed, so the pixel value stays
        /// unchanged.
        /// </summary>
        private void setVorNachlaufMM()
        {
            try
            {
                decimal mm = spinEditVorNachlaufMM.Value;
                decimal dpi = decimal.Parse(textEditDPI.Text);
                decimal pix = dpi * (mm / 25.4m);
                vorlauf = (int)Math.Round(pix, 0);
                // The pixel field's handler is detached while its value is set. Otherwise
                // setVorNachlaufPixel would run again and recompute the mm field from the rounded
                // pixels.
                this.spinEditVorNachlauf.EditValueChanged -= this.spinEditVorNachlauf_EditValueChanged;
                spinEditVorNachlauf.Value = vorlauf;
                this.spinEditVorNachlauf.EditValueChanged += this.spinEditVorNachlauf_EditValueChanged;
            }
            catch
            {
            }
        }

        /// <summary>
        /// The bitmap keeps the file open for as long as it exists. dithering later reloads from
        /// bmpFileName.
        /// </summary>
        private void simpleButtonOpen_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The new bitmap replaces bmp directly. Any dithered image from before is dropped
                // with it.
                bmp = new Bitmap(openFileDialog.FileName);
                bmpFileName = openFileDialog.FileName;
            }
            else return;

            pictureEdit.Image = resizeImage(bmp, new Size(pictureEdit.Width, pictureEdit.Height));

            // dpi starts from the file's horizontal resolution. Both mm fields below also use the
            // horizontal value.
            textEditDPI.Text = Math.Round(bmp.HorizontalResolution,0).ToString();
            labelMassePixel.Text = bmp.Width.ToString() + "  x  " + bmp.Height.ToString() + "  Pixel";
            // The mm width uses the horizontal resolution and the mm height the vertical one. For
            // images with unequal resolutions this label can differ from the height field.
            labelMasseMM.Text = Math.Round((bmp.Width / bmp.HorizontalResolution) * 25.4,2).ToString() + "mm  x  " + Math.Round((bmp.Height / bmp.VerticalResolution) * 25.4, 2).ToString() + "mm";
            // Setting these values raises the width and height handlers. Each sets the dpi text,
            // which triggers calculateNewPicSize; neither field is being edited, so neither
            // rewrites the other.
            textEditWmm.EditValue = Math.Round((bmp.Width / bmp.HorizontalResolution) * 25.4,2).ToString();
            textEditHmm.EditValue = Math.Round((bmp.Height / bmp.HorizontalResolution) * 25.4,2).ToString();

            if (bmp != null)
                enableControls();
            labelControlFileName.Text = openFileDialog.FileName;
            labelControlBildFormat.Text = "Format: " + bmp.PixelFormat.ToString();
            // Unchecking raises the dithering handler only when the box was checked. The handler
            // then shows the new file undithered.
            checkEditDithering.Checked = false;
        }

        private void enableControls()
        {
            textEditDPI.Enabled = true;
            textEditPunkteabstand.Enabled = true;
            checkEditDithering.Enabled = true;
            // A 1-bit image has only black and white pixels, so the brightness threshold link is
            // disabled for it.
            if (bmp.PixelFormat.ToString() != "Format1bppIndexed")
                hyperLinkEditHelligkeitschwelle.Enabled = true;
            else
                hyperLinkEditHelligkeitschwelle.Enabled = false;
            hyperLinkEditHPGL.Enabled = true;
            hyperLinkEdit4.Enabled = true;
            hyperLinkEditVorNachlauf.Enabled = true;
            hyperLinkEditFarbeWerkzeug.Enabled = true;
            hyperLinkEditAusgabe.Enabled = true;
            textEditWmm.Enabled = true;
            textEditHmm.Enabled = true;
        }

        private void checkEditDithering_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditDithering.Checked)
            {
                checkEditNegativ.Enabled = true;
            }
            else
            {
                // Setting Checked here raises the negative box handler when its state changes, so
                // dithering() can run twice in one click.
                checkEditNegativ.Checked = nagativ = false;
                checkEditNegativ.Enabled = false;
            }

            dithering();
        }

        /// <summary>
        /// Each time, the bitmap is reloaded from the file, so dithering always starts from the
        /// original pixels. Unchecking restores the undithered image.
        /// </summary>
        private void dithering()
        {
            
            // Before any image is opened there is nothing to reload.
            if (bmpFileName == null)
                return;

                checkEditDithering.Refresh();
                // The original file is reloaded on every call, so toggling the options never
                // dithers an already dithered image.
                bmp = new Bitmap(bmpFileName);
                if (checkEditDithering.Checked)
                    bmp = Dithering(bmp);


                pictureEdit.Image = resizeImage(bmp, new Size(pictureEdit.Width, pictureEdit.Height));
                // The threshold link is disabled while dithering is on. A dithered image has only
                // black and white, so every threshold gives the same result.
                hyperLinkEditHelligkeitschwelle.Enabled = !checkEditDithering.Checked;
            
        }

        /// <summary>
        /// nagativ follows the Checked state of the box. When the dithering box is unchecked, its
        /// handler sets Checked and nagativ to false itself, and both stay false.
        /// </summary>
        private void checkEditNagativ_CheckedChanged(object sender, EventArgs e)
        {
            nagativ = checkEditNegativ.Checked;
            dithering();
        }

        /// <summary>
        ///  Methode wandelt das Originalbild über die mit GrauBerechnen ermittelten Grauwerte
        ///  in ein gedithertes Schwarzweißbild um
        /// </summary>
        private Bitmap Dithering(Bitmap Orginalbild)
        {
            if (Orginalbild == null)
                return null;

            Bitmap Bild;
            Int32 i, Ubound_i;
            Int32 j, Ubound_j;
            int ZeilenLange;
            // Rows come from the height and columns from the width, matching the [row, column]
            // order of the array.
            ZeilenLange = Orginalbild.Height;
            int SpaltenLange;
            SpaltenLange = Orginalbild.Width;
            DitheringArray = new Int32[ZeilenLange, SpaltenLange];
            Int32 PixelGrau;
            int rot;
            int blau;
            int gruen;

            Bild = new Bitmap(SpaltenLange, ZeilenLange);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;



            // Pass one copies the grey value of every pixel into the array, indexed [row, column]
            // as [j, i].
            for (i = 0, Ubound_i = SpaltenLange; i < Ubound_i; i++)
            {
                for (j = 0, Ubound_j = ZeilenLange; j < Ubound_j; j++)
                {
                    Color c = Orginalbild.GetPixel(i, j);
                    rot = c.R;
                    gruen = c.G;
                    blau = c.B;
                    PixelGrau = GrauBerechnen(rot, gruen, blau);
                    DitheringArray[j, i] = PixelGrau;
                }
            }
            // Error diffusion skips the outermost row and columns, because DitheringBerechnen
            // writes one row below and one column either side. Border cells keep their raw grey
            // value.
            for (j = 1, Ubound_j = ZeilenLange - 1; j < Ubound_j; j++)
            {
                for (i = 1, Ubound_i = SpaltenLange - 1; i < Ubound_i; i++)
                {
                    DitheringBerechnen(j, i);
                }
            }

           
            progressBarControlDithering.Visible = true;
            // The dithering bar counts columns, because the output loop runs column by column.
            progressBarControlDithering.Properties.Maximum = (int)SpaltenLange;
            for (i = 0, Ubound_i = SpaltenLange; i < Ubound_i; i++)
            {
                for (j = 0, Ubound_j = ZeilenLange; j < Ubound_j; j++)
                {
                    Color c = Orginalbild.GetPixel(i, j);
                    PixelGrau = DitheringArray[j, i];
                    // Only exact 0 becomes black. Every other value, including untouched border
                    // greys and values pushed above 255 or below 0 by the error, becomes white.
                    if (PixelGrau == 0)
                    {
                        PixelGrau = 0;
                    }
                    else
                    {
                        PixelGrau = 255;
                    }
                    // The output holds only 0 or 255 in each channel. getTemp then sees brightness
                    // 0, which burns at any threshold, or 255, which never burns at the slider
                    // maximum of 254.
                    c = Color.FromArgb(PixelGrau, PixelGrau, PixelGrau);
                    Bild.SetPixel(i, j, c);

                }
                progressBarControlDithering.Position = (int)i;
                progressBarControlDithering.Refresh();
            }
            progressBarControlDithering.Position = 0;
            progressBarControlDithering.Visible = false;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            return Bild;
        }

        /// <summary>
        /// Methode berechnet Graustufen zu Übergabe-Rot-, Grün-, und Blau-Werten
        /// </summary>
        public int GrauBerechnen( int rot, int gruen, int blau)
        {
            // Integer average of the three channels, truncated. (255, 0, 0) gives 85 and (100,
            // 101, 101) gives 100.
            return (rot + gruen + blau) / 3;
        }

        /// <summary>
        /// Floyd–Steinberg style step: the cell is set to 0 or 1 and its quantisation error is
        /// spread with weights 7 (right), 3 (lower left), 5 (below) and 1 (lower right), in
        /// sixteenths. The division by 16 happens first in integers. For grey 100 that gives 6, so
        /// the right neighbour gets +42, not 43.75.
        /// </summary>
        public void DitheringBerechnen(int Zeile, int Spalte)
        {
            
            // Cells are visited row by row from left to right. The right neighbour therefore gets
            // its share before its own turn, and the cells below get theirs before their row is
            // processed.
            int Rest = 0;
            // Below 128 counts as dark and the error stays positive. From 128 up, the error (value
            // − 255) / 16 is negative or 0; at 200 it is −3.
            if (DitheringArray[Zeile, Spalte] < 128)
            {
                Rest = (DitheringArray[Zeile, Spalte] / 16);
                // In negative mode the 0/1 meaning is swapped. The final pass maps 0 to black, so
                // dark areas then come out white.
                if (!nagativ)
                    DitheringArray[Zeile, Spalte] = 0;
                else
                    DitheringArray[Zeile, Spalte] = 1;
            }
            else
            {
                // Integer division truncates toward zero. A value of 250 gives -5 / 16 = 0, so it
                // passes no error on.
                Rest = ((DitheringArray[Zeile, Spalte] - 255) / 16);
                if (!nagativ)
                    DitheringArray[Zeile, Spalte] = 1;
                else
                    DitheringArray[Zeile, Spalte] = 0;
                
            }
            // The caller keeps Zeile below the last row and Spalte inside 1 … width − 2, so these
            // indices stay in range.
            DitheringArray[Zeile + 1, Spalte - 1] += Rest * 3;
            // The weights 3, 5, 1 and 7 add up to 16. With Rest 6 the neighbours get 18, 30, 6 and
            // 42.
            DitheringArray[Zeile + 1, Spalte] += Rest * 5;
            DitheringArray[Zeile + 1, Spalte + 1] += Rest * 1;
            DitheringArray[Zeile, Spalte + 1] += Rest * 7;

        }

        /// <summary>
        /// Cancelling the dialog clears the copy path, so the Start handler makes no extra copy.
        /// </summary>
        private void buttonSaveHPGL_Click(object sender, EventArgs e)
        {
            // textEdit1 shows the copy path, so getOutputFile returns it. The Start handler still
            // writes outFileName first and copies it afterwards.
            if (saveFileDialogHPGL.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                textEdit1.Text = saveCopyHPGLFileName = saveFileDialogHPGL.FileName;
            else
                saveCopyHPGLFileName = "";
        }

        private void textEditDPI_EditValueChanged(object sender, EventArgs e)
        {
            calculateNewPicSize();
        }

        /// <summary>
        /// A dpi change updates the mm labels, both lead-in fields and the frame label. Lead-in in
        /// pixels is kept and its mm value recalculated, then the mm value is converted back.
        /// </summary>
        private void calculateNewPicSize()
        {
            // Without an image the size fields have nothing to convert.
            if (bmp == null) return;

            // An empty or non-numeric dpi field makes double.Parse throw.
            double dpi = double.Parse(textEditDPI.Text);
            labelMasseMM.Text = Math.Round(bmp.Width / dpi * 25.4, 2).ToString() + "mm  x  " + Math.Round(bmp.Height / dpi * 25.4, 2).ToString() + "mm";
            textEditWmm.EditValue = Math.Round(bmp.Width / dpi * 25.4, 2).ToString();
            textEditHmm.EditValue = Math.Round(bmp.Height / dpi * 25.4, 2).ToString();
            // The order matters: pixels are converted to rounded mm, then back to pixels. Example
            // at 254 dpi: 25 px becomes 2 mm and then 20 px.
            setVorNachlaufPixel();
            setVorNachlaufMM();
            // The frame label and the preview are refreshed last, with the new dpi.
            setFrameSize();
        }


        /// <summary>
        /// Each navigation link shows its own panel at posX, posY, hides the other six panels, and
        /// colours only itself with LinkActivColor.
        /// </summary>
        private void hyperLinkEditBild_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            groupControlBild.Visible = true;
            groupControlBild.Location = new Point(posX, posY);
            groupControl1.Visible = false;
            groupControl2.Visible = false;
            groupControl3.Visible = false;
            groupControl4.Visible = false;
            groupControl5.Visible = false;
            groupControlAusgabe.Visible = false;
            hyperLinkEditBild.ForeColor = LinkActivColor;
            hyperLinkEditHelligkeitschwelle.ForeColor = LinkColor;
            hyperLinkEditHPGL.ForeColor = LinkColor;
            hyperLinkEdit4.ForeColor = LinkColor;
            hyperLinkEditVorNachlauf.ForeColor = LinkColor;
            hyperLinkEditFarbeWerkzeug.ForeColor = LinkColor;
            hyperLinkEditAusgabe.ForeColor = LinkColor;
        }

        /// <summary>
        /// Shows the brightness threshold panel, groupControl1.
        /// </summary>
        private void hyperLinkEditHelligkeitschwelle_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            groupControlBild.Visible = false;
            groupControl1.Visible = true;
            groupControl1.Location = new Point(posX, posY);
            groupControl2.Visible = false;
            groupControl3.Visible = false;
            groupControl4.Visible = false;
            groupControl5.Visible = false;
            groupControlAusgabe.Visible = false;
            hyperLinkEditBild.ForeColor = LinkColor;
            hyperLinkEditHelligkeitschwelle.ForeColor = LinkActivColor;
            hyperLinkEditHPGL.ForeColor = LinkColor;
            hyperLinkEdit4.ForeColor = LinkColor;
            hyperLinkEditVorNachlauf.ForeColor = LinkColor;
            hyperLinkEditFarbeWerkzeug.ForeColor = LinkColor;
            hyperLinkEditAusgabe.ForeColor = LinkColor;
        }

        /// <summary>
        /// Shows the resolution panel, groupControl2.
        /// </summary>
        private void hyperLinkEditHPGL_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            groupControlBild.Visible = false;
            groupControl1.Visible = false;
            groupControl2.Visible = true;
            groupControl2.Location = new Point(posX, posY);
            groupControl3.Visible = false;
            groupControl4.Visible = false;
            groupControl5.Visible = false;
            groupControlAusgabe.Visible = false;
            hyperLinkEditBild.ForeColor = LinkColor;
            hyperLinkEditHelligkeitschwelle.ForeColor = LinkColor;
            hyperLinkEditHPGL.ForeColor = LinkActivColor;
            hyperLinkEdit4.ForeColor = LinkColor;
            hyperLinkEditVorNachlauf.ForeColor = LinkColor;
            hyperLinkEditFarbeWerkzeug.ForeColor = LinkColor;
            hyperLinkEditAusgabe.ForeColor = LinkColor;
        }

        /// <summary>
        /// Shows the frame panel, groupControl3.
        /// </summary>
        private void hyperLinkEdit4_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            groupControlBild.Visible = false;
            groupControl1.Visible = false;
            groupControl2.Visible = false;
            groupControl3.Visible = true;
            groupControl3.Location = new Point(posX, posY);
            groupControl4.Visible = false;
            groupControl5.Visible = false;
            groupControlAusgabe.Visible = false;
            hyperLinkEditBild.ForeColor = LinkColor;
            hyperLinkEditHelligkeitschwelle.ForeColor = LinkColor;
            hyperLinkEditHPGL.ForeColor = LinkColor;
            hyperLinkEdit4.ForeColor = LinkActivColor;
            hyperLinkEditVorNachlauf.ForeColor = LinkColor;
            hyperLinkEditFarbeWerkzeug.ForeColor = LinkColor;
            hyperLinkEditAusgabe.ForeColor = LinkColor;
        }

        /// <summary>
        /// Shows the lead-in panel, groupControl4.
        /// </summary>
        private void hyperLinkEditVorNachlauf_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            groupControlBild.Visible = false;
            groupControl1.Visible = false;
            groupControl2.Visible = false;
            groupControl3.Visible = false;
            groupControl4.Visible = true;
            groupControl4.Location = new Point(posX, posY);
            groupControl5.Visible = false;
            groupControlAusgabe.Visible = false;
            hyperLinkEditBild.ForeColor = LinkColor;
            hyperLinkEditHelligkeitschwelle.ForeColor = LinkColor;
            hyperLinkEditHPGL.ForeColor = LinkColor;
            hyperLinkEdit4.ForeColor = LinkColor;
            hyperLinkEditVorNachlauf.ForeColor = LinkActivColor;
            hyperLinkEditFarbeWerkzeug.ForeColor = LinkColor;
            hyperLinkEditAusgabe.ForeColor = LinkColor;
        }

        /// <summary>
        /// Shows the pen number panel, groupControl5.
        /// </summary>
        private void hyperLinkEditFarbeWerkzeug_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            groupControlBild.Visible = false;
            groupControl1.Visible = false;
            groupControl2.Visible = false;
            groupControl3.Visible = false;
            groupControl4.Visible = false;
            groupControl5.Visible = true;
            groupControl5.Location = new Point(posX, posY);
            groupControlAusgabe.Visible = false;
            hyperLinkEditBild.ForeColor = LinkColor;
            hyperLinkEditHelligkeitschwelle.ForeColor = LinkColor;
            hyperLinkEditHPGL.ForeColor = LinkColor;
            hyperLinkEdit4.ForeColor = LinkColor;
            hyperLinkEditVorNachlauf.ForeColor = LinkColor;
            hyperLinkEditFarbeWerkzeug.ForeColor = LinkActivColor;
            hyperLinkEditAusgabe.ForeColor = LinkColor;
        }

        /// <summary>
        /// Shows the output panel, which holds the start button and the scan direction choice.
        /// </summary>
        private void hyperLinkEditAusgabe_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            groupControlBild.Visible = false;
            groupControl1.Visible = false;
            groupControl2.Visible = false;
            groupControl3.Visible = false;
            groupControl4.Visible = false;
            groupControl5.Visible = false;
            groupControlAusgabe.Visible = true;
            groupControlAusgabe.Location = new Point(posX, posY);
            hyperLinkEditBild.ForeColor = LinkColor;
            hyperLinkEditHelligkeitschwelle.ForeColor = LinkColor;
            hyperLinkEditHPGL.ForeColor = LinkColor;
            hyperLinkEdit4.ForeColor = LinkColor;
            hyperLinkEditVorNachlauf.ForeColor = LinkColor;
            hyperLinkEditFarbeWerkzeug.ForeColor = LinkColor;
            hyperLinkEditAusgabe.ForeColor = LinkActivColor;
        }

        /// <summary>
        /// Initial state equals the image link's: only the image panel is visible. The preview is
        /// moved to a fixed location.
        /// </summary>
        private void bildlaserControl_Load(object sender, EventArgs e)
        {
            pictureEdit.Location = new Point(350, 130);
            groupControlBild.Visible = true;
            groupControlBild.Location = new Point(posX, posY);
            groupControl1.Visible = false;
            groupControl2.Visible = false;
            groupControl3.Visible = false;
            groupControl4.Visible = false;
            groupControl5.Visible = false;
            groupControlAusgabe.Visible = false;
            hyperLinkEditBild.ForeColor = LinkActivColor;
            hyperLinkEditHelligkeitschwelle.ForeColor = LinkColor;
            hyperLinkEditHPGL.ForeColor = LinkColor;
            hyperLinkEdit4.ForeColor = LinkColor;
            hyperLinkEditVorNachlauf.ForeColor = LinkColor;
            hyperLinkEditFarbeWerkzeug.ForeColor = LinkColor;
            hyperLinkEditAusgabe.ForeColor = LinkColor;
        }

        private void checkEditUseRed_CheckedChanged(object sender, EventArgs e)
        {
            // The same check boxes decide in the Start handler whether that colour's pass runs.
            spinEditSPRed.Enabled = checkEditUseRed.Checked;
        }

        private void checkEditUseGreen_CheckedChanged(object sender, EventArgs e)
        {
            spinEditSPGreen.Enabled = checkEditUseGreen.Checked;
        }

        private void checkEditUseBlue_CheckedChanged(object sender, EventArgs e)
        {
            spinEditSPBlue.Enabled = checkEditUseBlue.Checked;
        }

        /// <summary>
        /// Unchecking sets framerange to 0. The preview and BildSW3 both draw the frame only when
        /// it is nonzero.
        /// </summary>
        private void checkEditFrame_CheckedChanged(object sender, EventArgs e)
        {
            // The box drives config, the spin edit's enabled state and framerange together.
            config.RahmenFlag = spinEditFrameSize.Enabled = checkEditFrame.Checked;
            if (!checkEditFrame.Checked)
                framerange = 0;
            else
                framerange = (int)spinEditFrameSize.Value;
            setFrameSize();
        }

        /// <summary>
        /// A width in mm defines the dpi: pixels / mm * 25.4. 1000 px over 100 mm gives 254 dpi.
        /// The height follows only while the user is typing in this field; otherwise the two
        /// handlers would keep updating each other.
        /// </summary>
        private void textEditWmm_EditValueChanged(object sender, EventArgs e)
        {
            float Bmm = (float)((decimal)textEditWmm.EditValue);
            // Example: 1000 px over 100 mm gives 254 dpi. An input of 0 mm gives a float infinity
            // instead of an exception.
            float Ndpi = bmp.Width / Bmm * 25.4f;
            // Setting the dpi text raises calculateNewPicSize, which rewrites both mm fields and
            // the lead-in from the new dpi.
            textEditDPI.Text = Ndpi.ToString();
            if (textEditWmm.IsEditorActive)
                textEditHmm.EditValue = Math.Round((bmp.Height / Ndpi) * 25.4, 2).ToString();
        }

        /// <summary>
        /// Height counterpart. It derives dpi from the height and adjusts the width only while this
        /// field is being edited.
        /// </summary>
        private void textEditHmm_EditValueChanged(object sender, EventArgs e)
        {
            float Hmm = (float)((decimal)textEditHmm.EditValue);
            // Example: 500 px over 50 mm gives 254 dpi.
            float Ndpi = bmp.Height / Hmm * 25.4f;
            textEditDPI.Text = Ndpi.ToString();
            if (textEditHmm.IsEditorActive)
                textEditWmm.EditValue = Math.Round((bmp.Width / Ndpi) * 25.4, 2).ToString();
        }

        /// <summary>
        /// Minimum spacing between burned dots in millimetres, used by BildSW3's thinning test.
        /// </summary>
        private void textEditPunkteabstand_EditValueChanged(object sender, EventArgs e)
        {
            // An empty or non-numeric entry makes double.Parse throw, and pointRange keeps its old
            // value.
            config.PointRange = pointRange = double.Parse(textEditPunkteabstand.Text);
        }

        /// <summary>
        /// Index 1 means bottom-up; it is stored as true.
        /// </summary>
        private void radioGroupVonObenOderUnten_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The flag is only stored here. BildSW3 reads the radio group directly when it runs.
            if (this.radioGroupVonObenOderUnten.SelectedIndex == 0)
                config.vonObenOderUnten = false;
            else
                config.vonObenOderUnten = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components holds the designer-created non-control components.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout from the resource file and wires every event handler. It also sets the
        /// slider range up to 254, the pen spin edits to 2–10 and the lead-in spin edits up to
        /// 100000.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bildlaserControl));
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlHell = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.trackBarHell = new DevExpress.XtraEditors.TrackBarControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.labelRahmenMM = new DevExpress.XtraEditors.LabelControl();
            this.checkEditFrame = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditFrameSize = new DevExpress.XtraEditors.SpinEdit();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditVorNachlaufMM = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditVorNachlauf = new DevExpress.XtraEditors.SpinEdit();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditUseBlue = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditUseGreen = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditUseRed = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditSPBlue = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditSPGreen = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditSPRed = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonOpen = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlReady = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonStart = new DevExpress.XtraEditors.SimpleButton();
            this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            this.checkEditDithering = new DevExpress.XtraEditors.CheckEdit();
            this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.textEditDPI = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.buttonSaveHPGL = new DevExpress.XtraEditors.SimpleButton();
            this.saveFileDialogHPGL = new System.Windows.Forms.SaveFileDialog();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelMassePixel = new DevExpress.XtraEditors.LabelControl();
            this.labelMasseMM = new DevExpress.XtraEditors.LabelControl();
            this.hyperLinkEditBild = new DevExpress.XtraEditors.HyperLinkEdit();
            this.hyperLinkEditHelligkeitschwelle = new DevExpress.XtraEditors.HyperLinkEdit();
            this.hyperLinkEditHPGL = new DevExpress.XtraEditors.HyperLinkEdit();
            this.hyperLinkEdit4 = new DevExpress.XtraEditors.HyperLinkEdit();
            this.hyperLinkEditVorNachlauf = new DevExpress.XtraEditors.HyperLinkEdit();
            this.hyperLinkEditFarbeWerkzeug = new DevExpress.XtraEditors.HyperLinkEdit();
            this.groupControlBild = new DevExpress.XtraEditors.GroupControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.textEditPunkteabstand = new DevExpress.XtraEditors.TextEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditNegativ = new DevExpress.XtraEditors.CheckEdit();
            this.progressBarControlDithering = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.textEditWmm = new DevExpress.XtraEditors.SpinEdit();
            this.textEditHmm = new DevExpress.XtraEditors.SpinEdit();
            this.groupControlAusgabe = new DevExpress.XtraEditors.GroupControl();
            this.radioGroupVonObenOderUnten = new DevExpress.XtraEditors.RadioGroup();
            this.hyperLinkEditAusgabe = new DevExpress.XtraEditors.HyperLinkEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControlFileName = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBildFormat = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarHell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarHell.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFrame.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFrameSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditVorNachlaufMM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditVorNachlauf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseBlue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseGreen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseRed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSPBlue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSPGreen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSPRed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDithering.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDPI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditBild.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditHelligkeitschwelle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditHPGL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditVorNachlauf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditFarbeWerkzeug.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlBild)).BeginInit();
            this.groupControlBild.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPunkteabstand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNegativ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControlDithering.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWmm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHmm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAusgabe)).BeginInit();
            this.groupControlAusgabe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupVonObenOderUnten.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditAusgabe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // openFileDialog
            // 
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            // 
            // groupControl1
            // 
            this.groupControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl1.Controls.Add(this.labelControl16);
            this.groupControl1.Controls.Add(this.labelControl);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControlHell);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.trackBarHell);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControl16, "labelControl16");
            this.labelControl16.Name = "labelControl16";
            // 
            // labelControl
            // 
            this.labelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl, "labelControl");
            this.labelControl.Name = "labelControl";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl3.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl2.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControlHell
            // 
            this.labelControlHell.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControlHell.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControlHell.Appearance.Options.UseBackColor = true;
            this.labelControlHell.Appearance.Options.UseFont = true;
            this.labelControlHell.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.labelControlHell, "labelControlHell");
            this.labelControlHell.Name = "labelControlHell";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // trackBarHell
            // 
            resources.ApplyResources(this.trackBarHell, "trackBarHell");
            this.trackBarHell.Name = "trackBarHell";
            this.trackBarHell.Properties.AllowFocused = false;
            this.trackBarHell.Properties.Maximum = 254;
            this.trackBarHell.Properties.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarHell.Value = 254;
            this.trackBarHell.EditValueChanged += new System.EventHandler(this.trackBarHell_EditValueChanged);
            // 
            // groupControl2
            // 
            this.groupControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl2.Controls.Add(this.labelControl21);
            this.groupControl2.Controls.Add(this.radioGroup1);
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.Name = "groupControl2";
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl21.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl21.Appearance.Options.UseFont = true;
            this.labelControl21.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControl21, "labelControl21");
            this.labelControl21.Name = "labelControl21";
            // 
            // radioGroup1
            // 
            resources.ApplyResources(this.radioGroup1, "radioGroup1");
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.AllowFocused = false;
            this.radioGroup1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup1.Properties.Appearance.Options.UseFont = true;
            this.radioGroup1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup1.Properties.Columns = 1;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, resources.GetString("radioGroup1.Properties.Items")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, resources.GetString("radioGroup1.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, resources.GetString("radioGroup1.Properties.Items2")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, resources.GetString("radioGroup1.Properties.Items3"))});
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // groupControl3
            // 
            this.groupControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl3.Controls.Add(this.labelRahmenMM);
            this.groupControl3.Controls.Add(this.checkEditFrame);
            this.groupControl3.Controls.Add(this.labelControl4);
            this.groupControl3.Controls.Add(this.spinEditFrameSize);
            resources.ApplyResources(this.groupControl3, "groupControl3");
            this.groupControl3.Name = "groupControl3";
            // 
            // labelRahmenMM
            // 
            this.labelRahmenMM.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelRahmenMM.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelRahmenMM.Appearance.Options.UseFont = true;
            this.labelRahmenMM.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelRahmenMM, "labelRahmenMM");
            this.labelRahmenMM.Name = "labelRahmenMM";
            // 
            // checkEditFrame
            // 
            resources.ApplyResources(this.checkEditFrame, "checkEditFrame");
            this.checkEditFrame.Name = "checkEditFrame";
            this.checkEditFrame.Properties.AllowFocused = false;
            this.checkEditFrame.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.checkEditFrame.Properties.Appearance.Options.UseFont = true;
            this.checkEditFrame.Properties.Caption = resources.GetString("checkEditFrame.Properties.Caption");
            this.checkEditFrame.CheckedChanged += new System.EventHandler(this.checkEditFrame_CheckedChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl4.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // spinEditFrameSize
            // 
            resources.ApplyResources(this.spinEditFrameSize, "spinEditFrameSize");
            this.spinEditFrameSize.Name = "spinEditFrameSize";
            this.spinEditFrameSize.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.spinEditFrameSize.Properties.Appearance.Options.UseFont = true;
            this.spinEditFrameSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditFrameSize.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinEditFrameSize.EditValueChanged += new System.EventHandler(this.spinEditFrameSize_EditValueChanged);
            // 
            // groupControl4
            // 
            this.groupControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl4.Controls.Add(this.pictureEdit2);
            this.groupControl4.Controls.Add(this.labelControl24);
            this.groupControl4.Controls.Add(this.labelControl25);
            this.groupControl4.Controls.Add(this.labelControl19);
            this.groupControl4.Controls.Add(this.spinEditVorNachlaufMM);
            this.groupControl4.Controls.Add(this.labelControl9);
            this.groupControl4.Controls.Add(this.labelControl6);
            this.groupControl4.Controls.Add(this.labelControl7);
            this.groupControl4.Controls.Add(this.spinEditVorNachlauf);
            resources.ApplyResources(this.groupControl4, "groupControl4");
            this.groupControl4.Name = "groupControl4";
            // 
            // pictureEdit2
            // 
            resources.ApplyResources(this.pictureEdit2, "pictureEdit2");
            this.pictureEdit2.EditValue = global::bildlaserControl.Properties.Resources.vornachlauf2;
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl24.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 254);
            this.labelControl24.Appearance.Options.UseFont = true;
            this.labelControl24.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControl24, "labelControl24");
            this.labelControl24.Name = "labelControl24";
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl25.Appearance.ForeColor = System.Drawing.Color.FromArgb(254, 0, 0);
            this.labelControl25.Appearance.Options.UseFont = true;
            this.labelControl25.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControl25, "labelControl25");
            this.labelControl25.Name = "labelControl25";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl19.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl19, "labelControl19");
            this.labelControl19.Name = "labelControl19";
            // 
            // spinEditVorNachlaufMM
            // 
            resources.ApplyResources(this.spinEditVorNachlaufMM, "spinEditVorNachlaufMM");
            this.spinEditVorNachlaufMM.Name = "spinEditVorNachlaufMM";
            this.spinEditVorNachlaufMM.Properties.AllowFocused = false;
            this.spinEditVorNachlaufMM.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.spinEditVorNachlaufMM.Properties.Appearance.Options.UseFont = true;
            this.spinEditVorNachlaufMM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditVorNachlaufMM.Properties.Mask.EditMask = resources.GetString("spinEditVorNachlaufMM.Properties.Mask.EditMask");
            this.spinEditVorNachlaufMM.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.spinEditVorNachlaufMM.EditValueChanged += new System.EventHandler(this.spinEditVorNachlaufMM_EditValueChanged);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl7.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // spinEditVorNachlauf
            // 
            resources.ApplyResources(this.spinEditVorNachlauf, "spinEditVorNachlauf");
            this.spinEditVorNachlauf.Name = "spinEditVorNachlauf";
            this.spinEditVorNachlauf.Properties.AllowFocused = false;
            this.spinEditVorNachlauf.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.spinEditVorNachlauf.Properties.Appearance.Options.UseFont = true;
            this.spinEditVorNachlauf.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditVorNachlauf.Properties.Mask.EditMask = resources.GetString("spinEditVorNachlauf.Properties.Mask.EditMask");
            this.spinEditVorNachlauf.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.spinEditVorNachlauf.EditValueChanged += new System.EventHandler(this.spinEditVorNachlauf_EditValueChanged);
            // 
            // groupControl5
            // 
            this.groupControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl5.Controls.Add(this.labelControl23);
            this.groupControl5.Controls.Add(this.labelControl22);
            this.groupControl5.Controls.Add(this.checkEditUseBlue);
            this.groupControl5.Controls.Add(this.checkEditUseGreen);
            this.groupControl5.Controls.Add(this.checkEditUseRed);
            this.groupControl5.Controls.Add(this.spinEditSPBlue);
            this.groupControl5.Controls.Add(this.labelControl13);
            this.groupControl5.Controls.Add(this.spinEditSPGreen);
            this.groupControl5.Controls.Add(this.labelControl11);
            this.groupControl5.Controls.Add(this.spinEditSPRed);
            this.groupControl5.Controls.Add(this.labelControl8);
            resources.ApplyResources(this.groupControl5, "groupControl5");
            this.groupControl5.Name = "groupControl5";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl23.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl23.Appearance.Options.UseFont = true;
            this.labelControl23.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControl23, "labelControl23");
            this.labelControl23.Name = "labelControl23";
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl22.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl22.Appearance.Options.UseFont = true;
            this.labelControl22.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControl22, "labelControl22");
            this.labelControl22.Name = "labelControl22";
            // 
            // checkEditUseBlue
            // 
            resources.ApplyResources(this.checkEditUseBlue, "checkEditUseBlue");
            this.checkEditUseBlue.Name = "checkEditUseBlue";
            this.checkEditUseBlue.Properties.AllowFocused = false;
            this.checkEditUseBlue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.checkEditUseBlue.Properties.Appearance.Options.UseFont = true;
            this.checkEditUseBlue.Properties.Caption = resources.GetString("checkEditUseBlue.Properties.Caption");
            this.checkEditUseBlue.CheckedChanged += new System.EventHandler(this.checkEditUseBlue_CheckedChanged);
            // 
            // checkEditUseGreen
            // 
            resources.ApplyResources(this.checkEditUseGreen, "checkEditUseGreen");
            this.checkEditUseGreen.Name = "checkEditUseGreen";
            this.checkEditUseGreen.Properties.AllowFocused = false;
            this.checkEditUseGreen.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.checkEditUseGreen.Properties.Appearance.Options.UseFont = true;
            this.checkEditUseGreen.Properties.Caption = resources.GetString("checkEditUseGreen.Properties.Caption");
            this.checkEditUseGreen.CheckedChanged += new System.EventHandler(this.checkEditUseGreen_CheckedChanged);
            // 
            // checkEditUseRed
            // 
            resources.ApplyResources(this.checkEditUseRed, "checkEditUseRed");
            this.checkEditUseRed.Name = "checkEditUseRed";
            this.checkEditUseRed.Properties.AllowFocused = false;
            this.checkEditUseRed.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.checkEditUseRed.Properties.Appearance.Options.UseFont = true;
            this.checkEditUseRed.Properties.Caption = resources.GetString("checkEditUseRed.Properties.Caption");
            this.checkEditUseRed.CheckedChanged += new System.EventHandler(this.checkEditUseRed_CheckedChanged);
            // 
            // spinEditSPBlue
            // 
            resources.ApplyResources(this.spinEditSPBlue, "spinEditSPBlue");
            this.spinEditSPBlue.Name = "spinEditSPBlue";
            this.spinEditSPBlue.Properties.AllowFocused = false;
            this.spinEditSPBlue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.spinEditSPBlue.Properties.Appearance.Options.UseFont = true;
            this.spinEditSPBlue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditSPBlue.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditSPBlue.Properties.MinValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditSPBlue.Properties.NullText = resources.GetString("spinEditSPBlue.Properties.NullText");
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.BackColor = System.Drawing.Color.Blue;
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl13.Appearance.Options.UseBackColor = true;
            this.labelControl13.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl13, "labelControl13");
            this.labelControl13.Name = "labelControl13";
            // 
            // spinEditSPGreen
            // 
            resources.ApplyResources(this.spinEditSPGreen, "spinEditSPGreen");
            this.spinEditSPGreen.Name = "spinEditSPGreen";
            this.spinEditSPGreen.Properties.AllowFocused = false;
            this.spinEditSPGreen.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.spinEditSPGreen.Properties.Appearance.Options.UseFont = true;
            this.spinEditSPGreen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditSPGreen.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditSPGreen.Properties.MinValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditSPGreen.Properties.NullText = resources.GetString("spinEditSPGreen.Properties.NullText");
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.BackColor = System.Drawing.Color.Green;
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl11.Appearance.Options.UseBackColor = true;
            this.labelControl11.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            // 
            // spinEditSPRed
            // 
            resources.ApplyResources(this.spinEditSPRed, "spinEditSPRed");
            this.spinEditSPRed.Name = "spinEditSPRed";
            this.spinEditSPRed.Properties.AllowFocused = false;
            this.spinEditSPRed.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.spinEditSPRed.Properties.Appearance.Options.UseFont = true;
            this.spinEditSPRed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditSPRed.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditSPRed.Properties.MinValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditSPRed.Properties.NullText = resources.GetString("spinEditSPRed.Properties.NullText");
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.BackColor = System.Drawing.Color.Red;
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl8.Appearance.Options.UseBackColor = true;
            this.labelControl8.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // simpleButtonOpen
            // 
            this.simpleButtonOpen.AllowFocus = false;
            this.simpleButtonOpen.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.simpleButtonOpen.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonOpen, "simpleButtonOpen");
            this.simpleButtonOpen.Name = "simpleButtonOpen";
            this.simpleButtonOpen.Click += new System.EventHandler(this.simpleButtonOpen_Click);
            // 
            // labelControl14
            // 
            resources.ApplyResources(this.labelControl14, "labelControl14");
            this.labelControl14.Name = "labelControl14";
            // 
            // textEdit1
            // 
            resources.ApplyResources(this.textEdit1, "textEdit1");
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.AllowFocused = false;
            // 
            // labelControl15
            // 
            resources.ApplyResources(this.labelControl15, "labelControl15");
            this.labelControl15.Name = "labelControl15";
            // 
            // labelControlReady
            // 
            this.labelControlReady.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControlReady.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlReady, "labelControlReady");
            this.labelControlReady.Name = "labelControlReady";
            // 
            // simpleButtonStart
            // 
            resources.ApplyResources(this.simpleButtonStart, "simpleButtonStart");
            this.simpleButtonStart.Name = "simpleButtonStart";
            this.simpleButtonStart.Click += new System.EventHandler(this.simpleButtonStart_Click);
            // 
            // progressBarControl
            // 
            resources.ApplyResources(this.progressBarControl, "progressBarControl");
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.Properties.Maximum = 176;
            // 
            // checkEditDithering
            // 
            this.checkEditDithering.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.checkEditDithering, "checkEditDithering");
            this.checkEditDithering.Name = "checkEditDithering";
            this.checkEditDithering.Properties.AllowFocused = false;
            this.checkEditDithering.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.checkEditDithering.Properties.Appearance.Options.UseFont = true;
            this.checkEditDithering.Properties.Caption = resources.GetString("checkEditDithering.Properties.Caption");
            this.checkEditDithering.CheckedChanged += new System.EventHandler(this.checkEditDithering_CheckedChanged);
            // 
            // pictureEdit
            // 
            resources.ApplyResources(this.pictureEdit, "pictureEdit");
            this.pictureEdit.Name = "pictureEdit";
            // 
            // textEditDPI
            // 
            resources.ApplyResources(this.textEditDPI, "textEditDPI");
            this.textEditDPI.Name = "textEditDPI";
            this.textEditDPI.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.textEditDPI.Properties.Appearance.Options.UseFont = true;
            this.textEditDPI.Properties.Mask.EditMask = resources.GetString("textEditDPI.Properties.Mask.EditMask");
            this.textEditDPI.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditDPI.Properties.Mask.MaskType")));
            this.textEditDPI.EditValueChanged += new System.EventHandler(this.textEditDPI_EditValueChanged);
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl18.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControl18, "labelControl18");
            this.labelControl18.Name = "labelControl18";
            // 
            // buttonSaveHPGL
            // 
            resources.ApplyResources(this.buttonSaveHPGL, "buttonSaveHPGL");
            this.buttonSaveHPGL.Name = "buttonSaveHPGL";
            this.buttonSaveHPGL.Click += new System.EventHandler(this.buttonSaveHPGL_Click);
            // 
            // saveFileDialogHPGL
            // 
            resources.ApplyResources(this.saveFileDialogHPGL, "saveFileDialogHPGL");
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl17.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControl17, "labelControl17");
            this.labelControl17.Name = "labelControl17";
            // 
            // labelMassePixel
            // 
            this.labelMassePixel.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelMassePixel.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelMassePixel.Appearance.Options.UseFont = true;
            this.labelMassePixel.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelMassePixel, "labelMassePixel");
            this.labelMassePixel.Name = "labelMassePixel";
            // 
            // labelMasseMM
            // 
            this.labelMasseMM.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelMasseMM.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelMasseMM.Appearance.Options.UseFont = true;
            this.labelMasseMM.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelMasseMM, "labelMasseMM");
            this.labelMasseMM.Name = "labelMasseMM";
            // 
            // hyperLinkEditBild
            // 
            resources.ApplyResources(this.hyperLinkEditBild, "hyperLinkEditBild");
            this.hyperLinkEditBild.Name = "hyperLinkEditBild";
            this.hyperLinkEditBild.Properties.AllowFocused = false;
            this.hyperLinkEditBild.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hyperLinkEditBild.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(3)));
            this.hyperLinkEditBild.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(31, 71, 163);
            this.hyperLinkEditBild.Properties.Appearance.Options.UseBackColor = true;
            this.hyperLinkEditBild.Properties.Appearance.Options.UseFont = true;
            this.hyperLinkEditBild.Properties.Appearance.Options.UseForeColor = true;
            this.hyperLinkEditBild.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hyperLinkEditBild.Properties.LinkColor = System.Drawing.Color.Blue;
            this.hyperLinkEditBild.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hyperLinkEditBild_OpenLink);
            // 
            // hyperLinkEditHelligkeitschwelle
            // 
            resources.ApplyResources(this.hyperLinkEditHelligkeitschwelle, "hyperLinkEditHelligkeitschwelle");
            this.hyperLinkEditHelligkeitschwelle.Name = "hyperLinkEditHelligkeitschwelle";
            this.hyperLinkEditHelligkeitschwelle.Properties.AllowFocused = false;
            this.hyperLinkEditHelligkeitschwelle.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hyperLinkEditHelligkeitschwelle.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.hyperLinkEditHelligkeitschwelle.Properties.Appearance.Options.UseBackColor = true;
            this.hyperLinkEditHelligkeitschwelle.Properties.Appearance.Options.UseFont = true;
            this.hyperLinkEditHelligkeitschwelle.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.hyperLinkEditHelligkeitschwelle.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.hyperLinkEditHelligkeitschwelle.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hyperLinkEditHelligkeitschwelle.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hyperLinkEditHelligkeitschwelle_OpenLink);
            // 
            // hyperLinkEditHPGL
            // 
            resources.ApplyResources(this.hyperLinkEditHPGL, "hyperLinkEditHPGL");
            this.hyperLinkEditHPGL.Name = "hyperLinkEditHPGL";
            this.hyperLinkEditHPGL.Properties.AllowFocused = false;
            this.hyperLinkEditHPGL.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hyperLinkEditHPGL.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.hyperLinkEditHPGL.Properties.Appearance.Options.UseBackColor = true;
            this.hyperLinkEditHPGL.Properties.Appearance.Options.UseFont = true;
            this.hyperLinkEditHPGL.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.hyperLinkEditHPGL.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.hyperLinkEditHPGL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hyperLinkEditHPGL.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hyperLinkEditHPGL_OpenLink);
            // 
            // hyperLinkEdit4
            // 
            resources.ApplyResources(this.hyperLinkEdit4, "hyperLinkEdit4");
            this.hyperLinkEdit4.Name = "hyperLinkEdit4";
            this.hyperLinkEdit4.Properties.AllowFocused = false;
            this.hyperLinkEdit4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hyperLinkEdit4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.hyperLinkEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.hyperLinkEdit4.Properties.Appearance.Options.UseFont = true;
            this.hyperLinkEdit4.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.hyperLinkEdit4.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.hyperLinkEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hyperLinkEdit4.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hyperLinkEdit4_OpenLink);
            // 
            // hyperLinkEditVorNachlauf
            // 
            resources.ApplyResources(this.hyperLinkEditVorNachlauf, "hyperLinkEditVorNachlauf");
            this.hyperLinkEditVorNachlauf.Name = "hyperLinkEditVorNachlauf";
            this.hyperLinkEditVorNachlauf.Properties.AllowFocused = false;
            this.hyperLinkEditVorNachlauf.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hyperLinkEditVorNachlauf.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.hyperLinkEditVorNachlauf.Properties.Appearance.Options.UseBackColor = true;
            this.hyperLinkEditVorNachlauf.Properties.Appearance.Options.UseFont = true;
            this.hyperLinkEditVorNachlauf.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.hyperLinkEditVorNachlauf.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.hyperLinkEditVorNachlauf.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hyperLinkEditVorNachlauf.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hyperLinkEditVorNachlauf_OpenLink);
            // 
            // hyperLinkEditFarbeWerkzeug
            // 
            resources.ApplyResources(this.hyperLinkEditFarbeWerkzeug, "hyperLinkEditFarbeWerkzeug");
            this.hyperLinkEditFarbeWerkzeug.Name = "hyperLinkEditFarbeWerkzeug";
            this.hyperLinkEditFarbeWerkzeug.Properties.AllowFocused = false;
            this.hyperLinkEditFarbeWerkzeug.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hyperLinkEditFarbeWerkzeug.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.hyperLinkEditFarbeWerkzeug.Properties.Appearance.Options.UseBackColor = true;
            this.hyperLinkEditFarbeWerkzeug.Properties.Appearance.Options.UseFont = true;
            this.hyperLinkEditFarbeWerkzeug.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.hyperLinkEditFarbeWerkzeug.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.hyperLinkEditFarbeWerkzeug.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hyperLinkEditFarbeWerkzeug.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hyperLinkEditFarbeWerkzeug_OpenLink);
            // 
            // groupControlBild
            // 
            this.groupControlBild.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupControlBild.Appearance.Options.UseBackColor = true;
            this.groupControlBild.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControlBild.Controls.Add(this.labelControl27);
            this.groupControlBild.Controls.Add(this.textEditPunkteabstand);
            this.groupControlBild.Controls.Add(this.labelControl28);
            this.groupControlBild.Controls.Add(this.labelControl5);
            this.groupControlBild.Controls.Add(this.labelControl20);
            this.groupControlBild.Controls.Add(this.simpleButtonOpen);
            this.groupControlBild.Controls.Add(this.checkEditNegativ);
            this.groupControlBild.Controls.Add(this.checkEditDithering);
            this.groupControlBild.Controls.Add(this.progressBarControlDithering);
            this.groupControlBild.Controls.Add(this.textEditDPI);
            this.groupControlBild.Controls.Add(this.labelControl18);
            this.groupControlBild.Controls.Add(this.labelControl12);
            this.groupControlBild.Controls.Add(this.labelControl26);
            this.groupControlBild.Controls.Add(this.labelControl10);
            this.groupControlBild.Controls.Add(this.labelControl17);
            this.groupControlBild.Controls.Add(this.labelMasseMM);
            this.groupControlBild.Controls.Add(this.labelMassePixel);
            this.groupControlBild.Controls.Add(this.textEditWmm);
            this.groupControlBild.Controls.Add(this.textEditHmm);
            resources.ApplyResources(this.groupControlBild, "groupControlBild");
            this.groupControlBild.Name = "groupControlBild";
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl27.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl27.Appearance.Options.UseFont = true;
            this.labelControl27.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControl27, "labelControl27");
            this.labelControl27.Name = "labelControl27";
            // 
            // textEditPunkteabstand
            // 
            resources.ApplyResources(this.textEditPunkteabstand, "textEditPunkteabstand");
            this.textEditPunkteabstand.Name = "textEditPunkteabstand";
            this.textEditPunkteabstand.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.textEditPunkteabstand.Properties.Appearance.Options.UseFont = true;
            this.textEditPunkteabstand.Properties.Mask.EditMask = resources.GetString("textEditPunkteabstand.Properties.Mask.EditMask");
            this.textEditPunkteabstand.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditPunkteabstand.Properties.Mask.MaskType")));
            this.textEditPunkteabstand.EditValueChanged += new System.EventHandler(this.textEditPunkteabstand_EditValueChanged);
            // 
            // labelControl28
            // 
            this.labelControl28.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl28.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl28.Appearance.Options.UseFont = true;
            this.labelControl28.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControl28, "labelControl28");
            this.labelControl28.Name = "labelControl28";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl20.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl20.Appearance.Options.UseFont = true;
            this.labelControl20.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControl20, "labelControl20");
            this.labelControl20.Name = "labelControl20";
            // 
            // checkEditNegativ
            // 
            this.checkEditNegativ.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.checkEditNegativ, "checkEditNegativ");
            this.checkEditNegativ.Name = "checkEditNegativ";
            this.checkEditNegativ.Properties.AllowFocused = false;
            this.checkEditNegativ.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.checkEditNegativ.Properties.Appearance.Options.UseFont = true;
            this.checkEditNegativ.Properties.Caption = resources.GetString("checkEditNegativ.Properties.Caption");
            this.checkEditNegativ.CheckedChanged += new System.EventHandler(this.checkEditNagativ_CheckedChanged);
            // 
            // progressBarControlDithering
            // 
            resources.ApplyResources(this.progressBarControlDithering, "progressBarControlDithering");
            this.progressBarControlDithering.Name = "progressBarControlDithering";
            this.progressBarControlDithering.Properties.Maximum = 176;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControl12, "labelControl12");
            this.labelControl12.Name = "labelControl12";
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl26.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl26.Appearance.Options.UseFont = true;
            this.labelControl26.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControl26, "labelControl26");
            this.labelControl26.Name = "labelControl26";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // textEditWmm
            // 
            resources.ApplyResources(this.textEditWmm, "textEditWmm");
            this.textEditWmm.Name = "textEditWmm";
            this.textEditWmm.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.textEditWmm.Properties.Appearance.Options.UseFont = true;
            this.textEditWmm.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditWmm.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.textEditWmm.Properties.Mask.EditMask = resources.GetString("textEditWmm.Properties.Mask.EditMask");
            this.textEditWmm.TabStop = false;
            this.textEditWmm.EditValueChanged += new System.EventHandler(this.textEditWmm_EditValueChanged);
            // 
            // textEditHmm
            // 
            resources.ApplyResources(this.textEditHmm, "textEditHmm");
            this.textEditHmm.Name = "textEditHmm";
            this.textEditHmm.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.textEditHmm.Properties.Appearance.Options.UseFont = true;
            this.textEditHmm.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditHmm.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.textEditHmm.Properties.Mask.EditMask = resources.GetString("textEditHmm.Properties.Mask.EditMask");
            this.textEditHmm.TabStop = false;
            this.textEditHmm.EditValueChanged += new System.EventHandler(this.textEditHmm_EditValueChanged);
            // 
            // groupControlAusgabe
            // 
            this.groupControlAusgabe.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControlAusgabe.Controls.Add(this.radioGroupVonObenOderUnten);
            this.groupControlAusgabe.Controls.Add(this.labelControl14);
            this.groupControlAusgabe.Controls.Add(this.textEdit1);
            this.groupControlAusgabe.Controls.Add(this.buttonSaveHPGL);
            this.groupControlAusgabe.Controls.Add(this.simpleButtonStart);
            this.groupControlAusgabe.Controls.Add(this.progressBarControl);
            this.groupControlAusgabe.Controls.Add(this.labelControlReady);
            resources.ApplyResources(this.groupControlAusgabe, "groupControlAusgabe");
            this.groupControlAusgabe.Name = "groupControlAusgabe";
            // 
            // radioGroupVonObenOderUnten
            // 
            resources.ApplyResources(this.radioGroupVonObenOderUnten, "radioGroupVonObenOderUnten");
            this.radioGroupVonObenOderUnten.Name = "radioGroupVonObenOderUnten";
            this.radioGroupVonObenOderUnten.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupVonObenOderUnten.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupVonObenOderUnten.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupVonObenOderUnten.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, resources.GetString("radioGroupVonObenOderUnten.Properties.Items")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, resources.GetString("radioGroupVonObenOderUnten.Properties.Items1"))});
            this.radioGroupVonObenOderUnten.SelectedIndexChanged += new System.EventHandler(this.radioGroupVonObenOderUnten_SelectedIndexChanged);
            // 
            // hyperLinkEditAusgabe
            // 
            resources.ApplyResources(this.hyperLinkEditAusgabe, "hyperLinkEditAusgabe");
            this.hyperLinkEditAusgabe.Name = "hyperLinkEditAusgabe";
            this.hyperLinkEditAusgabe.Properties.AllowFocused = false;
            this.hyperLinkEditAusgabe.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hyperLinkEditAusgabe.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.hyperLinkEditAusgabe.Properties.Appearance.Options.UseBackColor = true;
            this.hyperLinkEditAusgabe.Properties.Appearance.Options.UseFont = true;
            this.hyperLinkEditAusgabe.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.hyperLinkEditAusgabe.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.hyperLinkEditAusgabe.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hyperLinkEditAusgabe.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hyperLinkEditAusgabe_OpenLink);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // labelControlFileName
            // 
            this.labelControlFileName.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControlFileName.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControlFileName.Appearance.Options.UseFont = true;
            this.labelControlFileName.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControlFileName, "labelControlFileName");
            this.labelControlFileName.Name = "labelControlFileName";
            // 
            // labelControlBildFormat
            // 
            this.labelControlBildFormat.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControlBildFormat.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControlBildFormat.Appearance.Options.UseFont = true;
            this.labelControlBildFormat.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControlBildFormat, "labelControlBildFormat");
            this.labelControlBildFormat.Name = "labelControlBildFormat";
            // 
            // bildlaserControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pictureEdit);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.hyperLinkEditAusgabe);
            this.Controls.Add(this.labelControlBildFormat);
            this.Controls.Add(this.labelControlFileName);
            this.Controls.Add(this.hyperLinkEditFarbeWerkzeug);
            this.Controls.Add(this.hyperLinkEditVorNachlauf);
            this.Controls.Add(this.hyperLinkEdit4);
            this.Controls.Add(this.groupControlAusgabe);
            this.Controls.Add(this.hyperLinkEditHPGL);
            this.Controls.Add(this.hyperLinkEditHelligkeitschwelle);
            this.Controls.Add(this.hyperLinkEditBild);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.groupControl5);
            this.Controls.Add(this.groupControl4);
            this.Controls.Add(this.groupControlBild);
            this.MinimumSize = new System.Drawing.Size(890, 600);
            this.Name = "bildlaserControl";
            this.Load += new System.EventHandler(this.bildlaserControl_Load);
            this.Resize += new System.EventHandler(this.bildlaserControl_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarHell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarHell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFrame.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFrameSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditVorNachlaufMM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditVorNachlauf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            this.groupControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseBlue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseGreen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseRed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSPBlue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSPGreen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSPRed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDithering.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDPI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditBild.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditHelligkeitschwelle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditHPGL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditVorNachlauf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditFarbeWerkzeug.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlBild)).EndInit();
            this.groupControlBild.ResumeLayout(false);
            this.groupControlBild.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPunkteabstand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNegativ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControlDithering.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWmm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHmm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAusgabe)).EndInit();
            this.groupControlAusgabe.ResumeLayout(false);
            this.groupControlAusgabe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupVonObenOderUnten.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditAusgabe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Stays null unless the designer adds components. Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// Range 0 to 254, starting at 254, so pure white never burns.
        /// </summary>
        private DevExpress.XtraEditors.TrackBarControl trackBarHell;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.SpinEdit spinEditFrameSize;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        /// <summary>
        /// Lead-in in pixels. Its mm counterpart is spinEditVorNachlaufMM, and each updates the
        /// other with its handler detached.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEditVorNachlauf;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        /// <summary>
        /// The three pen spin edits are limited to 2–10. Black always uses SP1.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEditSPBlue;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.SpinEdit spinEditSPGreen;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SpinEdit spinEditSPRed;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOpen;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControlReady;
        private DevExpress.XtraEditors.SimpleButton simpleButtonStart;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
        private DevExpress.XtraEditors.CheckEdit checkEditDithering;
        private DevExpress.XtraEditors.PictureEdit pictureEdit;
        private DevExpress.XtraEditors.CheckEdit checkEditUseRed;
        private DevExpress.XtraEditors.CheckEdit checkEditUseBlue;
        private DevExpress.XtraEditors.CheckEdit checkEditUseGreen;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit textEditDPI;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.SimpleButton buttonSaveHPGL;
        private System.Windows.Forms.SaveFileDialog saveFileDialogHPGL;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelMassePixel;
        private DevExpress.XtraEditors.LabelControl labelMasseMM;
        private DevExpress.XtraEditors.LabelControl labelRahmenMM;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.SpinEdit spinEditVorNachlaufMM;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEditBild;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEditHelligkeitschwelle;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEditHPGL;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEdit4;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEditVorNachlauf;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEditFarbeWerkzeug;
        private DevExpress.XtraEditors.GroupControl groupControlBild;
        private DevExpress.XtraEditors.GroupControl groupControlAusgabe;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEditAusgabe;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControlDithering;
        private DevExpress.XtraEditors.LabelControl labelControlHell;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControlFileName;
        private DevExpress.XtraEditors.LabelControl labelControlBildFormat;
        private DevExpress.XtraEditors.CheckEdit checkEditFrame;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        /// <summary>
        /// Both size fields are SpinEdits despite their names. Their EditValue is cast to decimal
        /// in the handlers.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit textEditWmm;
        private DevExpress.XtraEditors.SpinEdit textEditHmm;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.CheckEdit checkEditNegativ;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.TextEdit textEditPunkteabstand;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.RadioGroup radioGroupVonObenOderUnten;
    }
}
