/*
 * Writes text lines to log files, either through an instance that keeps one writer open or through
 * static helpers that open and close a file for each line. An instance holds a target path, a
 * level, a date flag and a console flag. Write builds a prefixed line from these and echoes it to
 * the console when asked. It opens the file for appending on its first call and flushes after
 * every line, and Close releases that writer. Two static helpers build a monthly file name under a
 * given directory, and the third writes to a full path.
 */
using System;

namespace De.Selmerex.SMC5D.Basics
{
    /// <summary>
    /// Kann in eine Log-Datei schriebe ohne zusätzliche Infomartion wie zum Beispiel Zeit und Datum.
    /// Auch kann in eine normale Datei geschrieben werden - ohne pfad. 
    /// Hat auch eine Instanz, mit Level,Hinzufügen von Datum und keinem logging (brauchen das Datum in extra Zeile).
    /// </summary>
    public class Log
    {
        /// <summary>
        /// NoneLevelAndTime makes Write emit the bare text even while the date flag is set; every
        /// other value adds a date and level prefix.
        /// </summary>
        public enum LogLevel { NoneLevelAndTime = 0, Low = 1, Standard = 2, High = 3, VeryHigh = 4 };

        /// <summary>
        /// When false, Write skips the prefix for every level; changed through SetDate.
        /// </summary>
        bool myDate = true;
        bool myOutToConsole = false;

        /// <summary>
        /// There is no setter for the level, so an instance built here keeps NoneLevelAndTime and
        /// its lines never carry a prefix; the path stays the default in the working directory.
        /// </summary>
        public Log(bool aOutToConsole)
        {
            myOutToConsole = aOutToConsole;
        }

        LogLevel myLevel = LogLevel.NoneLevelAndTime;

        /// <summary>
        /// Evaluated when the object is built, because C# runs field initializers before any
        /// constructor body; constructors without a file argument keep this path, taken from the
        /// working directory at that moment.
        /// </summary>
        string myFile = System.IO.Directory.GetCurrentDirectory() + "\\Log.txt";

        public Log(string aFile, LogLevel aLevel, bool aOutToConsole)
        {
            myFile = aFile;
            myLevel = aLevel;
            myOutToConsole = aOutToConsole;
        }

        public Log(string aFile, bool aOutToConsole)
        {
            myFile = aFile;
            myOutToConsole = aOutToConsole;
        }

        public Log(LogLevel aLevel, bool aOutToConsole)
        {
            myLevel = aLevel;
            myOutToConsole = aOutToConsole;
        }

        /// <summary>
        /// Only takes effect before the first Write, because Write opens its writer once and keeps
        /// using it.
        /// </summary>
        public void SetFile(string aFile)
        {
            myFile = aFile;
        }

        /// <summary>
        /// Opened lazily by Write and reused for every later line; it stays null until the first
        /// Write, which is what Close checks.
        /// </summary>
        System.IO.StreamWriter myStreamWriter;

        /// <summary>
        /// Builds the line, optionally echoes it, then appends it to the file and flushes, so each
        /// line reaches the file at once although the writer stays open. Example: with level High
        /// and the date flag set, the line starts with &lt;Date: followed by the current time in
        /// the current culture's format and the level text, then the message.
        /// </summary>
        public void Write(string aString)
        {
            string wString;
            if (myDate)
            {
                switch (myLevel)
                {
                    case LogLevel.NoneLevelAndTime:
                        wString = aString;
                        break;
                    case LogLevel.Low:
                        wString = "<Date: " + System.DateTime.Now + " Level: Low" + myLevel + "> " + aString;
                        break;
                    case LogLevel.Standard:
                        wString = "<Date: " + System.DateTime.Now + " Level: Standard" + myLevel + "> " + aString;
                        break;
                    case LogLevel.High:
                        wString = "<Date: " + System.DateTime.Now + " Level: High" + myLevel + "> " + aString;
                        break;
                    // Covers VeryHigh and any value outside the declared levels.
                    default:
                        wString = "<Date: " + System.DateTime.Now + " Level: Very High" + myLevel + "> " + aString;
                        break;
                }
            }
            else
            {
                wString = aString;
            }

            if (myOutToConsole) Console.WriteLine(wString);

            // FileMode.Append creates a missing file and starts at its end; a missing directory
            // makes this first Write throw.
            if (myStreamWriter == null)
            {
                System.IO.FileStream wFileStream = new System.IO.FileStream(myFile, System.IO.FileMode.Append, System.IO.FileAccess.Write);
                myStreamWriter = new System.IO.StreamWriter(wFileStream);
            }

            myStreamWriter.WriteLine(wString);
            // Flushing each line keeps the file current even if the process ends without Close.
            myStreamWriter.Flush();
        }

