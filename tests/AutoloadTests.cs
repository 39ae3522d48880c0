/*
 * The tests check that AutoFileLoad, which watches a text file, picks up the job file named in it,
 * both on its own and when the main window polls it. The first test reads FileChanged every 100 ms
 * until it turns true, then checks File and that the flag has dropped again. The second test puts
 * the watcher into a MainForm and calls the window's private PollAutoLoad itself, so each poll
 * happens exactly when the test asks for it.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using De.Selmerex.Autoload;
using De.Selmerex.Grf5;
using De.Selmerex.Program;
using De.Selmerex.Utility.CNC;
using Xunit;

namespace De.Selmerex.Tests
{
    public class AutoloadTests
    {
        [Fact]
        public void AFileNamedInTheAutoTextFileIsPickedUpOnce()
        {
            // A random folder under the temp path keeps separate runs from sharing one auto text
            // file.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string autoTextFile = Path.Combine(folder, "autofile.txt");
            // The text file exists and is empty before Start, so the watcher starts on a file that
            // names nothing.
            File.WriteAllText(autoTextFile, "");
            AutoFileLoadSettings settings = new AutoFileLoadSettings { On = true, AutoTextFile = autoTextFile };
            AutoFileLoad autoFileLoad = new AutoFileLoad(settings);
            autoFileLoad.Start();

            // The name is written with a CRLF line end, yet File is expected to hold it without
            // the line break.
            File.WriteAllText(autoTextFile, "job.grf5\r\n");
            bool changed = false;
            // This allows at most 100 reads, 100 ms apart, which is about ten seconds before the
            // test fails.
            for (int i = 0; i < 100 && !changed; i++)
            {
                Thread.Sleep(100);
                changed = autoFileLoad.FileChanged;
            }

            Assert.True(changed);
            Assert.Equal("job.grf5", autoFileLoad.File);
            // A second read right after FileChanged was true must give false, so one trigger is
            // reported only once.
            Assert.False(autoFileLoad.FileChanged);
        }

        [Fact]
        public void TheMainWindowOpensEachFileTheAutoTextFileNames()
        {
            string folder = TestFiles.NewFolder();
            string autoTextFile = Path.Combine(folder, "autofile.txt");
            File.WriteAllText(autoTextFile, "");
            AutoFileLoad autoFileLoad = new AutoFileLoad(new AutoFileLoadSettings { On = true, AutoTextFile = autoTextFile });
            autoFileLoad.Start();
            using (MainForm form = new MainForm())
            {
                // as the window's own auto-load, started from its settings
                typeof(MainForm).GetField("myAutoFileLoad", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, autoFileLoad);
                // PollAutoLoad is private, so the test gets it through reflection and calls it
                // with Invoke.
                MethodInfo poll = typeof(MainForm).GetMethod("PollAutoLoad", BindingFlags.NonPublic | BindingFlags.Instance);
                // a trigger naming a missing file is reported as a failed read, and the next opens
                string missing = Path.Combine(folder, "missing.plt");
                File.WriteAllText(autoTextFile, missing + "\r\n");
                // WithDialogsClosed collects the texts of the dialogs shown during the poll, so
                // the missing file's error can be checked below.
                List<string> messages = ImportTests.WithDialogsClosed(delegate
                {
                    MachineTests.WaitFor(delegate
                    {
                        poll.Invoke(form, null);
                        return autoFileLoad.File == missing;
                    }, 10);
                    poll.Invoke(form, null);
                });
                Assert.Contains(messages, m => m.Contains("missing.plt"));
                foreach (string name in new[] { "first.grf5", "second.grf5" })
                {
                    string job = Path.Combine(folder, name);
                    // Each job is a 10 x 10 square with an empty drill list, saved as grf5 before
                    // the trigger names it.
                    Grf5Data data = new Grf5Data { Vectors = JobFileTests.Square(0, 0), Drills = new PolygonList(Dimension.Level2D) };
                    new Grf5Writer(job, data).Save();
                    // the triggers come apart, as a user's do: the events of the last one are over
                    Thread.Sleep(2000);
                    File.WriteAllText(autoTextFile, job + "\r\n");
                    Assert.True(MachineTests.WaitFor(delegate
                    {
                        poll.Invoke(form, null);
                        // The job counts as opened once the form's private myOpenFile field holds
                        // its full path; on failure the message names the job.
                        return MachineDialogTests.Field<string>(form, "myOpenFile") == job;
                    }, 10), name + " was not opened");
                }
            }
        }
    }
}
