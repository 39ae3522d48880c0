using System.IO;

namespace De.Selmerex.Tests
{
    /// <summary>
    /// A fresh temporary folder for a test's files.
    /// </summary>
    static class TestFiles
    {
        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}
