using System;
using De.Selmerex.Utility.File.Txt;
using System.Windows.Forms;

namespace De.Selmerex.Din66025 {
	/// <summary>
	/// Klasse um die Daten einer NCP
	/// nach den Daten einer DIN zu untersuchen
	/// ggfs. zu übersetzen
	/// Datum 08.11.2012 11:47
	/// </summary>
	public class NCP {
	// Ist die Datei eine NCP
	private bool myNCP;
	// private übersetzung Teil 1
	private string[] C_NCP={"FASTABS","MOVEABS","VEL","SPINDLE CW","SPINDLE OFF","COOLANT ON","COOLANT OFF",
		"GETTOOL","CCWABS","CWABS","PLANE XY","PLANE XZ","PLANE YZ","RPM","TIME"};
	// private übersetzung Teil 2
	private string[] C_DIN={"G00","G01","F","M03","M05","M08","M09",
		"T","G03","G02","G17","G18","G19","S","G04 H"};

		public NCP() {
		}
		/// <summary>
		/// prüft ob die Datei NCP-Text ist und ändert dann den Status
		/// </summary>
		public void Check(string aFile) {
		// The local reader shadows the field of the same name, so the field is reached through
		// this.
		TxtFile myNCP=new TxtFile(aFile);
			this.myNCP=false;
			try {
			// Only the first 800 characters are examined and upper-cased, so a keyword appearing
			// later is not detected.
			string myText=new string(myNCP.Read(800)).ToUpper();
				if(IsThis(myText)){
					this.myNCP=true;
				}
			} catch(System.IO.IOException e) {
				throw e;
			}
		}
		/// <summary>
		/// Übersetzt einen String von NCP nach DIN
		/// </summary>
		public string Get(string aString) {
		int v_cnt,v_ret;
			if(myNCP) {
				// Replacement runs in table order on every match, so "SPINDLE CW" becomes "M03"
				// before any later entry is tried.
				for(v_cnt=0;v_cnt<C_NCP.Length;v_cnt++) {
					v_ret=aString.IndexOf(C_NCP[v_cnt]);
					if(v_ret!=-1) {
						// Replace changes every occurrence, including keywords inside comments or
						// longer words.
						aString=aString.Replace(C_NCP[v_cnt],C_DIN[v_cnt]);
					}
				}
			}
			return aString;
		}
	/// <summary>
	/// liefert true wenn es NCP ist
		/// </summary>
		public bool IsNCP {
			get{
				return myNCP;
			}
		}
		/// <summary>
		/// Detection is case-sensitive; Check upper-cases the text before calling this.
		/// </summary>
		public bool IsThis(string aString) {
			if(aString.IndexOf("FASTABS")!=-1) { return true;}
			if(aString.IndexOf("MOVEABS")!=-1) { return true;}
			return false;
		}
	}
}
