/*
 * Tests the tool strip adjustment and the problem report zip. NewBar puts a DevExpress Bar with
 * three buttons on a new form and returns the ToolStrip found on that form, and Shown reads each
 * item's Available flag in order. The first test unchecks an item in the adjust control's list,
 * applies the saved settings, then round-trips them through XmlSerializer and applies them to a
 * freshly built bar. The second test writes two settings files and a job into temporary folders
 * and checks the zip's entry names and its description text.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using De.Selmerex.AdjustToolStrip;
using De.Selmerex.SendProblem;
using DevExpress.XtraBars;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace De.Selmerex.Tests
{
    public class SmallPartsTests
    {
        /// <summary>
        /// A Bar with Open, Save and Zoom on a form's tool strip.
        /// </summary>
        static Bar NewBar(out ToolStrip aToolStrip)
        {
            Form form = new Form();
            BarManager manager = new BarManager();
            Bar bar = new Bar(manager, "Commands");
            manager.Form = form;
            foreach (string caption in new[] { "Open", "Save", "Zoom" })
            {
                bar.LinksPersistInfo.Add(new LinkPersistInfo(new BarButtonItem(manager, caption)));
            }
            // Single fails unless the form holds exactly one ToolStrip.
            aToolStrip = form.Controls.OfType<ToolStrip>().Single();
            return bar;
        }

        static bool[] Shown(ToolStrip aToolStrip)
        {
            // Available is read instead of Visible because the form is never shown, and Visible
            // reports false for items that are not displayed.
            return aToolStrip.Items.Cast<ToolStripItem>().Select(i => i.Available).ToArray();
        }

        [Fact]
        public void AdjustToolStripHidesABarButtonAndItStaysHiddenAfterSaveAndLoad()
        {
            ToolStrip toolStrip;
            Bar bar = NewBar(out toolStrip);
            AdjustToolStrip.AdjustToolStrip adjust = new AdjustToolStrip.AdjustToolStrip();
            adjust.InitAdjustToolStrip(bar);
            // Item 1 is Save, so the expected result is Open shown, Save hidden and Zoom shown.
            adjust.Controls.OfType<ListView>().Single().Items[1].Checked = false;
            adjust.SaveAdjustToolStrip();
            adjust.AdjustToolStripSettings.SetAdjustToolStrip(bar);
            Assert.Equal(new[] { true, false, true }, Shown(toolStrip));

            string file = Path.Combine(TestFiles.NewFolder(), "AdjustToolStripSettings.xml");
            XmlSerializer serializer = new XmlSerializer(typeof(AdjustToolStripSettings));
            using (Stream stream = File.Create(file))
            {
                serializer.Serialize(stream, adjust.AdjustToolStripSettings);
            }
            AdjustToolStripSettings loaded;
            using (Stream stream = File.OpenRead(file))
            {
                loaded = (AdjustToolStripSettings)serializer.Deserialize(stream);
            }
            // A new bar makes sure the hidden state comes from the loaded settings, not from the
            // bar that was changed earlier.
            Bar newBar = NewBar(out toolStrip);
            loaded.SetAdjustToolStrip(newBar);
            Assert.Equal(new[] { true, false, true }, Shown(toolStrip));
        }

        [Fact]
        public void ProblemReportZipHoldsTheSettingsFilesTheDescriptionAndTheJob()
        {
            string settings = TestFiles.NewFolder();
            File.WriteAllText(Path.Combine(settings, "EditorSettings.xml"), "<EditorSettings />");
            File.WriteAllText(Path.Combine(settings, "HpglProperties.xml"), "<HpglProperties />");
            string job = Path.Combine(TestFiles.NewFolder(), "job.grf5");
            File.WriteAllText(job, "job");

            // Arguments are the output folder, the settings folder, the description and the job
            // file; the result is the path of the zip.
            string zip = ProblemReport.CreateZip(TestFiles.NewFolder(), settings, "The spindle does not start.", job);

            using (ZipFile zipFile = new ZipFile(zip))
            {
                // Names are sorted so the order of entries inside the zip does not matter.
                string[] names = zipFile.Cast<ZipEntry>().Select(e => e.Name).OrderBy(n => n).ToArray();
                Assert.Equal(new[] { "Description.txt", "EditorSettings.xml", "HpglProperties.xml", "job.grf5" }, names);
                using (StreamReader reader = new StreamReader(zipFile.GetInputStream(zipFile.GetEntry("Description.txt"))))
                {
                    Assert.Equal("The spindle does not start.", reader.ReadToEnd());
                }
            }
        }
    }
}
