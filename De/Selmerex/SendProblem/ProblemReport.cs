using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using De.Selmerex.Utility.File;

namespace De.Selmerex.SendProblem
{
    /// <summary>
    /// Der Problembericht: XtraFormProblem fragt nach der Beschreibung und ob die Fräsdatei mit soll,
    /// danach wird ein Zip mit den Einstellungsdateien, der Beschreibung und ggf. der Fräsdatei in
    /// einen vom Benutzer gewählten Ordner geschrieben. Es wird nichts verschickt.
    /// </summary>
    public static class ProblemReport
    {
        public const string C_DescriptionFile = "Description.txt";

        /// <summary>
        /// Zeigt den Dialog; gibt die geschriebene Zip-Datei zurück, null wenn abgebrochen.
        /// aMillFile ist die offene Fräsdatei, null wenn keine offen ist.
        /// </summary>
        public static string Show(IWin32Window aOwner, string aSettingsFolder, string aMillFile)
        {
            using (XtraFormProblem form = new XtraFormProblem())
            {
                if (form.ShowDialog(aOwner) != DialogResult.OK)
                {
                    return null;
                }
                using (FolderBrowserDialog dialog = new FolderBrowserDialog())
                {
                    if (dialog.ShowDialog(aOwner) != DialogResult.OK)
                    {
                        return null;
                    }
                    return CreateZip(dialog.SelectedPath, aSettingsFolder, form.MemoEdit.Text, form.SendMillFile ? aMillFile : null);
                }
            }
        }

        /// <summary>
        /// Schreibt das Zip in aFolder: alle Dateien des Einstellungsordners, die Beschreibung als
        /// Description.txt und die Fräsdatei, wenn eine angegeben ist.
        /// </summary>
        public static string CreateZip(string aFolder, string aSettingsFolder, string aDescription, string aMillFile)
        {
            List<string> files = new List<string>(Directory.GetFiles(aSettingsFolder));
            string tempFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(tempFolder);
            string descriptionFile = Path.Combine(tempFolder, C_DescriptionFile);
            System.IO.File.WriteAllText(descriptionFile, aDescription);
            files.Add(descriptionFile);
            if (!string.IsNullOrEmpty(aMillFile))
            {
                files.Add(aMillFile);
            }
            string zipFile = Path.Combine(aFolder, "Problem_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".zip");
            try
            {
                Zip.CreateZip(files, zipFile, 9);
            }
            finally
            {
                Directory.Delete(tempFolder, true);
            }
            return zipFile;
        }
    }
}
