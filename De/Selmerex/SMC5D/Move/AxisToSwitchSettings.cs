/*
 * A settings holder with no logic of its own: a mode value, an input, invert and direction flags,
 * an axis and a speed, each a plain get/set property.
 */
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Core;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Move {
	internal class AxisToSwitchSettings {
		public AxisToSwitchSettings() { }
	
		public JAZDA_NA_I_OD_LACZNIKA JAZDA_NA_I_OD_LACZNIKA { get; set; }
		public Basics.Input Input { get; set; }
		public bool Invert { get; set; }
		public bool Direction { get; set; }
		private MoveAxis myMoveAxis;
		public MoveAxis MoveAxis {
			get { return myMoveAxis; }
			set { myMoveAxis = value; }
		}
		private float mySpeed;
		public float Speed {
			get { return mySpeed; }
			set { mySpeed = value; }
		}
	}
}
