/*
 * Checks whether the vector and drill paths lie on the material, and whether the material or a
 * millimetre point lies within the machine's axis travel. Every check reads the material zero
 * position, material size, axis lengths and unit settings from the editor when it is called, so
 * results follow the current settings.
 */
namespace De.Selmerex.Editor.Edit {
	#region using

	using System.Drawing;
	using De.Selmerex.Utility.CNC;
	using De.Selmerex.Utility.Formulary;
	#endregion

	public class AreaControl {
		#region CncEditor 

		/// <summary>
		/// CncEditor
		/// </summary>
		private CncEditor myCncEditor;

		#endregion CncEditor 

		#region Constructor

		///<summary>
		/// Konstruktor
		/// </summary>
		public AreaControl(CncEditor aCncEditor) {
			this.myCncEditor = aCncEditor;
		}

		#endregion Constructor

		#region Methods

		#region IsPolygonInMaterial

		/// <summary>
		/// gets if the paths is in the old area
		/// </summary>
		public bool IsDrawInMaterial() {
			// Vectors are checked before drills, and the first list found outside ends the check
			// with false.
			if(!this.IsPolygonListInMaterial(this.myCncEditor.GetVectors())) { return false;}
			if(!this.IsPolygonListInMaterial(this.myCncEditor.GetDrills())) { return false;}
			return true;
		}
		private bool IsPolygonListInMaterial(PolygonList aPolygonList) {
			// An empty list has no extent, so it counts as lying on the material.
			if(aPolygonList.List.Count == 0) { return true; }

			// Bounds of the active polygons, in file units; they are converted to millimetres
			// below before being compared.
			PolygonSize polygonSize = aPolygonList.GetMinMaxOffActivePolygonList();
			
			Position zeroMaterial = this.myCncEditor.Edit.Positions.GetZeroMaterial();

			// Far corner of the material, found by adding the material size to its zero position.
			PointD max = new PointD(zeroMaterial.X + this.myCncEditor.Settings.Material.Size.X,
			                        zeroMaterial.Y + this.myCncEditor.Settings.Material.Size.Y);
			PointD min     = this.myCncEditor.Calculation.GetPointFFromFileToMM(this.myCncEditor.Settings.Unit, this.myCncEditor.Settings.Factor.GetSelectedFactorXY(),polygonSize.Min.X,polygonSize.Min.Y); 
			PointD max2     = this.myCncEditor.Calculation.GetPointFFromFileToMM(this.myCncEditor.Settings.Unit, this.myCncEditor.Settings.Factor.GetSelectedFactorXY(),polygonSize.Max.X,polygonSize.Max.Y); 
			// Each edge may overhang by up to 0.1. With zero X at 10, a path min X of 9.95 gives
			// -0.05 and passes, while 9.8 gives -0.2 and fails.
			if(min.X - zeroMaterial.X < -0.1f ||
			   min.Y - zeroMaterial.Y < -0.1f ||
			   max.X - max2.X < -0.1f ||
			   max.Y - max2.Y < -0.1f) {
				return false;
			}
			return true;
		}

		#endregion IsPolygonInMaterial
		#region IsMaterialInArea

		/// <summary>
		/// gets if material in the area
		/// </summary>
		public bool IsMaterialInArea() {
			Position zeroMaterial = this.myCncEditor.Edit.Positions.GetZeroMaterial();
			PointF max = new PointF((float)(zeroMaterial.X + this.myCncEditor.Settings.Material.Size.X),
			                        (float)(zeroMaterial.Y + this.myCncEditor.Settings.Material.Size.Y));
			// The material must start at or above 0 and end within the axis lengths, and touching
			// either limit still passes.
			if(0 > zeroMaterial.X||
			   0 > zeroMaterial.Y||
			   this.myCncEditor.Settings.AxisLength.X < max.X ||
			   this.myCncEditor.Settings.AxisLength.Y < max.Y) {
				return false;
			}

			return true;
		}

		#endregion IsMaterialInArea
		#region IsPointMMInArea

		/// <summary>
		/// gets a pointf is in area
		/// </summary>
		/// <remarks>
		/// Documented by Dev03, 2007-09-04
		/// </remarks>
		public bool IsPointMMInArea(PointD aMMPointF) {
			// Bounds are inclusive and have no tolerance, so a point exactly at 0 or at the axis
			// length lies in the area.
			if(aMMPointF.X>= 0 && aMMPointF.X <= this.myCncEditor.Settings.AxisLength.X &&
			   aMMPointF.Y>= 0 && aMMPointF.Y <= this.myCncEditor.Settings.AxisLength.Y) {
				return true;
			}
	
			return false;
		}

		#endregion IsPointMMInArea

		#endregion Methods
	}
}
