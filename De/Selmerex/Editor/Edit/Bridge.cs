namespace De.Selmerex.Editor.Edit {
	#region using

	using System;
	using System.Collections;
	using System.Drawing;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using De.Selmerex.Editor.Selector;
	using De.Selmerex.Editor.Dialogs;
	using De.Selmerex.Utility.Formulary;
	using De.Selmerex.Utility.CNC;

	#endregion

	/// <summary>
	/// a brigde container
	/// </summary>
	public class Bridge {
		#region CncEditor 

		/// <summary>
		/// CncEditor
		/// </summary>
		private CncEditor myCncEditor;

		#endregion CncEditor 
		#region SelectorPointPreparer

		private SelectorPointPreparer mySelectorPointPreparer;

		#endregion SelectorPointPreparer
		#region DlgBridge 

		/// <summary>
		/// DlgBridge An instance of the Dlgsomething class, which well use to restore its variables.
		/// </summary>
		private DlgBridge myDlgBridge;

		#endregion DlgBridge
		#region Fang
				
		/// <summary>
		/// pixel to select
		/// </summary>
		private double myFang;

		#endregion Fang
		#region IsOn
				
		private bool myIsOn;

		#endregion IsOn

		#region Constructor

		public Bridge(CncEditor aCncEditor) {
			this.myCncEditor = aCncEditor;
			this.mySelectorPointPreparer = new SelectorPointPreparer(this.myCncEditor);
		}
		
		#endregion Constructor

		#region Methods

		#region Intersection

		/// <summary>
		/// Starts the bridge dialog
		/// </summary>
		/// <remarks>
		/// Documented by Dev02, 2007-10-23
		/// </remarks>
		public void Start() {
			// does the dlg exists? no
			if(this.myDlgBridge == null) {
				// Only one bridge dialog exists at a time; a second Start brings the open one to
				// the front instead of creating another.
				this.myDlgBridge = new DlgBridge();
				// assiociate the release event
				this.myDlgBridge.Disposed += new EventHandler(this.Disposed);

				// Switching the selection mode closes the dialog, and its Disposed handler then
				// clears the reference so the next Start builds a fresh one.
				this.myCncEditor.Edit.SelectorRectPreparer.OnSelectedModus += new Selmerex.Editor.Selector.SelectorRectPreparer.SelectedModusEvent(this.OnSelectedModus);

				this.myCncEditor.Settings.BridgeSettings.UpdateToDialog(this.myDlgBridge);
				
				// show the dlg
				this.myCncEditor.ParentForm.AddOwnedForm(this.myDlgBridge);
				this.myDlgBridge.Location = this.myCncEditor.Mouse;
				this.myDlgBridge.Show();	
			} else {
				this.myDlgBridge.Select();
			}
			// The flag is set on both paths, and Abbort, closing the dialog or a NextSet with no
			// dialog clears it again.
			this.myIsOn = true;
		}
		/// <summary>
		/// closes the dialog when the select modus changes
		/// </summary>
		/// <remarks>
		/// Documented by Dev02, 2008-05-23
		/// </remarks>
		private void OnSelectedModus(object source, Selmerex.Editor.Selector.SelectedEventArgs e) {
			if(this.myDlgBridge != null) {
				this.myDlgBridge.Close();
			}
		}

		/// <summary>
		/// resets the dialog variable
		/// </summary>
		private void Disposed(object sender, EventArgs e) {
			// remove the reference to the disposed dialog and end the bridge mode
			this.myDlgBridge = null;
			this.myIsOn = false;
			// call the garbage collector to free the memory
			GC.Collect();
		}


		/// <summary>
		/// Called by a dialog when user finished with one intersection point, to
		/// proceed in selecting the next point.
		/// </summary>
		/// <param name="aLocation">the Seleclt Point</param>
		public void NextSet(Point aLocation) {
			// Once the dialog has been closed, a click only ends bridge mode.
			if(myDlgBridge != null) {
				PointD ListPositio = this.myCncEditor.Calculation.GetPointFFromScreenToFile(this.myCncEditor.Settings.Unit, this.myCncEditor.Settings.Factor.GetSelectedFactorXY(),aLocation.X,aLocation.Y);
				List<byte[]> list = this.Get(ListPositio);
				// A bridge is cut only when the click hit a polygon and a tool is selected,
				// because the bridge length comes from that tool's diameter.
				if(list.Count > 0 && this.mySelectorPointPreparer.SelectorPoint.GetSelectedTxx() != null) {
					this.myCncEditor.Settings.BridgeSettings.UpdateToSettings(this.myDlgBridge);
					ToolProperty toolProperty = this.myCncEditor.GetVectors().Tools.GetTool(this.mySelectorPointPreparer.SelectorPoint.GetSelectedTxx().T);
					try {
						// The undo point is saved before the list is changed, so that if Create or
						// Set throws, the saved step is dropped again.
						this.myCncEditor.Edit.Undo.Save();
						this.Create(list, toolProperty, ListPositio);
						this.Set(list);
						this.myCncEditor.View.Redraw();
					} catch {
						this.myCncEditor.Edit.Undo.RemoveLast();
					}
				}
			} else {
				myIsOn = false;
			}
		}
		#endregion Intersection

		#region Misc

		/// <summary>
		/// gets vecotrs of a polygon
		/// </summary>
		private List<byte[]> Get(PointD aLocation) {
			List<byte[]> list = new List<byte[]>();
			// Each hit vector is turned into a down, unselected move before the bridge is cut into
			// the copy.
			if(this.mySelectorPointPreparer.Select(aLocation,false)) {
				Polygon polygon = null;
				foreach(object o in this.mySelectorPointPreparer.SelectedVectorList.List) {
					polygon = new Polygon((byte[])o);
					polygon.SetDown();
					polygon.Select(false);
					list.Add(polygon.ToByteArray());
				}
			}
			return list;
		}
		/// <summary>
		/// sets the points in the polygonlist
		/// </summary>
		private void Set(List<byte[]> aList) {
			// insert the region points
			// lösche die leeren polygone
			PolygonSize polygonSize = new PolygonSize();
			// Empty entries and leading or trailing up moves are removed first, so that the single
			// up moves added next wrap the cut section exactly once.
			polygonSize.RemoveEmpty(aList);
			polygonSize.RemoveFirstPUs(aList);
			polygonSize.RemoveLastPUs(aList);
			if(aList.Count > 0) {
				Polygon polygon = new Polygon(aList[0]);
				polygon.SetUp();
				aList.Insert(0,polygon.ToByteArray());
				polygon = new Polygon(aList[aList.Count-1]);
				polygon.SetUp();
				aList.Add(polygon.ToByteArray());
			}
			// set the regions into the polygonlist
			if(this.myCncEditor.GetRadius().List.Count > 0) {
				// The rebuilt section goes in at the start index of the selected polygon, and the
				// still-selected original is deleted afterwards. Radius paths take precedence over
				// plain vectors.
				this.myCncEditor.GetRadius().List.InsertRange(this.mySelectorPointPreparer.SelectorPoint.SelectedPolygonStartIndex, aList);
				this.myCncEditor.Edit.Del.DelSelected(false,this.myCncEditor.GetRadius(),false);
				this.myCncEditor.GetRadius().UpdateActiveToolNumbers();
				this.myCncEditor.GetRadius().UpdateMinMax();
			} else {
				if(this.myCncEditor.GetVectors().List.Count > 0) {
					myCncEditor.GetVectors().List.InsertRange(this.mySelectorPointPreparer.SelectorPoint.SelectedPolygonStartIndex, aList);
					this.myCncEditor.Edit.Del.DelSelected(false,this.myCncEditor.GetVectors(),false);
					this.myCncEditor.GetVectors().UpdateActiveToolNumbers();
					this.myCncEditor.GetVectors().UpdateMinMax();
				}
			}
		}
		/// <summary>
		/// creates the regions
		/// </summary>
		private bool Create(List<byte[]> aList, ToolProperty aToolProperty, PointD aLocation) {
			Polygon polygon = null;
			Polygon last = null;
			StartPoint startPoint = new StartPoint();
			bool isCase = startPoint.IsCase(aList);
			double space = this.GetLength(aToolProperty);
			// myFang is the pick tolerance of 1 mm, converted into file units.
			this.myFang = this.myCncEditor.Calculation.GetNumberFromMMToFile(this.myCncEditor.Settings.Unit, this.myCncEditor.Settings.Factor.X, 1);
				
			int startIndex = PolygonList.GetNearLine(aList, myFang, new System.Drawing.PointF((float)aLocation.X, (float)aLocation.Y));
				
			if(startIndex != -1) {
				startIndex = this.InsertStart(startIndex, aLocation, aList);
				Polygon bridge = null;

				// The loop consumes path length equal to the bridge length, starting at the
				// clicked segment. On a closed contour (isCase) it wraps to index 0 until the
				// whole length has been used.
				do {
					for(int i = startIndex; i < aList.Count; i++) {
						polygon = new Polygon((byte[])aList[i]);
						if(last != null) {
							double length = MathEx.VectorLength(polygon.GetPointF(),last.GetPointF());
							// When the next segment is longer than the remaining space, it is
							// split at that distance and an up move is inserted there, which ends
							// the bridge.
							if(length > space) {
								Split split = new Split();
								ArrayList arraylist = split.GetSplintered(last, polygon, (float)space);
								bridge = new Polygon((byte[])arraylist[0]);
								bridge.SetUp();
								if(startIndex==0) {
									aList.RemoveAt(startIndex);
									aList.Insert(startIndex,bridge.ToByteArray());
								} else {
									aList.Insert(i, bridge.ToByteArray());
								}
								space = 0;
								break;
							}
							// Points lying wholly inside the bridge are removed, and i is stepped
							// back because the list has shifted.
							aList.RemoveAt(i);
							space = space - length;
							i = i - 1;
						}
						last = polygon;
					}
					if(!isCase || aList.Count < 2) {
						break;
					}
					if(space > 0 && aList.Count > 0) {
						startIndex = 0;
						last = null;
						polygon = null;
					}
				} while(space > 0);
				return true;
			}
			return false;
		}
		/// <summary>
		/// inserts a polygon as start point to the vectors of the polygonlist
		/// </summary>
		/// <remarks>
		/// Documented by Dev02, 2008-02-12
		/// </remarks>
		private int InsertStart(int aStartIndex, PointD aLocation, List<byte[]> aList) {
			// The guard checks only aStartIndex itself, while aStartIndex+1 is also read.
			if(aList.Count > aStartIndex) {
				Polygon first = new Polygon(aList[aStartIndex]);
				Polygon second = new Polygon(aList[aStartIndex+1]);
				Polygon polygon = first.Clone();
				polygon.X = (float)aLocation.X;
				polygon.Y = (float)aLocation.Y;
				// The clicked location is projected onto the selected line and inserted after its
				// first point, so the bridge starts exactly where the user clicked.
				polygon = PointUpLine.Get(first,second,polygon,this.mySelectorPointPreparer.SelectorPoint.DistanceBetweenPiontAndLine);
				
				aList.Insert(aStartIndex+1,polygon.ToByteArray());
				return aStartIndex+1;
			}
			return aStartIndex;
		}
		/// <summary>
		/// Dlg is on
		/// </summary>
		/// <remarks>
		/// Documented by Dev02, 2008-08-14
		/// </remarks>
		public bool IsOn() {
			return this.myIsOn;
		}
		/// <summary>
		/// dlg abort
		/// </summary>
		/// <remarks>
		/// Documented by Dev02, 2008-08-14
		/// </remarks>
		public void Abbort() {
			this.myIsOn = false;
		}
		/// <summary>
		/// to get the lenght of the bridge
		/// </summary>
		/// <remarks>
		/// Documented by Dev02, 2008-01-08
		/// </remarks>
		private double GetLength(ToolProperty aToolProperty) {
			// Bridge length is the tool diameter plus either 1 mm or the configured extra, divided
			// by the unit; e.g. a 3 mm tool plus 1 mm with a unit of 0.01 gives 400.
			if(this.myCncEditor.Settings.BridgeSettings.BridgeDiameterPlus1mm) {
				return (aToolProperty.Diameter+1)/this.myCncEditor.Settings.Unit;
			} else {
				return (aToolProperty.Diameter+this.myCncEditor.Settings.BridgeSettings.BridgeDiameterPlus)/this.myCncEditor.Settings.Unit;
			}
		}
		#endregion Misc
		#endregion Methods
	}
}
