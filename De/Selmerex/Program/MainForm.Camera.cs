using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using De.Selmerex.Editor.View;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.Utility.CNC;
using norraRia.easyMarker;
using norraRia.easyMarker.Interop;
using norraRia.easyMarker.Interop.Result;
using norraRia.easyMarker.Interop.Settings;
using norraRia.OBVAVIA.Interop;
using norraRia.OBVAVIA.Interop.Result;
using norraRia.OBVAVIA.Interop.Settings;

namespace De.Selmerex.Program
{
    /// <summary>
    /// The camera marker plug-ins: easyMarker finds the markers around the job with the
    /// camera and places the job onto them; OBVAVIA turns the job by the angle between two
    /// marker positions taken from the machine. Both come from a MEF container over the program's
    /// assembly, which the plug-ins reach as ServiceLocator.Instance. Their licence checks (trial,
    /// key file in the settings folder) are their own.
    /// </summary>
    public partial class MainForm
    {
        private const string C_EasyMarkerSettingsFile = "easyMarkerSettings.xml";
        private CompositionContainer myContainer;
        private CameraMachine myCameraMachine;
        private SMCStatus myCameraMachineStatus;
        private IeMModule myEasyMarker;
        private IAGEMModule myRotation;
        private Form myCameraForm;
        private Form myRotationForm;
        private readonly OBVAVIAVector?[] myRotationMarkers = new OBVAVIAVector?[2];
        /// <summary>
        /// The points of the job the markers are recognised for, and its unit.
        /// </summary>
        private List<byte[]> myMarkerJob;
        private double myMarkerUnit;

        private void InitCamera()
        {
            myContainer = new CompositionContainer(new AssemblyCatalog(typeof(MainForm).Assembly));
            ServiceLocator.Instance = new ServiceLocator(myContainer);
            myCameraMachine = new CameraMachine(myConnector);
            myCameraMachine.OnSMCStatusEventHandler += delegate(object aSource, SMCStatusEventArgs e)
            {
                myCameraMachineStatus = e.Status;
                if (IsHandleCreated) BeginInvoke(new Action(() => ShowStatus(e.Status)));
            };

            myEasyMarker = Compose<IeMModule>();
            if (myEasyMarker != null)
            {
                List<XmlElement> settings = LoadEasyMarkerSettings();
                myEasyMarker.SaveSettingsRequest += delegate(SaveSettingsArgs e) { SaveEasyMarkerSettings(e.Settings); };
                myEasyMarker.OnRecognized += MarkersRecognized;
                myEasyMarker.InitModule(new eMModuleSettings(myCameraMachine, Program.SettingsFolder, "en", settings));
            }
            myRotation = Compose<IAGEMModule>();
            if (myRotation != null)
            {
                myRotation.InitModule(new OBVAVIAModuleSettings(Program.SettingsFolder, "en"));
            }

            AddCommand("Camera calibration", ShowCameraCalibration);
            AddCommand("Recognise markers", delegate { RecogniseMarkers(false); });
            AddCommand("Recognise markers (test)", delegate { RecogniseMarkers(true); });
            AddCommand("Marker rotation", ShowMarkerRotation);
        }

        private void CloseCamera()
        {
            CloseCameraForm();
            if (myRotationForm != null)
            {
                myRotationForm.Close();
            }
            myContainer.Dispose();
        }

        /// <summary>
        /// The plug-in the container exports for T; null, with the reason shown, where it cannot
        /// be created.
        /// </summary>
        private T Compose<T>() where T : class
        {
            try
            {
                return myContainer.GetExportedValue<T>();
            }
            catch (CompositionException ex)
            {
                MessageBox.Show(this, typeof(T).Name + ": " + ex.Message, Text);
                return null;
            }
        }

        /// <summary>
        /// The machine ID the plug-ins' licences are bound to: the board's serial number, or the
        /// program's name while no board is read.
        /// </summary>
        private string MachineID
        {
            get
            {
                string sn = myConnector.SN;
                return sn == "?" ? "Selmerex" : sn;
            }
        }

        /// <summary>
        /// easyMarker's settings elements, kept as children of one file in the settings folder.
        /// </summary>
        private static List<XmlElement> LoadEasyMarkerSettings()
        {
            List<XmlElement> settings = new List<XmlElement>();
            string file = Path.Combine(Program.SettingsFolder, C_EasyMarkerSettingsFile);
            if (File.Exists(file))
            {
                XmlDocument document = new XmlDocument();
                document.Load(file);
                foreach (XmlNode node in document.DocumentElement.ChildNodes)
                {
                    if (node is XmlElement)
                    {
                        settings.Add((XmlElement)node);
                    }
                }
            }
            return settings;
        }