        public void SetDate(bool aDate)
        {
            myDate = aDate;
        }
        /// <summary>
        /// Entfernt das Log-File.
        /// </summary>
        public void RemoveLogFile()
        {
            // File.Delete does nothing when the file does not exist.
            System.IO.File.Delete(myFile);
        }

        /// <summary>
        /// Schreibt ohne eine Datum/Zeit-Info.
        /// Speichert im angegebenen Verzeichnis mit dem Name Log_Jahr_Monat.txt
        /// </summary>
        /// <param name="aString">String</param>
        public static void WriteLineWithoutDateTime(string aPath, string aString)
        {
            string wString = aString;

            // aPath is joined without a separator, so it must end in one; the month is not zero
            // padded, e.g. month 3 gives Log_<year>_3.txt.
            string wDir = aPath + "Log_" + System.DateTime.Now.Year + "_" + System.DateTime.Now.Month + ".txt";

            // Creates the directory, including any missing parents, before the file is opened.
            if (System.IO.Directory.Exists(aPath) == false)
            {
                System.IO.Directory.CreateDirectory(aPath);
            }

            System.IO.FileStream wFileStream;

            if (System.IO.File.Exists(wDir))
            {
                wFileStream = new System.IO.FileStream(wDir, System.IO.FileMode.Append, System.IO.FileAccess.Write);
            }
            else
            {
                wFileStream = new System.IO.FileStream(wDir, System.IO.FileMode.Create, System.IO.FileAccess.Write);
            }
            System.IO.StreamWriter wStreamWriter = new System.IO.StreamWriter(wFileStream);
            wStreamWriter.WriteLine(wString);
            // Closing the writer also closes the underlying stream, so the file is released after
            // every call.
            wStreamWriter.Close();
        }

        /// <summary>
        /// Schreibt mit einer Datum/Zeit-Info.
        /// Speichert im angegebenen Verzeichnis mit dem Name Log_Jahr_Monat.txt
        /// </summary>
        /// <param name="aString">String</param>
        public static void WriteLine(string aPath, string aString)
        {
            // A null path writes nothing and raises no error.
            if (aPath == null) { return; };

            // DateTime.Now is formatted with the current culture, so the prefix can look different
            // on other machines.
            string wString = "<" + System.DateTime.Now + ">: " + aString;

            string wDir = aPath + "Log_" + System.DateTime.Now.Year + "_" + System.DateTime.Now.Month + ".txt";

            if (System.IO.Directory.Exists(aPath) == false)
            {
                System.IO.Directory.CreateDirectory(aPath);
            }

            System.IO.FileStream wFileStream;

            if (System.IO.File.Exists(wDir))
            {
                wFileStream = new System.IO.FileStream(wDir, System.IO.FileMode.Append, System.IO.FileAccess.Write);
            }
            else
            {
                wFileStream = new System.IO.FileStream(wDir, System.IO.FileMode.Create, System.IO.FileAccess.Write);
            }

            System.IO.StreamWriter wStreamWriter = new System.IO.StreamWriter(wFileStream);

            wStreamWriter.WriteLine(wString);
            wStreamWriter.Close();
        }

        /// <summary>
        /// Schreibt mit einer Datum/Zeit-Info in eine spezifizierte Datei. Pfad mit dei Datei angeben. 
        /// </summary>
        /// <param name="aString">String</param>
        /// <param name="aFullPath">full Path mit Datei z.B D:\Logs\LogFile.txt</param>
        public static void WriteLine(string aString, string aFullPath, bool aOutToConsole)
        {

            // Always labels the line as Standard, independent of any instance level.
            string wString = "<" + System.DateTime.Now + " Level: Standard> " + aString;

            if (aOutToConsole) Console.WriteLine(wString);

            // No directory is created here, so aFullPath must point into an existing folder; the
            // file itself is created on first use.
            System.IO.FileStream wFileStream = new System.IO.FileStream(aFullPath, System.IO.FileMode.Append, System.IO.FileAccess.Write);

            System.IO.StreamWriter wStreamWriter = new System.IO.StreamWriter(wFileStream);

            wStreamWriter.WriteLine(wString);
            wStreamWriter.Close();

        }

        /// <summary>
        /// Releases the writer opened by Write; does nothing if Write was never called.
        /// </summary>
        public void Close()
        {
            if (myStreamWriter != null)
                myStreamWriter.Close();
        }

    }
}
