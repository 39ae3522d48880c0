/*
 * Holds a single View flag for symbols, which is on by default and stored with the editor
 * settings.
 */
using System;
using De.Selmerex.Utility;

namespace De.Selmerex.Editor.Settings {
	[Serializable()]
	public class SymbolSettings {
		private bool myView = true;		

		public SymbolSettings() {}

		public bool View {
			get { return myView; }
			set { myView = value; }
		}
	}
}
