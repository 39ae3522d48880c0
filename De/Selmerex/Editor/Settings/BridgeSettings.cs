using System;
using System.Globalization;
using De.Selmerex.Editor.Dialogs;

namespace De.Selmerex.Editor.Settings
{
	/// <summary>
	/// Bridge length: the tool diameter plus 1 mm, or plus BridgeDiameterPlus mm.
	/// </summary>
	[Serializable()]
	public class BridgeSettings
	{
		private bool myBridgeDiameterPlus1mm = true;
		private double myBridgeDiameterPlus = 1;

		public BridgeSettings()
		{
		}

		public bool BridgeDiameterPlus1mm
		{
			get { return myBridgeDiameterPlus1mm; }
			set { myBridgeDiameterPlus1mm = value; }
		}

		public double BridgeDiameterPlus
		{
			get { return myBridgeDiameterPlus; }
			set { myBridgeDiameterPlus = value; }
		}

		/// <summary>
		/// The tool diameter choice of the dialog stands for plus 1 mm, the mm choice for the value.
		/// </summary>
		public void UpdateToDialog(DlgBridge aDlgBridge)
		{
			aDlgBridge.BridgeIsToolDiameter = myBridgeDiameterPlus1mm;
			aDlgBridge.BridgeIsMM = myBridgeDiameterPlus.ToString(CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// A mm text that is no number leaves the stored value.
		/// </summary>
		public void UpdateToSettings(DlgBridge aDlgBridge)
		{
			double lValue;
			myBridgeDiameterPlus1mm = aDlgBridge.BridgeIsToolDiameter;
			if (Double.TryParse(aDlgBridge.BridgeIsMM, NumberStyles.Float, CultureInfo.CurrentCulture, out lValue))
				myBridgeDiameterPlus = lValue;
		}
	}
}
