namespace De.Selmerex.Editor.Edit
{
	/// <summary>
	/// Work order of the polylines of the editor's drawing (container of CncEdit).
	/// </summary>
	public class WorkPolySequencing
	{
		private CncEditor myCncEditor;

		public WorkPolySequencing(CncEditor aCncEditor)
		{
			myCncEditor = aCncEditor;
		}
	}
}
