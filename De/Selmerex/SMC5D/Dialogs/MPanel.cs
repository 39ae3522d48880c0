/*
 * Numbers the settings panels from 0 to 14 without gaps, so each value can index a zero-based list
 * of panels in order.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraRichEdit;

namespace De.Selmerex.SMC5D.Dialogs
{
	public enum MPanel : int 
		{
		Connection=0,
		Password=1,
		Axis=2,
		TangentialAxis=3,
		RotateAxis=4,
		Z2=5,
		Backlash=6,
		PinPorts=7,
		Output=8,
		Speeds=9,
		HightSensor=10,
		Autotool=11,
		AutotoolSecurity=12,
		LaserRegulator=13,
		PinsSecurity=14
		}
}
