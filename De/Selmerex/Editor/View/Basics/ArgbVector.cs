using System;
using System.Drawing;

namespace De.Selmerex.Editor.View.Basics {
	/// <summary>
	/// Lightens a colour by depth so deeper vectors are drawn paler. Channels are capped at 240.
	/// </summary>
	public class ArgbVector {
		// Max BackGround Color
		private const int C_MaxColor = 240;
		// Divisor to the Z-Intensitie
		private const int C_Factor = 16000;
		public const int C_Transparency = 255;

		// Calculat Factor
		private int myFactor = 0;
		// Reference CncEditor
		private CncEditor myCncEditor;
		private int myR;
		private int myG;
		private int myB;

		public ArgbVector(CncEditor aCncEditor) {
			myCncEditor = aCncEditor;
		}

		public int R {
			get { return myR; }
		}

		public int G {
			get { return myG; }
		}

		public int B {
			get { return myB; }
		}

		/// <summary>
		/// -1e+30 marks a vector without a usable Z, and such vectors keep their plain colour.
		/// </summary>
		public void Set(float aZ, Color aColor) {
			
			// Check, whether TransparenceOn-Flag is set and to Factor is >0
			if(myCncEditor.Settings.View.TransparenceOn && myFactor > 0 && aZ != -1e+30f) {
				// calc color
				this.myR = (int)(Math.Abs(aZ*myFactor)+aColor.R);
				this.myG = (int)(Math.Abs(aZ*myFactor)+aColor.G);
				this.myB = (int)(Math.Abs(aZ*myFactor)+aColor.B);
			
				// Checking RBG-Value not to overstep the limit
				if(myR > C_MaxColor){
					myR = C_MaxColor;
				}else if(myR < 0){
					myR = 0;
				}
				if(myG > C_MaxColor){
					myG = C_MaxColor;
				}else if(myG < 0){
					myG = 0;
				}
				if(myB > C_MaxColor){
					myB = C_MaxColor;
				}else if(myB < 0){
					myG = 0;
				}
			}else{
				// TransparenceOn-Flag is not set or Factor is not set, set the original color no calculation
				this.myR = aColor.R;
				this.myG = aColor.G;
				this.myB = aColor.B;
			}
		}

		// Calculates the Factor
		public void Factor() {
			// The factor scales with the inverse cube of the Z range. For example, a range of 2
			// gives 16000 / 8 = 2000, and a range of 30 gives 16000 / 27000 = 0, which is raised
			// to 4.
			float lRange = myCncEditor.GetVectors().Max.Z - myCncEditor.GetVectors().Min.Z;
			if(lRange != 0) {
				myFactor = (int)(ArgbVector.C_Factor / Math.Pow(lRange,3));
				// A factor of 0 would switch the tint off, so a minimum of 4 is used.
				if(myFactor == 0) {
					myFactor = 4;
				}
			}else{
				// A flat drawing (zero Z range) gets factor 0, so Set uses the plain colour.
				myFactor = 0;
			}
		}
	}
}
