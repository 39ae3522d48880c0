/*
 * Builds the program's main window: a DevExpress bar of command buttons above a CncEditor that
 * fills the window, with the settings objects loaded from XML files in the settings folder when
 * the form is built and written back when it closes. Opening goes from Open through OpenFile to
 * ReadFile, which rebuilds the reader list, picks a reader, and hands paths, drills and unit to
 * the editor; Insert and Bitmap to laser reuse ReadFile or OpenFile. Edit commands act on the
 * editor's Edit object and then redraw. Save, HPGL export, drag-knife correction and text
 * insertion read the editor's job and the unit that the last OpenFile stored in myEditorSettings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using De.Selmerex.AdjustToolStrip;
using De.Selmerex.Din66025;
using De.Selmerex.DXF;
using De.Selmerex.Editor;
using De.Selmerex.Editor.Edit;
using De.Selmerex.Editor.Selector;
using De.Selmerex.Editor.Settings;
using De.Selmerex.Editor.View;
using De.Selmerex.Grf4;
using De.Selmerex.Grf5;
using De.Selmerex.Help;
using De.Selmerex.Hpgl;
using De.Selmerex.SendProblem;
using De.Selmerex.SiebMaier;
using De.Selmerex.Skalp;
using De.Selmerex.SVG;
using De.Selmerex.Utility.CNC;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace De.Selmerex.Program
{
    /// <summary>
    /// The main window: one Bar with a button per command, the editor in the centre and the
    /// machine panels at one side. It creates the parts and hands them on to each other.
    /// </summary>
    public partial class MainForm : XtraForm
    {
        private readonly BarManager myBarManager = new BarManager();
        private readonly Bar myBar;
        private readonly Panel myCentre = new Panel();
        private readonly EditorSettings myEditorSettings;
        private readonly CncEditor myEditor;
        private readonly HelpSettings myHelpSettings = new HelpSettings();
        private readonly List<I_FileReader> myReaders = new List<I_FileReader>();
        /// <summary>
        /// Only readers added through AddReader get an entry here, and the lookup at the end of
        /// ReadFile needs one for the reader that read the file. Each function is called after
        /// reading, so it can return a unit the read itself set.
        /// </summary>
        private readonly Dictionary<I_FileReader, Func<double>> myReaderUnits = new Dictionary<I_FileReader, Func<double>>();
        /// <summary>
        /// Every reader built in CreateReaders gets this same path, and ReadFile deletes the file
        /// before each read.
        /// </summary>
        private readonly string myTempFile = Path.Combine(Path.GetTempPath(), "Selmerex.tmp");
        /// <summary>
        /// These field initialisers run before the constructor body, so all settings exist before
        /// any command is added. OnFormClosing saves each one under the same file name.
        /// </summary>
        private readonly HpglProperties myHpglProperties = LoadSettings<HpglProperties>("HpglProperties.xml");
        private readonly SiebMaierProperties mySiebMaierProperties = LoadSettings<SiebMaierProperties>("SiebMaierProperties.xml");
        private readonly SVGProperties mySVGProperties = LoadSettings<SVGProperties>("SVGProperties.xml");
        private readonly DXFProperties myDXFProperties = LoadSettings<DXFProperties>("DXFProperties.xml");
        private readonly DinProperties myDinProperties = LoadSettings<DinProperties>("DinProperties.xml");
        private readonly SkalpSettings mySkalpSettings = LoadSettings<SkalpSettings>("SkalpSettings.xml");
        private readonly AdjustToolStripSettings myAdjustToolStripSettings = LoadSettings<AdjustToolStripSettings>("AdjustToolStripSettings.xml");
        /// <summary>
        /// Path of the last file opened or saved; ReportProblem passes it to the problem report.
        /// </summary>
        private string myOpenFile;

        public MainForm()
        {
            Text = "Selmerex";
            Size = new Size(1200, 900);
            myCentre.Dock = DockStyle.Fill;
            Controls.Add(myCentre);
            myBar = new Bar(myBarManager, "Commands");
            // Lets the buttons wrap onto more rows instead of being cut off at the window's edge.
            myBar.OptionsBar.MultiLine = true;
            myBarManager.Form = this;

            myHelpSettings.CHMFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Selmerex.chm");
            // Loaded before the editor is created, because the CncEditor constructor takes this
            // object, and ReadFile and OpenFile later change its Unit and Factor.
            myEditorSettings = LoadSettings<EditorSettings>("EditorSettings.xml");
            myEditor = new CncEditor("en", myEditorSettings, "Selmerex");
            myEditor.Dock = DockStyle.Fill;
            myCentre.Controls.Add(myEditor);
            // Must run before AddEditCommands, which reads myEditor.Edit, and before the first
            // Draw.
            myEditor.InitializeEditor();
            // Zooming on Shown instead of here lets the editor fit the job to its final on-screen
            // size.
            Shown += delegate { myEditor.View.Draw(Drawing.ZoomAll); };

            CreateReaders();

            // Buttons appear in the order of the AddCommand calls, and the toolbar settings below
            // are applied to that order.
            AddCommand("Open", Open);
            AddCommand("Save", Save);
            AddCommand("Export HPGL", ExportHpgl);
            AddCommand("Zoom all", delegate { myEditor.View.Draw(Drawing.ZoomAll); });
            AddCommand("Zoom in", delegate { myEditor.View.Draw(Drawing.ZoomPlus); });
            AddCommand("Zoom out", delegate { myEditor.View.Draw(Drawing.ZoomMinus); });
            AddCommand("Zoom window", delegate { myEditor.View.SetZoomWindow(); });
            AddCommand("Zoom material", delegate { myEditor.View.Draw(Drawing.ZoomMaterial); });
            AddCommand("Redraw", delegate { myEditor.View.Draw(Drawing.Redraw); });
            AddCommand("Select", delegate { myEditor.Edit.SelectorRectPreparer.SetOn(SelectorMode.Polygons); });
            AddEditCommands();
            AddToolCommands();
            AddJobCommands();
            AddMachineCommands();
            AddCommand("Bitmap to laser", BitmapToLaser);
            AddCommand("Text", InsertText);
            AddCommand("Customise toolbar", CustomiseBar);
            AddCommand("Problem report", ReportProblem);
            InitMachine();
            InitParts();
            InitCamera();
            // Applies the kept toolbar layout only after every button has been added, so it can
            // reach all of them.
            myAdjustToolStripSettings.SetAdjustToolStrip(myBar);
        }

        /// <summary>
        /// The Bar holding the program's commands.
        /// </summary>
        public Bar CommandBar
        {
            get { return myBar; }
        }

        public CncEditor Editor
        {
            get { return myEditor; }
        }

        /// <summary>
        /// Puts a button for the command on the Bar.
        /// </summary>
        public BarButtonItem AddCommand(string aCaption, Action aCommand)
        {
            BarButtonItem item = new BarButtonItem(myBarManager, aCaption);
            item.ItemClick += delegate { aCommand(); };
            // Appending a LinkPersistInfo to the bar puts the button at the end of myBar. The item
            // is returned so a caller can change it further.
            myBar.LinksPersistInfo.Add(new LinkPersistInfo(item));
            return item;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Shutdown order: the parts are closed first, then the editor's drawing is stopped,
            // and only then are the settings written. Each file is overwritten, so the editor unit
            // from the last opened file is kept for the next start.
            CloseCamera();
            CloseParts();
            CloseMachine();
            myEditor.KillDraw();
            SaveSettings("EditorSettings.xml", myEditorSettings);
            SaveSettings("HpglProperties.xml", myHpglProperties);
            SaveSettings("SiebMaierProperties.xml", mySiebMaierProperties);
            SaveSettings("SVGProperties.xml", mySVGProperties);
            SaveSettings("DXFProperties.xml", myDXFProperties);
            SaveSettings("DinProperties.xml", myDinProperties);
            SaveSettings("SkalpSettings.xml", mySkalpSettings);
            SaveSettings("AdjustToolStripSettings.xml", myAdjustToolStripSettings);
            base.OnFormClosing(e);
        }

        /// <summary>
        /// The editor's edit operations, each redrawing the job.
        /// </summary>
        private void AddEditCommands()
        {
            CncEdit edit = myEditor.Edit;
            // Vectors are moved first and drills second. The boolean arguments are passed as they
            // stand.
            AddEdit("Move to zero point", delegate { edit.Move.SetVectorsToZeroPoint(0, 0, true); edit.Move.SetDrillsToZeroPoint(0, 0, false); });
            AddEdit("Move to material", delegate { edit.Move.SetAllToMaterial(0, 0); });
            AddEdit("Move to centre", delegate { edit.Move.SetAllToCentre(true); });
            // The same prompt serves both directions, and the boolean picks right or left. Cancel
            // or text that does not parse gives 90.
            AddEdit("Rotate right", delegate { edit.Rotate.RotateAll(Ask("Angle (degrees)", 90f), true); });
            AddEdit("Rotate left", delegate { edit.Rotate.RotateAll(Ask("Angle (degrees)", 90f), false); });
            AddEdit("Mirror X", delegate { edit.Mirror.MirrorAll(true); });
            AddEdit("Mirror Y", delegate { edit.Mirror.MirrorAll(false); });
            AddEdit("Mirror selected X", delegate { edit.Mirror.MirrorSelected(true); });
            AddEdit("Mirror selected Y", delegate { edit.Mirror.MirrorSelected(false); });
            AddEdit("Copy", delegate
            {
                // The float answers are truncated by the cast, so typing 2.7 gives 2 copies. The
                // single distance is used as the gap in both X and Y.
                Point number = new Point((int)Ask("Copies in X", 2f), (int)Ask("Copies in Y", 2f));
                float distance = Ask("Distance (mm)", 10f);
                edit.Copier.CopyAll(new PointF(distance, distance), number, false, new CopierProperties(), 0);
            });
            AddEdit("Delete selected", delegate { edit.Del.DelAllSelected(false); });
            AddEdit("Delete unselected", delegate { edit.Del.DelUnSelected(false, myEditor.GetVectors(), true); });
            AddEdit("Delete tool", delegate { edit.Del.DelToolOfVectors((int)Ask("Tool", 1f)); });
            AddEdit("Stretch to material", delegate { edit.Stretch.StretchAllToMaterial(0, 0); });
            AddEdit("Reverse direction", delegate { edit.Property.SetProperty(true, -1); });
            AddEdit("Set tool", delegate { edit.Property.SetProperty(false, (int)Ask("Tool", 1f)); });
            AddEdit("Split", delegate { edit.SplitVector.Split(); });
            AddEdit("Undo", delegate { edit.Undo.Back(); });
            AddEdit("Redo", delegate { edit.Undo.Redo(); });
            AddEdit("Drag knife", DragKnife);
            // Not wrapped by AddEdit, because insertion finishes later; the OnEditorEventHandler
            // below does its redraw.
            AddCommand("Insert", InsertFile);
            // Property and insert changes can end outside an AddEdit command, so these events
            // trigger their own redraw.
            edit.Property.OnPropertyChangedEventHandler += delegate { myEditor.View.Draw(Drawing.Redraw); };
            edit.Insert.OnEditorEventHandler += delegate { myEditor.View.Draw(Drawing.Redraw); };
        }

        private void AddEdit(string aCaption, Action aCommand)
        {
            // Wraps the command so that every edit is followed by a Redraw of the job.
            AddCommand(aCaption, delegate
            {
                aCommand();
                myEditor.View.Draw(Drawing.Redraw);
            });
        }

        /// <summary>
        /// Asks for a number in a small window; Cancel keeps the given value.
        /// </summary>
        private float Ask(string aQuestion, float aValue)
        {
            float value;
            // The default is written with ToString and read back with float.TryParse, both using
            // the current culture, so Cancel round-trips it. Typing "abc" also returns aValue, for
            // example 90.
            return float.TryParse(AskText(aQuestion, aValue.ToString()), out value) ? value : aValue;
        }

        /// <summary>
        /// Asks for a text in a small window; Cancel keeps the given text.
        /// </summary>
        private string AskText(string aQuestion, string aText)
        {
            using (Form form = new Form())
            {
                System.Windows.Forms.TextBox box = new System.Windows.Forms.TextBox { Text = aText, Dock = DockStyle.Top };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                form.Text = aQuestion;
                form.ClientSize = new Size(260, 60);
                form.Controls.Add(box);
                form.Controls.Add(ok);
                // Enter confirms through AcceptButton. Closing the window any other way gives a
                // result other than OK, so aText is returned unchanged.
                form.AcceptButton = ok;
                return form.ShowDialog(this) == DialogResult.OK ? box.Text : aText;
            }
        }

        /// <summary>
        /// Drag-knife correction of the job's paths with the kept settings.
        /// </summary>
        private void DragKnife()
        {
            // With no paths there is nothing to correct, and no undo step is saved.
            if (myEditor.GetVectors().List.Count == 0)
            {
                return;
            }
            // The offset is kept in mm and is converted into the job's file units with the current
            // unit and the selected factor's Y.
            float offset = (float)myEditor.Calculation.GetNumberFromMMToFile(myEditorSettings.Unit, myEditorSettings.Factor.GetSelectedFactor().Y, mySkalpSettings.Offset);
            SkalpCorrection correction = new SkalpCorrection(myEditor.GetVectors(), mySkalpSettings.StartAngle, offset, mySkalpSettings.Scale);
            if (mySkalpSettings.Align)
            {
                correction.SetAlignment(mySkalpSettings.Distance, mySkalpSettings.Length);
            }
            correction.Create();
            // The undo snapshot is taken after the correction is computed but before SetVectors
            // replaces the job, so Undo restores the uncorrected paths.
            myEditor.Edit.Undo.Save();
            PolygonList result = new PolygonList(Dimension.Level2D);
            result.List.AddRange(correction.GeResult());
            // The corrected list keeps the job's tool table. Active tool numbers and bounds are
            // recomputed before the editor gets the list.
            result.Tools = myEditor.GetVectors().Tools;
            result.UpdateActiveToolNumbers();
            result.UpdateMinMax();
            myEditor.SetVectors(result);
        }

        /// <summary>
        /// Adds another job file's paths, placed where the next click in the drawing goes.
        /// </summary>
        private void InsertFile()
        {
            // No filter is set, so ReadFile chooses the reader by IsThis alone.
            OpenFileDialog dialog = new OpenFileDialog();
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                double unit;
                // The unit is not used, so inserting does not change the editor's unit. Only
                // lists[0], the paths, is inserted and the drills are dropped.
                PolygonList[] lists = ReadFile(dialog.FileName, out unit);
                if (lists != null)
                {
                    myEditor.Edit.Insert.AddToSet(lists[0], DataType.Vectors);
                }
            }
        }

        /// <summary>
        /// bildlaserControl's bitmap-to-HPGL control in its own window; each HPGL file it finishes is read into
        /// the editor.
        /// </summary>
        private void BitmapToLaser()
        {
            using (XtraForm form = new XtraForm())
            {
                form.Text = "Bitmap to laser";
                form.ClientSize = new Size(900, 610);
                bildlaserControl.bildlaserControl control = new bildlaserControl.bildlaserControl();
                control.Dock = DockStyle.Fill;
                form.Controls.Add(control);
                // The control's configuration and its HPGL output file both sit in the settings
                // folder.
                control.loadConfig(Path.Combine(Program.SettingsFolder, "BitmapToLaser.xml"));
                control.setFileOutput(Path.Combine(Program.SettingsFolder, "BitmapToLaser.plt"));
                // Each finished output goes through OpenFile with no chosen reader, which clears
                // the editor and replaces the current job with the file's paths.
                control.OnPolyListCreateEventHandler += delegate { OpenFile(control.getOutputFile()); };
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// Asks for a text and its height and inserts it in CNCFont's CNC font as paths of tool 1.
        /// </summary>
        private void InsertText()
        {
            // An empty answer, or Cancel on the default "", ends without asking for a height.
            string text = AskText("Text", "");
            if (text.Length == 0)
            {
                return;
            }
            float height = Ask("Height (mm)", 10f);
            // The font is loaded again on every call, from the program folder.
            CNCFont.CNCFont font = CNCFont.CNCFont.LoadFromFile(AppDomain.CurrentDomain.BaseDirectory, "DejaVuSans", false);
            if (font == null)
            {
                MessageBox.Show(this, "No font file CNCFonts\\DejaVuSans.cncfont", Text);
                return;
            }
            // The height is converted from mm into file units the same way as the drag-knife
            // offset.
            float fileHeight = (float)myEditor.Calculation.GetNumberFromMMToFile(myEditorSettings.Unit, myEditorSettings.Factor.GetSelectedFactor().Y, height);
            PolygonList list = new PolygonList();
            foreach (CNCFont.HPGLVector vector in font.GetPath(text, fileHeight, 0, 0))
            {
                // Each font vector becomes a point at Z 0 on tool 1. A pen-up vector is marked up
                // so the pen lifts between strokes, and each point is stored as its byte form.
                Polygon polygon = new Polygon(vector.X, vector.Y, 0f, 1);
                if (vector.PenUp)
                {
                    polygon.SetUp();
                }
                list.List.Add(polygon.ToByteArray());
            }
            list.UpdateActiveToolNumbers();
            list.UpdateMinMax();
            myEditor.Edit.Insert.Set(list, 0, 0, DataType.Vectors);
        }

        private void CustomiseBar()
        {
            using (Form dialog = new Form())
            {
                AdjustToolStrip.AdjustToolStrip adjust = new AdjustToolStrip.AdjustToolStrip();
                adjust.AdjustToolStripSettings = myAdjustToolStripSettings;
                adjust.InitAdjustToolStrip(myBar);
                adjust.Dock = DockStyle.Fill;
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                // The Retry result stands for Show all, which resets the layout instead of saving
                // the dialog's changes.
                Button showAll = new Button { Text = "Show all", DialogResult = DialogResult.Retry, Dock = DockStyle.Bottom };
                dialog.Text = "Customise toolbar";
                dialog.Controls.Add(adjust);
                dialog.Controls.Add(showAll);
                dialog.Controls.Add(ok);
                dialog.AcceptButton = ok;
                DialogResult result = dialog.ShowDialog(this);
                if (result == DialogResult.OK)
                {
                    adjust.SaveAdjustToolStrip();
                    myAdjustToolStripSettings.SetAdjustToolStrip(myBar);
                }
                else if (result == DialogResult.Retry)
                {
                    myAdjustToolStripSettings.Reset(myBar);
                }
                // Written whatever the result, so a reset is kept as well as a saved layout.
                SaveSettings("AdjustToolStripSettings.xml", myAdjustToolStripSettings);
            }
        }

        private void ReportProblem()
        {
            try
            {
                // A null result means no report was written, so no message is shown.
                string zip = ProblemReport.Show(this, Program.SettingsFolder, myOpenFile);
                if (zip != null)
                {
                    MessageBox.Show(this, "Problem report written to " + zip, Text);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text);
            }
        }

        /// <summary>
        /// A reader reads one file, so each opening gets new ones.
        /// </summary>
        private void CreateReaders()
        {
            // Both collections are cleared together, so readers from an earlier call drop out of
            // the dictionary as well as the list.
            myReaders.Clear();
            myReaderUnits.Clear();
            // This order is the order of the Open dialog's filter entries, and Find takes the
            // first reader that accepts a file. Both Grf5Reader instances are added without a unit
            // entry.
            myReaders.Add(new Grf5Reader());
            myReaders.Add(new Grf5Reader(true));
            GrfFileReader grfReader = new GrfFileReader();
            // The lambda captures this instance and reads its Unit after reading, since that value
            // comes from the file.
            AddReader(grfReader, () => grfReader.Unit);
            AddReader(new HpglReader(myHpglProperties, myTempFile), () => myHpglProperties.Unit);
            AddReader(new SiebMaierReader(mySiebMaierProperties, myTempFile), () => mySiebMaierProperties.Unit);
            // SVG and DIN 66025 jobs are taken as already in mm, unit 1.
            AddReader(new SVGReader(mySVGProperties, myTempFile), () => 1);
            AddReader(new DxfReader(myDXFProperties, "0", myTempFile), () => myDXFProperties.Unit);
            AddReader(new Din66025Reader(myDinProperties, myTempFile), () => 1);
        }

        private void AddReader(I_FileReader aReader, Func<double> aUnit)
        {
            myReaders.Add(aReader);
            myReaderUnits.Add(aReader, aUnit);
        }

        /// <summary>
        /// Reads a settings file of the settings folder; a missing one gives the defaults.
        /// </summary>
        public static T LoadSettings<T>(string aName) where T : new()
        {
            string file = Path.Combine(Program.SettingsFolder, aName);
            // A missing file gives new T(), and that default is written out on the next save.
            if (!File.Exists(file))
            {
                return new T();
            }
            using (Stream stream = File.OpenRead(file))
            {
                // Exceptions from opening or deserializing are not caught here, so a file that
                // fails to load stops construction.
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
        }

        public static void SaveSettings(string aName, object aSettings)
        {
            // File.Create overwrites any existing file.
            using (Stream stream = File.Create(Path.Combine(Program.SettingsFolder, aName)))
            {
                new XmlSerializer(aSettings.GetType()).Serialize(stream, aSettings);
            }
        }

        private void Open()
        {
            OpenFileDialog dialog = new OpenFileDialog();
            List<string> filter = new List<string>();
            foreach (I_FileReader reader in myReaders)
            {
                // Each entry is "Name (pattern)|pattern", and the entries are joined into one
                // filter string.
                filter.Add(reader.Name + " (" + reader.FileType + ")|" + reader.FileType);
            }
            dialog.Filter = string.Join("|", filter.ToArray());
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                // FilterIndex is 1-based, so subtracting 1 gives the position in myReaders.
                // Choosing the third entry, for example, gives 2, the GrfFileReader. The positions
                // stay valid because CreateReaders always adds the same sequence.
                OpenFile(dialog.FileName, dialog.FilterIndex - 1);
                myEditor.Focus();
            }
        }

        /// <summary>
        /// Reads the file with the chosen reader (the index in the Open dialog's filter) where it
        /// takes the file, else with the first reader that does, and puts its paths into the editor.
        /// </summary>
        public void OpenFile(string aFile, int aChosenReader = -1)
        {
            double unit;
            PolygonList[] lists = ReadFile(aFile, out unit, aChosenReader);
            if (lists == null)
            {
                return;
            }
            // The editor unit is set only after a successful read, so a failed open leaves the job
            // and the unit as they were.
            myEditorSettings.Unit = unit;
            myOpenFile = aFile;
            // The editor is cleared before the paths and drills are set, so nothing from the
            // previous job remains. ZoomAll then fits the new job to the view.
            myEditor.Clear();
            myEditor.SetVectors(lists[0]);
            myEditor.SetDrills(lists[1]);
            myEditor.View.Draw(Drawing.ZoomAll);
        }

        /// <summary>
        /// Reads the file with the chosen reader where it takes the file, else with the first reader
        /// that does: its paths, its drills and its unit in mm; null where no reader takes it or
        /// reading fails.
        /// </summary>
        private PolygonList[] ReadFile(string aFile, out double aUnit, int aChosenReader = -1)
        {
            // Set before any early return, so callers always get a value, 1 when nothing was read.
            aUnit = 1;
            CreateReaders();
            // Clears output left by an earlier read. File.Delete does not fail when the file is
            // absent.
            File.Delete(myTempFile);
            I_FileReader reader;
            try
            {
                // The chosen reader is used only if it also accepts the file. Otherwise, and
                // always for -1, the first reader whose IsThis is true is taken.
                reader = aChosenReader >= 0 && myReaders[aChosenReader].IsThis(aFile) ? myReaders[aChosenReader] : myReaders.Find(r => r.IsThis(aFile));
                if (reader == null)
                {
                    MessageBox.Show(this, "No reader takes " + aFile, Text);
                    return null;
                }
                // The reader's properties are shown before Create, so options set in that window
                // apply to this read.
                reader.ShowProperties(this, myHelpSettings);
                reader.Create(aFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text);
                return null;
            }
            if (reader is I_GrfData)
            {
                // Grf data carries its own unit and factor, which overwrite the editor's factor
                // here. Its lists are returned without the Init and tool checks below.
                Grf5Data data = ((I_GrfData)reader).Grf5Data;
                aUnit = data.Unit;
                myEditorSettings.Factor = new Factor(data.Factor);
                myEditorSettings.Factor.Type = data.FactorType;
                return new[] { data.Vectors, data.Drills };
            }
            if (reader is DxfReader)
            {
                ((DxfReader)reader).startLayerDlg();
            }
            // A reader that returns null gives an empty list, so the steps below always have a
            // list to work on.
            PolygonList vectors = ((I_CncData)reader).GetVectors() ?? new PolygonList();
            PolygonList drills = ((I_CncData)reader).GetDrills() ?? new PolygonList();
            vectors.Init(0);
            drills.Init(0);
            if (reader is DxfReader)
            {
                // DXF paths get the tool numbers from the DXF settings' ToolSet; SVG paths get the
                // SVG settings' tool table.
                vectors.ChangeToolNumber(myDXFProperties.ToolSet);
            }
            if (reader is SVGReader)
            {
                vectors.Tools = mySVGProperties.Tools;
            }
            // Tool numbers that failed in paths or drills are collected, each listed once. A tool
            // 7 failing in both lists, for example, gives "7".
            string failed = string.Join(", ", vectors.FailedTools.Cast<Txx>().Concat(drills.FailedTools.Cast<Txx>()).Select(t => t.T.ToString()).Distinct().ToArray());
            if (failed.Length > 0)
            {
                MessageBox.Show(this, "Unsupported tool numbers, read as tool 0: " + failed, Text);
            }
            // The unit function is called only now, after Create, so it can return the unit the
            // read produced.
            aUnit = myReaderUnits[reader]();
            return new[] { vectors, drills };
        }

        private void ExportHpgl()
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "HPGL (*.plt)|*.plt";
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                ExportHpgl(dialog.FileName);
            }
        }

        /// <summary>
        /// Writes the job as HPGL; a job whose unit is HPGL's (at a .grf5's float precision) is
        /// already in plotter units.
        /// </summary>
        public void ExportHpgl(string aFile)
        {
            // The writer takes the radius-corrected mill paths and the material's zero position.
            HpglWirter writer = new HpglWirter(myEditor.Edit.Radius.GetMillPolygonList(), myEditor.Edit.Positions.GetZeroMaterial(), myHpglProperties, aFile, (float)myEditorSettings.Unit == (float)myHpglProperties.Unit);
            writer.Save();
            if (!writer.Saved)
            {
                MessageBox.Show(this, writer.Message, Text);
            }
        }

        private void Save()
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "GRF5 (*.grf5)|*.grf5";
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                SaveFile(dialog.FileName);
            }
        }

        /// <summary>
        /// Writes the editor's job as .grf5, with its tools and drills.
        /// </summary>
        public void SaveFile(string aFile)
        {
            Grf5Data data = new Grf5Data();
            // Collects the editor's paths, drills, radius correction, unit and selected factor
            // into one Grf5Data for the writer.
            data.Vectors = myEditor.GetVectors();
            data.Drills = myEditor.GetDrills();
            data.RadiusCorrection = myEditor.GetRadius();
            data.Unit = myEditorSettings.Unit;
            data.Factor = myEditorSettings.Factor.GetSelectedFactor();
            data.FactorType = myEditorSettings.Factor.Type;
            Grf5Writer writer = new Grf5Writer(aFile, data);
            writer.Save();
            // The written path becomes the current file passed to problem reports.
            myOpenFile = aFile;
            if (!writer.Saved)
            {
                MessageBox.Show(this, writer.Message, Text);
            }
        }
    }
}