        private static void SaveEasyMarkerSettings(List<XmlElement> aSettings)
        {
            XmlDocument document = new XmlDocument();
            XmlElement root = document.CreateElement("easyMarker");
            document.AppendChild(root);
            foreach (XmlElement element in aSettings)
            {
                root.AppendChild(document.ImportNode(element, true));
            }
            document.Save(Path.Combine(Program.SettingsFolder, C_EasyMarkerSettingsFile));
        }

        /// <summary>
        /// The camera, the marker type and the calibration, in easyMarker's screen.
        /// </summary>
        private void ShowCameraCalibration()
        {
            if (myEasyMarker == null)
            {
                return;
            }
            CloseCameraForm();
            myEasyMarker.SetMachineID(MachineID);
            ShowCameraForm("Camera calibration", myEasyMarker.ShowCalibrationControl(), new Size(1020, 590));
        }

        /// <summary>
        /// Recognises the markers around the job with the camera, the machine going from marker to
        /// marker, and places the job onto them. In the test mode the markers are taken where the
        /// job says, moved by an offset asked for.
        /// </summary>
        private void RecogniseMarkers(bool aTest)
        {
            if (myEasyMarker == null)
            {
                return;
            }
            List<byte[]> job = GetJobPoints();
            eMVectorObject jobObject = new eMVectorObject { ObjectSpace = eMObjectSpaceType.Milimeters };
            for (int i = 0; i < job.Count; i++)
            {
                if (IsPoint(job[i]))
                {
                    jobObject.Points.Add(new eMVectorIdx(new eMVector(Polygon.GetX(job[i]) * myEditorSettings.Unit, Polygon.GetY(job[i]) * myEditorSettings.Unit), i));
                }
            }
            if (jobObject.Points.Count == 0)
            {
                MessageBox.Show(this, "The job has no points.", Text);
                return;
            }
            eMRecognitionSettings settings = new eMRecognitionSettings(false);
            settings.Objects.Add(jobObject);
            if (aTest)
            {
                settings.IsTestMode = true;
                settings.TestModeOffset = new eMVector(Ask("Test offset X (mm)", 1f), Ask("Test offset Y (mm)", 1f));
            }
            myMarkerJob = job;
            myMarkerUnit = myEditorSettings.Unit;

            CloseCameraForm();
            myEasyMarker.SetMachineID(MachineID);
            ShowCameraForm("Recognise markers", myEasyMarker.ShowRecognitionControl(settings), new Size(660, 500));
            if (!myEasyMarker.ExecuteRecognition(settings))
            {
                MessageBox.Show(this, myEasyMarker.IsModuleActivated ? "No camera: choose one in the camera calibration." : "easyMarker is not activated.", Text);
            }
        }

        /// <summary>
        /// The job placed onto the recognised markers goes into the editor; where the machine
        /// refused a move, the recognition stopped and the user is told why.
        /// </summary>
        private void MarkersRecognized(eMRecognitionResult aResult)
        {
            if (aResult.ResultType == eMRecognitionResultType.Error)
            {
                MessageBox.Show(this, "Recognise markers stopped: the machine refused the move (" + myCameraMachineStatus + ").", Text);
                return;
            }
            StartJobChange();
            foreach (eMRecognizedObject recognized in aResult.RecognizedObjects)
            {
                foreach (eMVectorIdx point in recognized.OutputObject)
                {
                    Polygon.SetX(myMarkerJob[point.Index], (float)(point.Point.X / myMarkerUnit));
                    Polygon.SetY(myMarkerJob[point.Index], (float)(point.Point.Y / myMarkerUnit));
                }
            }
            EndJobChange();
            if (myCameraForm != null)
            {
                myCameraForm.Text = "Recognise markers: the job is placed on the markers";
            }
        }

        /// <summary>
        /// A plug-in screen in its own window beside the main window, so the machine can be moved
        /// meanwhile; closing it tells easyMarker that its screen is hidden.
        /// </summary>
        private void ShowCameraForm(string aCaption, UserControl aControl, Size aSize)
        {
            Form form = new Form();
            form.Text = aCaption;
            form.ClientSize = aSize;
            aControl.Dock = DockStyle.Fill;
            form.Controls.Add(aControl);
            form.FormClosed += delegate
            {
                myCameraForm = null;
                myEasyMarker.CurrentModuleControlHidden();
            };
            myCameraForm = form;
            form.Show(this);
        }

        /// <summary>
        /// easyMarker shows one screen at a time.
        /// </summary>
        private void CloseCameraForm()
        {
            if (myCameraForm != null)
            {
                myCameraForm.Close();
            }
        }

