using System.Drawing;

namespace System.Windows.Forms
{
	/// <summary>
	/// Label whose text is followed by an etched line to its right edge, to head a group of
	/// controls.
	/// </summary>
	public class LabelWithDivider : Label
	{
		/// <summary>
		/// Pixels between the text and the line.
		/// </summary>
		private const int C_Gap = 4;

		public LabelWithDivider()
		{
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);

			int lStart = (int)e.Graphics.MeasureString(Text, Font).Width + C_Gap;
			int lY = ClientSize.Height / 2;
			if (lStart < ClientSize.Width)
			{
				e.Graphics.DrawLine(SystemPens.ControlDark, lStart, lY, ClientSize.Width, lY);
				e.Graphics.DrawLine(SystemPens.ControlLightLight, lStart, lY + 1, ClientSize.Width, lY + 1);
			}
		}
	}
}
