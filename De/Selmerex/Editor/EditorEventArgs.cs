/*
 * Carries an EditorStatus to event handlers; it is set once in the constructor and read-only
 * afterwards.
 */
namespace De.Selmerex.Editor {
	public class EditorEventArgs {
		private EditorStatus myStatus;
		
		public EditorEventArgs(EditorStatus aStatus) {
			myStatus = aStatus;
		}

		public EditorStatus Status {
			get { return myStatus; }
		}
	}
}
