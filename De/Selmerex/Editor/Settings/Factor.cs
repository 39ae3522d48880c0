/*
 * Holds scale factors for the X, Y, Z and A axes plus one shared factor, and a Type that selects
 * which of them GetSelectedFactor and GetSelectedFactorXY return. The PointD4D constructor infers
 * Type from the values. The parameterless constructor leaves Type at 0 (none) with all factors at
 * 1.
 */
using System;

using De.Selmerex.Editor;
using De.Selmerex.Utility;
using De.Selmerex.Utility.Formulary;


namespace De.Selmerex.Editor.Settings {
	[Serializable()]
	public class Factor {
				
		public const int C_FactorNone = 0;		
		public const int C_FactorSingleXYZA = 1;		
		public const int C_FactorXYZA = 2;
		
		private int myType;

		private double myX = 1;
		private double myY = 1;
		private double myZ = 1;
		private double myA = 1;		

		private double myXYZ = 1;

		private bool myResetFactor = true;
		
		public Factor() {
		}

		public Factor(PointD4D aXYZAPoint) {
			// Casting to object compares references only, so a null point leaves every factor at 1
			// and Type at 0.
			if((object)aXYZAPoint != null) {
				myX = aXYZAPoint.X;
				myY = aXYZAPoint.Y;
				myZ = aXYZAPoint.Z;
				myA = aXYZAPoint.A;

				// The three checks run in sequence and the last match wins; A never takes part.
				// Examples: (2,2,2,5) gives Type 2 with XYZ 2; (1,1,1,3) gives Type 0; (1,2,1,1)
				// gives Type 1.
				if (myX == myY && myX == myZ && myX != 1) {
					myType = C_FactorXYZA;
					myXYZ = myX;
				}
				if (myX == 1 && myY == 1 && myZ == 1) {
					myType = C_FactorNone;
				}
				if(myX != myY || myX != myZ) {
					myType = C_FactorSingleXYZA;
				}				
			}
		}

		public PointD4D GetSelectedFactor() {
			PointD4D lPoint = new PointD4D(1,1,1,1);
			// With Type 2 the shared XYZ value also replaces A; Type 0 or any unknown value yields
			// all 1.
			switch (myType) {
				case Factor.C_FactorSingleXYZA : lPoint = new PointD4D(myX, myY, myZ, myA);
					break;
				case Factor.C_FactorXYZA : lPoint = new PointD4D(myXYZ, myXYZ, myXYZ, myXYZ);
					break;
				default : break;
			}
			return lPoint;		
		}

		public PointD GetSelectedFactorXY() {
			PointD lPoint = new PointD(1,1);
			switch (myType) {
				case Factor.C_FactorSingleXYZA : lPoint = new PointD(myX, myY);
					break;
				case Factor.C_FactorXYZA : lPoint = new PointD(myXYZ, myXYZ);
					break;
				default : break;
			}
			return lPoint;		
		}


		public double X {
			get { return myX; }
			set { myX = value; }
		}

		public double Y {
			get { return myY; }
			set { myY = value; }
		}

		public double Z {
			get { return myZ; }
			set { myZ = value; }
		}

		public double A {
			get { return myA; }
			set { myA = value; }
		}

		public double XYZ {
			get { return myXYZ; }
			set { myXYZ = value; }
		}

		public int Type {
			get { return myType; }
			set { myType = value; }
		}
		
		public bool ResetFactor {
			get { return myResetFactor; }
			set { myResetFactor = value; }
		}
	}
}
