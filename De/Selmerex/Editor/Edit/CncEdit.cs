namespace De.Selmerex.Editor.Edit {
	#region using

	using De.Selmerex.Editor.Positions;
	using De.Selmerex.Editor.Dialogs;

	#endregion

	/// <summary>
	/// Contains all edit operations of a CNC file
	/// </summary>
	public class CncEdit {
		#region C_UndoNumbers
		/// <summary>
		/// Maximum number of undo steps kept by the Undo instance.
		/// </summary>
		private const short C_UndoNumbers = 30;
		#endregion

		#region CncEditor 

		/// <summary>
		/// CncEditor
		/// </summary>
		private CncEditor myCncEditor;

		#endregion CncEditor 

		#region DrillConverter

		/// <summary>
		/// Converstion between vektor and drill
		/// </summary>
		private DrillConverter myDrillConverter;


		#endregion DrillConverter
		#region SetInOut
		/// <summary>
		/// containers of the polygon list
		/// </summary>
		private SetInOut mySetInOut;
		#endregion SetInOut
		#region WorkPolyStartEndSequencing

		/// <summary>
		/// Teilzyklusgenerator
		/// </summary>
		private WorkPolyStartEndSequencing myWorkPolyStartEndSequencing;

		#endregion WorkPolyStartEndSequencing
		#region WorkPolySequencing

		/// <summary>
		/// Berechnung der Teilzyklus Anfangs- und Endepunkte
		/// </summary>
		private WorkPolySequencing myWorkPolySequencing;

		#endregion WorkPolySequencing
		#region ShowWorkSequencing 

		/// <summary>
		/// container shows the work sequencing
		/// </summary>
		private ShowWorkSequencing myShowWorkSequencing;

		#endregion ShowWorkSequencing 
		#region Bridge 

		/// <summary>
		/// container for brigde, that are places under vectors with have the remaining material
		/// provides functionality to bridge
		/// </summary>
		private Bridge myBridge;

		#endregion Bridge 
		#region StartPoint 

		/// <summary>
		/// Container for starttpoint
		/// </summary>
		/// <remarks>
		/// Dies ist ein erweiterter Startpunkt dessen Programmierung überarbeitet wurde
		/// </remarks>
		private StartPointControl myStartPoint;

		#endregion StartPoint 
		#region WorkSequencing

		/// <summary>
		/// container for work sequencing
		/// </summary>
		private WorkSequencing myWorkSequencing;

		#endregion WorkSequencing

		#region Radius 

		/// <summary>
		/// container of radius
		/// </summary>
		private Radius myRadius;

		#endregion Radius 
		#region Property 

		/// <summary>
		/// container for the property of the polygon lists
		/// </summary>
		private Property myProperty;

		#endregion Property
		#region PolygonInMaterial 

		/// <summary>
		/// container for area control
		/// </summary>
		private AreaControl myAreaControl;

		#endregion PolygonInMaterial 
		#region PositionAdmin 

		/// <summary>
		/// container for the position
		/// </summary>
		private PositionAdmin myPositionAdmin;

		#endregion PositionAdmin 
		#region Undo 

		/// <summary>
		/// container for undo
		/// </summary>
		private Undo myUndo;

		#endregion Undo 
		#region Insert 

		/// <summary>
		/// container of insert
		/// </summary>
		private Insert myInsert;

		#endregion Insert 
		#region SelectorRectPreparer 

		/// <summary>
		/// container for selector rect preparer
		/// </summary>
		private Selector.SelectorRectPreparer mySelectorRectPreparer;

		#endregion SelectorRectPreparer 
		#region SelectorPointPreparer 

		/// <summary>
		/// container for selector point preparer
		/// </summary>
		private Selector.SelectorPointPreparer mySelectorPointPreparer;

		#endregion SelectorPointPreparer 
		#region Deletor 

		/// <summary>
		/// container of the deletor
		/// </summary>
		private Deletor myDeletor;
		#endregion Deletor

		#region Mirror 

		/// <summary>
		/// container fro the mirror operation
		/// </summary>
		private Mirror myMirror;

		#endregion Mirror 
		#region Rotate

		/// <summary>
		/// contains the rotation operations
		/// </summary>
		private Rotate myRotate;

		#endregion Rotate

		#region Move 

		/// <summary>
		/// container of move
		/// </summary>
		private Move myMove;

		#endregion Move 
		#region Copier 

		/// <summary>
		/// container of copier
		/// </summary>
		private Copier myCopier;
		#endregion Copier
		#region Stretch 

		/// <summary>
		/// container of stretch
		/// </summary>
		private Stretch myStretch;

		#endregion Stretch 
		#region SplitVector 
		/// <summary>
		/// container of the vector splitting
		/// </summary>
		private SplitVector mySplitVector;
		#endregion SplitVector 

		#region Constructor

		///<summary>
		/// Konstruktor
		/// </summary>
		public CncEdit(CncEditor aCncEditor) {
			// Every editing helper is created lazily on its first property access and then reused,
			// so all callers share one instance per editor.
			myCncEditor = aCncEditor;
		}

		#endregion Constructor

		#region Properties
		#region DrillConverter 

		/// <summary>
		/// DrillConverter
		/// </summary>
		public DrillConverter DrillConverter {
			get {
				if(null == this.myDrillConverter ) {this.myDrillConverter = new DrillConverter(this.myCncEditor);}
				return this.myDrillConverter; 
			}
		} 

		#endregion DrillConverter
		#region SetInOut

		/// <remarks>
		/// Documented by Dev02, 2008-03-06
		/// </remarks>
		public SetInOut SetInOut {
			get {
				if(null == this.mySetInOut ) {this.mySetInOut = new SetInOut(this.myCncEditor);}
				return this.mySetInOut; 
			}
		} 
		#endregion SetInOut
		#region WorkPolyStartEndSequencing 

		/// <summary>
		/// GetWorkPolyStartEndSequencing
		/// </summary>
		public WorkPolyStartEndSequencing WorkPolyStartEndSequencing {
			get {
				if(null == this.myWorkPolyStartEndSequencing ) {this.myWorkPolyStartEndSequencing = new WorkPolyStartEndSequencing(this.myCncEditor);}
				return this.myWorkPolyStartEndSequencing; 
			}
		} 

		#endregion WorkPolyStartEndSequencing
		#region WorkPolySequencing 

		/// <summary>
		/// Arbeitsablauf
		/// </summary>
		public WorkPolySequencing WorkPolySequencing {
			get {
				if(null == this.myWorkPolySequencing ) {this.myWorkPolySequencing = new WorkPolySequencing(this.myCncEditor);}
				return this.myWorkPolySequencing; 
			}
		} 

		#endregion WorkPolySequencing
		#region ShowWorkSequencing 

		/// <summary>
		/// Arbeitsablauf
		/// </summary>
		public ShowWorkSequencing ShowWorkSequencing {
			get {
				if(null == this.myShowWorkSequencing ) {this.myShowWorkSequencing = new ShowWorkSequencing(this.myCncEditor);}
				return this.myShowWorkSequencing; 
			}
		} 
		#endregion ShowWorkSequencing
		#region Bridge 

		/// <remarks>
		/// Documented by Dev02, 2008-01-08
		/// </remarks>
		public Bridge Bridge {
			get {
				if(null == this.myBridge ) {this.myBridge = new Bridge(this.myCncEditor);}
				return this.myBridge; 
			}
		} 

		#endregion Bridge 

		#region GetStartPoint 

		/// <summary>
		/// GetStartPoint
		/// </summary>
		public StartPointControl StartPoint {
			get {
				// A closed dialog is disposed and cannot be shown again, so a new one is made.
				if(null == this.myStartPoint || this.myStartPoint.IsDisposed) {this.myStartPoint = new StartPointControl(this.myCncEditor);}
				return this.myStartPoint; 
			}
		} 

		#endregion GetStartPoint 
		#region WorkSequencing 

		/// <summary>
		/// GetWorkSequencing
		/// </summary>
		public WorkSequencing WorkSequencing {
			get {
				if(null == this.myWorkSequencing ) {this.myWorkSequencing = new WorkSequencing(this.myCncEditor);}
				return this.myWorkSequencing; 
			}
		} 

		#endregion WorkSequencing
		#region Radius 

		/// <summary>
		/// the radius
		/// </summary>
		public Radius Radius {
			get {
				if(null == this.myRadius ) {this.myRadius = new Radius(this.myCncEditor);}
				return this.myRadius; 
			}
		} 

		#endregion Radius 
		#region Property 

		/// <summary>
		/// Property
		/// </summary>
		/// <remarks>
		/// Documented by Dev02, 2008-01-08
		/// </remarks>
		public Property Property {
			get {
				if(null == this.myProperty ) {this.myProperty = new Property(this.myCncEditor);}
				return this.myProperty; 
			}
		} 

		#endregion Property
		#region PolygonInMaterial 

		/// <summary>
		/// PolygonInMaterial
		/// </summary>
		public AreaControl AreaControl {
			get {
				if(null == this.myAreaControl ) {this.myAreaControl = new AreaControl(this.myCncEditor);}
				return this.myAreaControl; 
			}
		} 

		#endregion PolygonInMaterial 
		#region PositionAdmin 

		/// <summary>
		/// GetPositionAdmin
		/// </summary>
		public PositionAdmin Positions {
			get {
				// PositionAdmin is built from the settings alone, not from the editor. The setter
				// allows it to be replaced, and a null value makes the next get create a new one.
				if(null == this.myPositionAdmin ) {this.myPositionAdmin = new PositionAdmin(this.myCncEditor.Settings);}
				return this.myPositionAdmin; 
			}
			set { myPositionAdmin = value; }
		} 

		#endregion PositionAdmin
		#region Undo 

		/// <summary>
		/// to manage undos
		/// </summary>
		public Undo Undo {
			get {
				// Undo is given C_UndoNumbers as its capacity. Setting it to null makes the next
				// get create a fresh, empty history.
				if(null == this.myUndo ) {this.myUndo = new Undo(this.myCncEditor, C_UndoNumbers);}
				return this.myUndo; 
			}
			set { myUndo = value; }
		} 

		#endregion Undo 
		#region Insert 

		/// <summary>
		/// Insert
		/// </summary>
		public Insert Insert {
			get {
				if(null == this.myInsert ) {this.myInsert = new Insert(this.myCncEditor);}
				return this.myInsert; 
			}
		} 

		#endregion Insert 
		#region SelectorRectPreparer 

		/// <summary>
		/// SelectorRectPreparer
		/// </summary>
		public Selmerex.Editor.Selector.SelectorRectPreparer SelectorRectPreparer {
			get {
				if(null == this.mySelectorRectPreparer ) {this.mySelectorRectPreparer = new Selmerex.Editor.Selector.SelectorRectPreparer(this.myCncEditor);}
				return this.mySelectorRectPreparer; 
			}
		} 

		#endregion SelectorRectPreparer 
		#region SelectorPointPreparer 

		/// <summary>
		/// SelectorPointPreparer
		/// </summary>
		public Selmerex.Editor.Selector.SelectorPointPreparer SelectorPointPreparer {
			get {
				if(null == this.mySelectorPointPreparer ) {this.mySelectorPointPreparer = new Selmerex.Editor.Selector.SelectorPointPreparer(this.myCncEditor);}
				return this.mySelectorPointPreparer; 
			}
		} 

		#endregion SelectorPointPreparer 
		#region Deletor
		
		/// <summary>
		/// Deletor
		/// </summary>
		public Deletor Del {
			get {
				if(null == this.myDeletor ) {this.myDeletor = new Deletor(this.myCncEditor);}
				return this.myDeletor; 
			}
		} 

		#endregion Deletor 

		#region Mirror 

		/// <summary>
		/// Mirror
		/// </summary>
		public Mirror Mirror {
			get {
				if(null == this.myMirror ) {this.myMirror = new Mirror(this.myCncEditor);}
				return this.myMirror; 
			}
			set { myMirror = value; }
		} 

		#endregion Mirror 

		#region Rotate 

		/// <summary>
		/// Rotate
		/// </summary>
		public Rotate Rotate {
			get {
				if(null == this.myRotate ) {this.myRotate = new Rotate(this.myCncEditor);}
				return this.myRotate; 
			}
			set { myRotate = value; }
		} 

		#endregion Rotate 

		#region Move 

		/// <summary>
		/// Move
		/// </summary>
		public Move Move {
			get {
				if(null == this.myMove ) {this.myMove = new Move(this.myCncEditor);}
				return this.myMove; 
			}
		} 

		#endregion Move
		#region Copier

		/// <summary>
		/// Copier
		/// </summary>
		public Copier Copier {
			get {
				if(null == this.myCopier ) {this.myCopier = new Copier(this.myCncEditor);}
				return this.myCopier; 
			}
		} 
		#endregion Copier
		#region Stretch 

		/// <summary>
		/// Stretch
		/// </summary>
		public Stretch Stretch {
			get {
				if(null == this.myStretch ) {this.myStretch = new Stretch(this.myCncEditor);}
				return this.myStretch; 
			}
		} 

		#endregion Stretch
		#region SplitVector 

		/// <summary>
		/// SplitVector
		/// </summary>
		public SplitVector SplitVector {
			get {
				if(null == this.mySplitVector ) {this.mySplitVector = new SplitVector(this.myCncEditor);}
				return this.mySplitVector; 
			}
		} 

		#endregion SplitVector
		#endregion Properties
	}
}
