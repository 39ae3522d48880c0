namespace De.Selmerex.Editor.Edit
{
	/// <summary>
	/// Work order of the editor's drawing (container of CncEdit).
	/// </summary>
	public class WorkSequencing
	{
		private CncEditor myCncEditor;

		public WorkSequencing(CncEditor aCncEditor)
		{
			myCncEditor = aCncEditor;
		}
	}
}
