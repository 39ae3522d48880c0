/*
 * Turns DIN M-codes into command bits and relay outputs on a Polygon, and records whether a halt
 * or the program end was requested. The constructor parses the on and off M-codes of relays 3 to 8
 * from DinProperties once. SetMxx first handles the fixed codes in a switch, then compares the
 * code against each enabled relay. IsHalt and IsM30 stay set across calls until Reset clears them,
 * so a caller reads them after SetMxx and calls Reset before running a program again.
 */
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.Din66025 {
	/// <summary>
	/// Klasse um die M-Befehle einer DIN
	/// in Befehle und Ausgänge des Polygons umzusetzen
	/// </summary>
	public class Mxx {
	/// <summary>
	/// Fixed M-codes compared against aMxx in the switch of SetMxx.
	/// </summary>
	private const int C_M00=0;
	private const int C_M03=3;
	private const int C_M04=4;
	private const int C_M21=21;
	private const int C_M05=5;
	private const int C_M30=30;
	private const int C_M20=20;
	private const int C_M08=8;
	private const int C_M09=9;
	private const int C_M995=995;
	private const int C_M996=996;
	private const int C_M997=997;
	private const int C_M998=998;
	private DinProperties myProperties;
	/// <summary>
	/// Relay M-codes parsed in the constructor; a pair is compared only while that relay's On flag
	/// is set.
	/// </summary>
	private int myRelay3On;
	private int myRelay3Off;
	private int myRelay4On;
	private int myRelay4Off;
	private int myRelay5On;
	private int myRelay5Off;
	private int myRelay6On;
	private int myRelay6Off;
	private int myRelay7On;
	private int myRelay7Off;
	private int myRelay8On;
	private int myRelay8Off;
	// Programmhalt angefordert
	private bool myIsHalt;
	// Programmende erreicht
	private bool myM30;

		public Mxx(DinProperties aProperties) {
			myProperties=aProperties;
			// int.Parse throws on text that is not an integer, including an empty string, so
			// construction fails even when that relay is switched off.
			myRelay3On=int.Parse(myProperties.Relay3.RComOn);
			myRelay3Off=int.Parse(myProperties.Relay3.RComOff);
			myRelay4On=int.Parse(myProperties.Relay4.RComOn);
			myRelay4Off=int.Parse(myProperties.Relay4.RComOff);
			myRelay5On=int.Parse(myProperties.Relay5.RComOn);
			myRelay5Off=int.Parse(myProperties.Relay5.RComOff);
			myRelay6On=int.Parse(myProperties.Relay6.RComOn);
			myRelay6Off=int.Parse(myProperties.Relay6.RComOff);
			myRelay7On=int.Parse(myProperties.Relay7.RComOn);
			myRelay7Off=int.Parse(myProperties.Relay7.RComOff);
			myRelay8On=int.Parse(myProperties.Relay8.RComOn);
			myRelay8Off=int.Parse(myProperties.Relay8.RComOff);
			myIsHalt=false;
			myM30=false;
		}
		/// <summary>
		/// liefert true wenn ein Halt angefordert wurde
		/// </summary>
		public bool IsHalt {
			get{
				return myIsHalt;
			}
		}
		/// <summary>
		/// setzt den M-Befehl im Polygon, liefert true wenn er bekannt war
		/// </summary>
		public bool SetMxx(int aMxx,Polygon aPolygon) {
		bool v_ret=false;
		Output v_output;
			// Command bit 1u is set by M03 and M21 and cleared by M04, M05, M20 and M30; bit 2u is
			// set by M08 and cleared by M09; M00 and M995 to M998 each set their own bit and
			// request a halt.
			switch(aMxx) {
				case C_M00:
					aPolygon.Commands=BitNr.Or(4u,aPolygon.Commands);
					myIsHalt=true;
					v_ret=true;
					break;
				case C_M03:
					aPolygon.Commands=BitNr.Or(1u,aPolygon.Commands);
					ResetM04(aPolygon);
					v_ret=true;
					break;
				case C_M04:
					// M04 clears bit 1u and sets the M04Input output without checking the M04
					// flag, while ResetM04 only clears it when that flag is on.
					aPolygon.Commands=BitNr.Reset(1u,aPolygon.Commands);
					v_output=OutputConverter.GetOutput(myProperties.M04Input);
					aPolygon.Output=(Output)BitNr.Or((uint)v_output,(uint)aPolygon.Output);
					v_ret=true;
					break;
				case C_M05:
					aPolygon.Commands=BitNr.Reset(1u,aPolygon.Commands);
					ResetM04(aPolygon);
					v_ret=true;
					break;
				case C_M08:
					aPolygon.Commands=BitNr.Or(2u,aPolygon.Commands);
					v_ret=true;
					break;
				case C_M09:
					aPolygon.Commands=BitNr.Reset(2u,aPolygon.Commands);
					v_ret=true;
					break;
				case C_M20:
					// M20 and M21 are recognised only with M2021Plasma on; otherwise v_ret stays
					// false, though a relay code below can still match.
					if(myProperties.M2021Plasma) {
						aPolygon.Commands=BitNr.Reset(1u,aPolygon.Commands);
						v_ret=true;
					}
					break;
				case C_M21:
					if(myProperties.M2021Plasma) {
						aPolygon.Commands=BitNr.Or(1u,aPolygon.Commands);
						// Wait is set only for M21; M20 does not change it.
						aPolygon.Wait=myProperties.M21PlasmaWait;
						v_ret=true;
					}
					break;
				case C_M30:
					aPolygon.Commands=BitNr.Reset(1u,aPolygon.Commands);
					ResetM04(aPolygon);
					myM30=true;
					v_ret=true;
					break;
				case C_M995:
					aPolygon.Commands=BitNr.Or(512u,aPolygon.Commands);
					myIsHalt=true;
					v_ret=true;
					break;
				case C_M996:
					aPolygon.Commands=BitNr.Or(1024u,aPolygon.Commands);
					myIsHalt=true;
					v_ret=true;
					break;
				case C_M997:
					aPolygon.Commands=BitNr.Or(2048u,aPolygon.Commands);
					myIsHalt=true;
					v_ret=true;
					break;
				case C_M998:
					aPolygon.Commands=BitNr.Or(4096u,aPolygon.Commands);
					myIsHalt=true;
					v_ret=true;
					break;
			}
			// Relais prüfen
			if(myProperties.Relay3.On) {
				// The relay check runs even after the switch has handled the code, so both take
				// effect; relays are tried from 3 to 8 and the first match returns true. Example:
				// with relay 3 off and relay 4 on both set to 8, M08 sets bit 2u, clears relay 3's
				// output and leaves relay 4 alone.
				if(myRelay3On==aMxx) { SetRelay(aPolygon,myProperties.Relay3.RelayNumber,true); return true; }
				if(myRelay3Off==aMxx) { SetRelay(aPolygon,myProperties.Relay3.RelayNumber,false); return true; }
			}
			if(myProperties.Relay4.On) {
				if(myRelay4On==aMxx) { SetRelay(aPolygon,myProperties.Relay4.RelayNumber,true); return true; }
				if(myRelay4Off==aMxx) { SetRelay(aPolygon,myProperties.Relay4.RelayNumber,false); return true; }
			}
			if(myProperties.Relay5.On) {
				if(myRelay5On==aMxx) { SetRelay(aPolygon,myProperties.Relay5.RelayNumber,true); return true; }
				if(myRelay5Off==aMxx) { SetRelay(aPolygon,myProperties.Relay5.RelayNumber,false); return true; }
			}
			if(myProperties.Relay6.On) {
				if(myRelay6On==aMxx) { SetRelay(aPolygon,myProperties.Relay6.RelayNumber,true); return true; }
				if(myRelay6Off==aMxx) { SetRelay(aPolygon,myProperties.Relay6.RelayNumber,false); return true; }
			}
			if(myProperties.Relay7.On) {
				if(myRelay7On==aMxx) { SetRelay(aPolygon,myProperties.Relay7.RelayNumber,true); return true; }
				if(myRelay7Off==aMxx) { SetRelay(aPolygon,myProperties.Relay7.RelayNumber,false); return true; }
			}
			if(myProperties.Relay8.On) {
				if(myRelay8On==aMxx) { SetRelay(aPolygon,myProperties.Relay8.RelayNumber,true); return true; }
				if(myRelay8Off==aMxx) { SetRelay(aPolygon,myProperties.Relay8.RelayNumber,false); return true; }
			}
			return v_ret;
		}
		/// <summary>
		/// setzt oder löscht den Ausgang eines Relais
		/// </summary>
		private void SetRelay(Polygon aPolygon,byte aRelay,bool aOn) {
		// The relay number is mapped to an output bit, which is then set or cleared without
		// touching the other output bits.
		Output v_output=OutputConverter.GetOutput((int)aRelay);
			if(aOn) {
				aPolygon.Output=(Output)BitNr.Or((uint)v_output,(uint)aPolygon.Output);
			} else {
				aPolygon.Output=(Output)BitNr.Reset((uint)v_output,(uint)aPolygon.Output);
			}
		}
		/// <summary>
		/// löscht den Ausgang für M04, falls aktiviert
		/// </summary>
		private void ResetM04(Polygon aPolygon) {
			// Clears the M04 output only when M04 is enabled in the properties, and leaves it
			// unchanged otherwise.
			if(myProperties.M04) {
			Output v_output=OutputConverter.GetOutput(myProperties.M04Input);
				aPolygon.Output=(Output)BitNr.Reset((uint)v_output,(uint)aPolygon.Output);
			}
		}
		/// <summary>
		/// Clears only the halt and M30 flags, and leaves any Polygon unchanged.
		/// </summary>
		public void Reset() {
			myM30=false;
			myIsHalt=false;
		}
		/// <summary>
		/// liefert true wenn M30 erreicht wurde
		/// </summary>
		public bool IsM30 {
			get{
				return myM30;
			}
		}
	}
}
