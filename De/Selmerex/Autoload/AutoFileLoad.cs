using System;
using System.IO;
using System.Text;
using System.Threading;

namespace De.Selmerex.Autoload
{
	public class AutoFileLoad
	{
		AutoFileLoadSettings myAutoFileLoadSettings;
		FileSystemWatcher myFileSystemWatcher;
		bool myFileChanged;
		string myFile;
		
		// Anlegen eines Objektes als LockThis für den Event-Handler.         
    	private object LockThis = new object(); 
		
		// Constructor
      	public AutoFileLoad(AutoFileLoadSettings aAutoFileLoadSettings)
      	{
        	myAutoFileLoadSettings	= aAutoFileLoadSettings;

        	// Ausgelesen wird immer die AutoFile
        	myFile					= myAutoFileLoadSettings.AutoTextFile;
      	}
		

		public void Start()
		{
			// When On is false, Start does nothing and FileChanged stays false.
			if (myAutoFileLoadSettings.On)
			{	
				Initialisieren();
			}
		}
		
		
		private void Initialisieren()
		{
			// Wenn das Auto-File-Verzeichnis nicht existiert, wird die Überwachung nicht gestartet.
			// Daher die Abfrage auf das Verzeichnis
			if (!Directory.Exists(Path.GetDirectoryName(myAutoFileLoadSettings.AutoTextFile)))
			{
				return;	
			}
			
			if (myFileSystemWatcher == null)
			{
				myFileSystemWatcher = new FileSystemWatcher();
			}
			
			// Starting Directory
			myFileSystemWatcher.Path = Path.GetDirectoryName(myAutoFileLoadSettings.AutoTextFile);
			
			// DirectFile: Es werden Dateien mit der Endung der AutoTextFile überwacht, die geänderte Datei gilt direkt als geladen
			// Nicht DirectFile: Es werden *.txt-Dateien überwacht; aus der AutoTextFile wird
			// 					 die erste Zeile als zu ladende Datei ausgelesen
			if (myAutoFileLoadSettings.DirectFile)
			{
				// With "c:\temp\autofile.txt" this gives "*.txt", so every file of that type in
				// the folder triggers.
				myFileSystemWatcher.Filter = "*" + Path.GetExtension(myAutoFileLoadSettings.AutoTextFile);
			}
			else
			{
				myFileSystemWatcher.Filter = "*.txt";
			}

			myFileSystemWatcher.Changed += new FileSystemEventHandler(FileSystemWatcherChanged);
			
			myFileSystemWatcher.EnableRaisingEvents = true;	
		}
		
		
		private void FileSystemWatcherChanged(object sender, FileSystemEventArgs e)
		{	
		
		   lock(LockThis)
           { 
			if (myFileSystemWatcher == null)
			{
				return;
			}
			// The handler detaches itself so the burst of Changed events one save raises is not
			// handled again; it is only attached again if reading fails, so later changes are
			// ignored unless Start runs again.
			myFileSystemWatcher.Changed -= new FileSystemEventHandler(FileSystemWatcherChanged);
			
				// Waits for the writing program to finish before the file is read.
				Thread.Sleep(500);
			
			if (myAutoFileLoadSettings.DirectFile)
			{	
				// Datei direkt verwenden
				myFileChanged 					= true;
			}
			else
			{
				// Datei indirekt öffnen	
				// Datei auslesen
				StreamReader streamReaderRead 	= null;
				try 
				{
					// In indirect mode the configured AutoTextFile is read, whatever .txt file
					// raised the event; its first line becomes File, and a null line gives a null
					// File.
					streamReaderRead		= new StreamReader(myAutoFileLoadSettings.AutoTextFile, Encoding.Default);
			 		myFile 					= streamReaderRead.ReadLine();					
					myFileChanged 			= true;
				} 
				catch(Exception )
				{
					myFileSystemWatcher.Changed += new FileSystemEventHandler(FileSystemWatcherChanged);
				}
				
				finally
				{
					// Reader schließen
					if(streamReaderRead != null)
					{
						streamReaderRead.Close();
					}
				}
			}

          } // endof LockThis			
		}

		public bool FileChanged
		{
			get 
			{
				// Reading this property clears the flag, so each change is reported only once.
				if (myFileChanged)
				{
					myFileChanged 	= false;
					return true;
				}
				
				return false;
			}
		}
	
		public string File
		{
			get
			{
				return myFile;	
			}
			set
			{
				myFile = value;	
			}	
		}
		
	} // endof class
} // namespace