        /// <summary>
        /// OBVAVIA's settings and the two marker positions, each taken from the machine's position
        /// where the user has moved it; then the job is turned by the angle between them.
        /// </summary>
        private void ShowMarkerRotation()
        {
            if (myRotation == null)
            {
                return;
            }
            if (myRotationForm != null)
            {
                myRotationForm.Activate();
                return;
            }
            myRotation.SetMachineID(MachineID);
            Form form = new Form();
            form.Text = "Marker rotation";
            form.ClientSize = new Size(330, 330);
            Label info = new Label { Dock = DockStyle.Fill, Padding = new Padding(6) };
            UserControl settings = myRotation.ShowSettingsControl();
            settings.Dock = DockStyle.Top;
            Button rotate = new Button { Text = "Turn the job", Dock = DockStyle.Bottom };
            Button marker2 = new Button { Text = "Marker 2 at the machine position", Dock = DockStyle.Bottom };
            Button marker1 = new Button { Text = "Marker 1 at the machine position", Dock = DockStyle.Bottom };
            form.Controls.AddRange(new Control[] { info, settings, rotate, marker2, marker1 });
            marker1.Click += delegate { info.Text = TakeRotationMarker(0); };
            marker2.Click += delegate { info.Text = TakeRotationMarker(1); };
            rotate.Click += delegate { info.Text = RotateJob(); };
            form.FormClosed += delegate
            {
                myRotationForm = null;
                myRotation.CurrentModuleControlHidden();
            };
            myRotationForm = form;
            form.Show(this);
        }

        private string TakeRotationMarker(int aIndex)
        {
            eMVector position = myCameraMachine.Position;
            myRotationMarkers[aIndex] = new OBVAVIAVector(position.X, position.Y);
            myRotation.SetMarkerPosition(aIndex, myRotationMarkers[aIndex].Value);
            string text = "";
            for (int i = 0; i < myRotationMarkers.Length; i++)
            {
                if (myRotationMarkers[i].HasValue)
                {
                    text += string.Format("Marker {0}: X {1:0.###}, Y {2:0.###}\n", i + 1, myRotationMarkers[i].Value.X, myRotationMarkers[i].Value.Y);
                }
            }
            return text;
        }

        /// <returns>What was done, for the window.</returns>
        private string RotateJob()
        {
            if (!myRotation.IsModuleActivated)
            {
                return "OBVAVIA is not activated.";
            }
            if (!myRotationMarkers[0].HasValue || !myRotationMarkers[1].HasValue)
            {
                return "Take both marker positions first.";
            }
            List<byte[]> job = GetJobPoints();
            double unit = myEditorSettings.Unit;
            OBVAVIAVectorIdxList points = new OBVAVIAVectorIdxList();
            for (int i = 0; i < job.Count; i++)
            {
                if (IsPoint(job[i]))
                {
                    points.Add(new OBVAVIAVectorIdx(new OBVAVIAVector(Polygon.GetX(job[i]) * unit, Polygon.GetY(job[i]) * unit), i));
                }
            }
            OBVAVIATransformationResult result = myRotation.Transform(new OBVAVIATransformationSettings(new List<OBVAVIAVectorIdxList> { points }));
            StartJobChange();
            foreach (OBVAVIATransformedObject transformed in result.TransformedObjects)
            {
                foreach (OBVAVIAVectorIdx point in transformed.OutputObject)
                {
                    Polygon.SetX(job[point.Index], (float)(point.Point.X / unit));
                    Polygon.SetY(job[point.Index], (float)(point.Point.Y / unit));
                }
            }
            EndJobChange();
            return string.Format("The job is turned by {0:0.###}°.", result.Angle);
        }

        /// <summary>
        /// The job's points as the plug-ins take them: the paths' points, then the drills'. The
        /// plug-ins hand each point back with its index in this list.
        /// </summary>
        private List<byte[]> GetJobPoints()
        {
            List<byte[]> points = new List<byte[]>(myEditor.GetVectors().List);
            points.AddRange(myEditor.GetDrills().List);
            return points;
        }

        private static bool IsPoint(byte[] aPoint)
        {
            return Polygon.GetX(aPoint) != Polygon.C_NotUsedValue && Polygon.GetY(aPoint) != Polygon.C_NotUsedValue;
        }

        private void StartJobChange()
        {
            myEditor.Edit.Undo.Save();
            myEditor.RadiusListClear();
        }

        private void EndJobChange()
        {
            myEditor.GetVectors().UpdateMinMax();
            myEditor.GetDrills().UpdateMinMax();
            myEditor.RadiusListDeletedEvent();
            myEditor.View.Draw(Drawing.Redraw);
        }
    }
}
