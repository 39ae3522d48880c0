using De.Selmerex.Utility.CNC;
using De.Selmerex.Editor.Settings;

namespace De.Selmerex.Editor.Positions
{
	/// <summary>
	/// Finds the machine positions (mm) kept in the editor settings' PositionList.
	/// </summary>
	public class PositionAdmin
	{
		/// <summary>
		/// Position types: 1 park, 2 measure, 3 zero.
		/// </summary>
		private const int C_Zero = 3;

		private EditorSettings mySettings;

		public PositionAdmin(EditorSettings aSettings)
		{
			mySettings = aSettings;
		}

		/// <summary>
		/// The first used position of the type, the stored object itself, or null.
		/// </summary>
		public Position GetSelected(int aType)
		{
			foreach (Position lPosition in mySettings.PositionList)
			{
				if (lPosition.Used && lPosition.Type == aType)
					return lPosition;
			}
			return null;
		}

		/// <summary>
		/// The zero point, or null when none is used.
		/// </summary>
		public Position GetZero()
		{
			return GetSelected(C_Zero);
		}

		/// <summary>
		/// Where the material lies: a copy of the zero point, or the machine origin without one.
		/// </summary>
		public Position GetZeroMaterial()
		{
			Position lZero = GetZero();
			if (lZero != null)
				return (Position)lZero.Clone();

			Position lOrigin = new Position();
			lOrigin.Type = C_Zero;
			return lOrigin;
		}
	}
}
