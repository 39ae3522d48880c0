/*
 * Copies the vector, radius and drill polygon lists into a grid of shifted copies and replaces
 * each list's contents with the result. The public methods save an undo step and then set the
 * shared fields: the selected flag, the copier properties and the list being copied. After that
 * they call the grid Copy, which calls the per-offset Copy for each cell to append shifted points
 * to myList. The step between copies is the user gap in file units plus the list's extent, so
 * neighbouring copies never overlap.
 */
namespace De.Selmerex.Editor.Edit {
	#region using

	using System.Drawing;
	using System.Collections.Generic;
	using De.Selmerex.Utility.Formulary;
	using De.Selmerex.Utility.CNC;

	#endregion

	/// <summary>
	/// Container for copier
	/// </summary>
	public class Copier {
		#region Instance Variables (6) 

		private List<byte[]> myList;

		private PolygonList myPolygonList;

		private CncEditor myCncEditor;
		
		private Calculation myCalculation;
		
		/// <summary>
		/// the copy only selected 
		/// </summary>
		private bool mySelected;
		
		/// <summary>
		/// the copier properties
		/// </summary>
		private CopierProperties myCopierProperties;

		#endregion Instance Variables 

		#region Constructors (1) 

		/// <summary>
		/// Initializes a new instance of the <see cref="Copier"/> class.
		/// </summary>
		/// <remarks>
		/// Documented by Dev02, 2008-02-11
		/// </remarks>
		public Copier(CncEditor aCncEditor) {
			this.myCalculation = aCncEditor.Calculation;
			this.myCncEditor = aCncEditor; 
		}

		#endregion Constructors 

		#region Methods (6) 


		/// <summary>
		/// copies the data
		/// </summary>
		/// <remarks>
		/// Documented by Dev02, 2008-02-11
		/// </remarks>
		public void CopyVectors(PointF aDistance, Point aNumber, bool aSelected, CopierProperties aProperties, uint aCopyM995Command) {
			if(this.myCncEditor.GetVectors().List.Count > 0) {
				this.myCncEditor.Edit.Undo.Save();
				// 30.03.2007
				this.mySelected = aSelected;
				this.myCopierProperties = aProperties;
				this.myPolygonList = this.myCncEditor.GetVectors();

				PointD distance = myCalculation.GetPointFromMMToFile(this.myCncEditor.Settings.Unit,aDistance.X,aDistance.Y);
				// Example: if the gap converts to 5 file units and the vectors span X 0 to 100,
				// copies start at X offsets 0, 105, 210 and so on.
				distance.X += this.myPolygonList.Max.X - this.myPolygonList.Min.X;
				distance.Y += this.myPolygonList.Max.Y - this.myPolygonList.Min.Y;

				this.Copy(distance, aNumber, aCopyM995Command);
			
				// copy radius
				if(this.myCncEditor.GetRadius().List.Count>0) {
					// The radius list reuses the step taken from the vectors' extent, so its
					// copies stay aligned with the vector copies.
					this.myPolygonList = this.myCncEditor.GetRadius();
					this.Copy(distance,aNumber, aCopyM995Command);
				}
			}
		}
		/// <summary>
		/// copies the data
		/// </summary>
		/// <remarks>
		/// Documented by Dev02, 2008-02-11
		/// </remarks>
		public void CopyDrills(PointF aDistance, Point aNumber, bool aSelected, uint aCopyM995Command) {
			if(this.myCncEditor.GetDrills().List.Count > 0) {
				this.myCncEditor.Edit.Undo.Save();
				// Drill copies get no Z insertion and no wait or spindle changes.
				this.myCopierProperties = null;
				this.mySelected = aSelected;
				this.myPolygonList = this.myCncEditor.GetDrills();

				PointD distance = myCalculation.GetPointFromMMToFile(this.myCncEditor.Settings.Unit,aDistance.X,aDistance.Y);
				distance.X += this.myPolygonList.Max.X - this.myPolygonList.Min.X;
				distance.Y += this.myPolygonList.Max.Y - this.myPolygonList.Min.Y;

				this.Copy(distance, aNumber, aCopyM995Command);
			}
		}
		/// <summary>
		/// Copies the Vectors and Drills
		/// </summary>
		/// <remarks>
		/// Documented by Dev02, 2008-02-11
		/// </remarks>
		public void CopyAll(PointF aDistance, Point aNumber, bool aSelected, CopierProperties aProperties, uint aCopyM995Command) {
			if(this.myCncEditor.GetVectors().List.Count > 0 || this.myCncEditor.GetDrills().List.Count > 0) {
				this.myCncEditor.Edit.Undo.Save();

				this.mySelected = aSelected;
				this.myCopierProperties = aProperties;
				this.myPolygonList = this.myCncEditor.GetVectors();

				PointD distance = myCalculation.GetPointFromMMToFile(this.myCncEditor.Settings.Unit,aDistance.X,aDistance.Y);
				distance.X += this.myPolygonList.Max.X - this.myPolygonList.Min.X;
				distance.Y += this.myPolygonList.Max.Y - this.myPolygonList.Min.Y;

				this.Copy(distance, aNumber, aCopyM995Command);
			
				// copy radius
				if(myCncEditor.GetRadius().List.Count > 0) {
					this.myPolygonList = this.myCncEditor.GetRadius();
					this.Copy(distance,aNumber,aCopyM995Command);
				}

				// copy drill
				this.myPolygonList = this.myCncEditor.GetDrills();
				// Drills are copied with the step from the vectors' extent and without copier
				// properties.
				this.myCopierProperties = null;
				this.Copy(distance, aNumber,aCopyM995Command);
			}
		}
		

