using System.IO;
using System.Threading;
using De.Selmerex.Autoload;
using Xunit;

namespace De.Selmerex.Tests
{
    public class AutoloadTests
    {
        [Fact]
        public void AFileNamedInTheAutoTextFileIsPickedUpOnce()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string autoTextFile = Path.Combine(folder, "autofile.txt");
            File.WriteAllText(autoTextFile, "");
            AutoFileLoadSettings settings = new AutoFileLoadSettings { On = true, AutoTextFile = autoTextFile };
            AutoFileLoad autoFileLoad = new AutoFileLoad(settings);
            autoFileLoad.Start();

            File.WriteAllText(autoTextFile, "job.grf5\r\n");
            bool changed = false;
            for (int i = 0; i < 100 && !changed; i++)
            {
                Thread.Sleep(100);
                changed = autoFileLoad.FileChanged;
            }

            Assert.True(changed);
            Assert.Equal("job.grf5", autoFileLoad.File);
            Assert.False(autoFileLoad.FileChanged);
        }
    }
}
