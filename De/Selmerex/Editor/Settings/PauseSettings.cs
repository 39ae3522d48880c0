/*
 * Keeps pause options; Position is marked XmlIgnore, so an XML round trip saves only ExaktPause
 * and leaves Position unset after loading.
 */
using System.Xml.Serialization;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Editor.Settings {
	public class PauseSettings {
		private PointD4D myPosition;
		
		[XmlIgnore]
		public PointD4D Position {
			get { return myPosition; }
			set { myPosition = value; }
		}

		private bool myExaktPause = false;

		public bool ExaktPause {
			get { return myExaktPause; }
			set { myExaktPause = value; }
		}
	}
}