		/// <summary>
		/// Copies row by row. aNumber (3,2) gives 6 copies, the first at offset (0,0). aAll is true
		/// only for that first copy, so the original stays complete even when only the selection is
		/// copied.
		/// </summary>
		private void Copy(PointD aDistance, Point aNumber, uint aCopyM995Command) {
			PointD list = new PointD(0,0);
			bool aAll = true;

			this.myList = new List<byte[]>();
			for(int n = 1; n <= aNumber.Y; n++) {
				for(int m = 1; m <= aNumber.X; m++) {
					this.Copy(list, aAll);
					list.X = list.X + aDistance.X;
					aAll = false;

					// copy M995
					if(aCopyM995Command != 0 && myList.Count > 0 && m < aNumber.X) {
						// After every copy except the last in a row, bit 512 is set in the
						// commands of the last point appended.
						Polygon poly = new Polygon(myList[myList.Count-1]);
						poly.Commands = BitNr.Or(512, poly.Commands);
						myList[myList.Count-1] = poly.ToByteArray();
					}
				}
				// Each row restarts at X offset 0 and moves up by one Y step.
				list.X = 0;
				list.Y = list.Y + aDistance.Y;
			}
			// The list is replaced, not extended; the original points survive only as the copy at
			// offset (0,0).
			this.myPolygonList.List = myList;
			this.myPolygonList.UpdateMinMax();
			this.myPolygonList.CreateID();
		}
		
		private void Copy(PointD aDistance, bool aAll) {
			Polygon last = null;
			bool first = true;

			// 10.06.2014, time wait to 0, goto wait append first time incremental cnc data		
				if(this.myCopierProperties != null && this.myCopierProperties.WhenCopingAddZ &&
				   this.myCopierProperties.WhenCopingAddZHeight != 0 && myPolygonList.List.Count>0) {
					// 10.06.2014, add as down new cnc data
					Polygon polygon = new Polygon(this.myPolygonList.List[this.myPolygonList.List.Count-1]);
					// When Z adding is on with a nonzero height, a raised copy of the list's last
					// point is placed at that Z before each copy.
					polygon.SetUp();
					polygon.Z = (float)this.myCopierProperties.WhenCopingAddZHeight;
					this.myList.Add(polygon.ToByteArray());
				}
				for(int n = 0; n < this.myPolygonList.List.Count; n++) {
					Polygon current = new Polygon(this.myPolygonList.List[n]);
					// Points are handled in consecutive pairs, and the segment from last to
					// current is kept when selection is off, when it is selected, or on the first
					// copy.
					if(last != null) {
						if(!this.mySelected || this.IsSelected(last, current) || aAll) {
							// The first kept segment of a run also adds its start point. A skipped
							// segment resets the flag, so the next run begins with its own start
							// point.
							if(first) {
								first = false;
								// A coordinate equal to -1e+30f is copied without being shifted.
								if(last.X != -1e+30f) {
									last.X = last.X + (float)aDistance.X;
								}
								if(last.Y != -1e+30f) {
									last.Y = last.Y + (float)aDistance.Y;
								}
								this.myList.Add(last.ToByteArray());
							}
							Polygon polygon = current.Clone();
							if(polygon.X != -1e+30f) {
								polygon.X = polygon.X + (float)aDistance.X;
							}
							if(polygon.Y != -1e+30f) {
								polygon.Y = polygon.Y + (float)aDistance.Y;
							}
							// 30.03.2007 added treatment of wait time and spindle in polypoint copying
							if(this.myCopierProperties != null) {
								// Zeroes the wait time and sets bit 1 of the commands on each
								// copied point, depending on the properties.
								if(this.myCopierProperties.WhenCopyingDelWaitTime) {
									polygon.Wait = 0;
								}
								if(this.myCopierProperties.WhenCopingDelSpindleOff) {
									polygon.Commands = BitNr.Or(1,polygon.Commands);
								}
							}
							this.myList.Add(polygon.ToByteArray());
						} else {
							first = true;
						}
					}
					last = current;
				}
		}

		/// <summary>
		/// gets if the rect select the first and the last point
		/// </summary>
		/// <remarks>
		/// Documented 2007-04-17
		/// </remarks>
		private bool IsSelected(Polygon aFirst, Polygon aLast) {
			// A segment is selected when both of its end points lie inside the selector rectangle,
			// with the edges included.
			PointF max = MathEx.GetMaxXY(new PointF(aFirst.X, aFirst.Y), new PointF(aLast.X, aLast.Y));
			PointF min = MathEx.GetMinXY(new PointF(aFirst.X, aFirst.Y), new PointF(aLast.X, aLast.Y));
			if(min.X >= this.myCncEditor.Edit.SelectorRectPreparer.Min.X) {
				if(min.Y >= this.myCncEditor.Edit.SelectorRectPreparer.Min.Y) {
					if(max.X <= this.myCncEditor.Edit.SelectorRectPreparer.Max.X) {
						if(max.Y <= this.myCncEditor.Edit.SelectorRectPreparer.Max.Y) {
							return true;
		 				}
					}
				}
			}
			// A segment is also selected when only its end point lies inside the rectangle,
			// provided that point is not down.
			if(aLast.X >= this.myCncEditor.Edit.SelectorRectPreparer.Min.X) {
				if(aLast.Y >= this.myCncEditor.Edit.SelectorRectPreparer.Min.Y) {
					if(aLast.X <= this.myCncEditor.Edit.SelectorRectPreparer.Max.X) {
						if(aLast.Y <= this.myCncEditor.Edit.SelectorRectPreparer.Max.Y) {
							if(!aLast.IsDown()) {
								return true;
							}
		 				}
					}
				}
			}
			return false;
		}
		#endregion Methods 
	}
}
