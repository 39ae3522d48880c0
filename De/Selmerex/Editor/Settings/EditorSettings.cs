/*
 * Gathers every editor option into one object tree. Each sub-settings object is created by its
 * field initializer, so a newly constructed instance is fully populated with defaults without any
 * code in the constructor. The public read/write properties let the XmlSerializer, and runtime
 * serialization marked by Serializable, rebuild the whole tree, and they let callers swap whole
 * sub-objects. Drawing code reads the tree through the editor; Area, for example, uses AxisLength
 * and Area.View to draw the machine table.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using De.Selmerex.Utility.CNC;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Editor.Settings {
	[Serializable()]
	public class EditorSettings {
		/// <summary>
		/// Starts at -1 rather than a valid-looking number; the setter accepts any int without a
		/// range check.
		/// </summary>
		private int mySelected = -1;
		private double myUnit = 0.02539999969303608;
		private Factor myFactor= new Factor();
		private PauseSettings myPause = new PauseSettings();
		/// <summary>
		/// X and Y of this default set the size of the table drawn in Area.CreateAreaPath; Z and A
		/// are not used there.
		/// </summary>
		private PointD4D myAxisLength = new PointD4D(240, 330, 70, 0);
		private RestrictedAreaSettings myRestrictedAreaSettings = new RestrictedAreaSettings();
		private DrillConverterSettings myDrillConverterSettings = new DrillConverterSettings();
		private BridgeSettings myBridgeSettings = new BridgeSettings();
		private VectorSegmentSettings myVectorSegmentSettings = new VectorSegmentSettings();
		private AutoToolSettings myAutoToolSettings = new AutoToolSettings();
		private AreaSettings myAreaSettings = new AreaSettings();
		private SymbolSettings mySymbolSettings = new SymbolSettings();
		private PropertySettings myPropertySettings = new PropertySettings();
		private RotateSettings myRotate = new RotateSettings();
		private PointD3D myMaterialOffset = new PointD3D(0, 0, 0);
		private bool myMoveAfterZeroChange = true;
		private ScanSettings myScanSettings = new ScanSettings();
		private RasterSettings myRasterSettings = new RasterSettings();
		private ArrayList myPositionList = new ArrayList();
		private MaterialSettings myMaterialSettings = new MaterialSettings();
		private ViewSettings myViewSettings = new ViewSettings();

		/// <summary>
		/// All defaults come from the field initializers; a public parameterless constructor is
		/// also what XmlSerializer needs to create the object when loading.
		/// </summary>
		public EditorSettings() {		
		}

		public int SelectedToolNumber {
			get { return mySelected; }
			set { mySelected = value; }
		}

		public PauseSettings Pause {
			get { return myPause; }
			set { myPause = value; }
		}

		public RestrictedAreaSettings RestrictedArea {
			get { return myRestrictedAreaSettings; }
			set { myRestrictedAreaSettings = value; }
		}

		public DrillConverterSettings DrillConverterSettings {
			get { return myDrillConverterSettings; }
			set { myDrillConverterSettings = value; }
		}

		public BridgeSettings BridgeSettings {
			get { return myBridgeSettings; }
			set { myBridgeSettings = value; }
		}

		public VectorSegmentSettings VectorSegment {
			get { return myVectorSegmentSettings; }
			set { myVectorSegmentSettings = value; }
		}

		public AutoToolSettings AutoTool {
			get { return myAutoToolSettings; }
			set { myAutoToolSettings = value; }
		}

		/// <summary>
		/// Setters take any reference, including null; code such as Area that reads
		/// Settings.Area.View would then throw a NullReferenceException.
		/// </summary>
		public AreaSettings Area {
			get { return myAreaSettings; }
			set { myAreaSettings = value; }
		}

		public SymbolSettings Symbols {
			get { return mySymbolSettings; }
			set { mySymbolSettings = value; }
		}
		
		public PropertySettings Property {
			get { return myPropertySettings; }
			set { myPropertySettings = value; }
		}

		public RotateSettings Rotate {
			get { return myRotate; }
			set { myRotate = value; }
		}

		/// <summary>
		/// The getter returns the stored myMaterialOffset.
		/// </summary>
		public PointD3D MaterialOffset {
			get { return myMaterialOffset; }
			set { myMaterialOffset = value; }
		}

		public bool MoveAfterZeroChange {
			get { return myMoveAfterZeroChange; }
			set { myMoveAfterZeroChange = value; }
		}

		public ScanSettings ScanSettings {
			get { return myScanSettings;}
			set { myScanSettings = value; }
		}

		public RasterSettings Raster {
			get { return myRasterSettings; }
			set { myRasterSettings = value; }
		}

		/// <summary>
		/// With XmlElement on a collection, the XmlSerializer writes each entry as its own Position
		/// element directly inside EditorSettings, with no wrapping list element, and reads the
		/// entries back as Position objects; no other entry type is declared to the serializer.
		/// </summary>
		[XmlElement("Position", typeof(Position))]
		public ArrayList PositionList {
			get { return myPositionList; }
			set { myPositionList = value; }
		}

		public MaterialSettings Material {
			get { return myMaterialSettings; }
			set { myMaterialSettings = value; }
		}

		public ViewSettings View {
			get { return myViewSettings; }
			set { myViewSettings = value; }
		}

		public double Unit {
			get { return myUnit; }
			set { myUnit = value; }
		}

		public Factor Factor {
			get { return myFactor; }
			set { myFactor = value; }
		}

		public PointD4D AxisLength {
			get { return myAxisLength; }
			set { myAxisLength = value; }
		}
	}
}
