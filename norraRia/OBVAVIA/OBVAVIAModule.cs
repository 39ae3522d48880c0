/*
 * Module entry point handed a ModuleContext and a transformator through composition. The host
 * calls InitModule to set the base directory, load settings and set the resource culture, then
 * SetMachineID to validate the license and save. Markers set through SetMarkerPosition feed
 * Transform, which builds one matrix and applies it to every object. The settings control shares
 * the same context, and hiding it saves settings.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel.Composition;
using System.Drawing;
using System.Linq;
using norraRia.OBVAVIA.Interop;
using norraRia.OBVAVIA.Interop.Settings;
using norraRia.OBVAVIA.Interop.Result;
using norraRia.OBVAVIA.Model;
using norraRia.OBVAVIA.Transformation;
using norraRia.OBVAVIA.UI;

namespace norraRia.OBVAVIA {
    [Export(typeof(IAGEMModule))]
    public class OBVAVIAModule : IAGEMModule{

		private ModuleContext _context;

		private UserControl _currentModuleControl;
		private IObjectTransformator _transformator;

		private OBVAVIAVector[] _markerPositions;
	
		[ImportingConstructor]
		public OBVAVIAModule(ModuleContext context, IObjectTransformator transformator) {
			_context = context;
			_transformator = transformator;

			// Two slots, matching the two markers the rotator requires.
			_markerPositions = new OBVAVIAVector[2];
		}

		#region Implementation of IAGEMModule

		public void InitModule(OBVAVIAModuleSettings settings) {
			
			_context.BaseDirectory = settings.SettingsDirectory;
			_context.LoadSettings();

			var cultureInfo = new System.Globalization.CultureInfo(settings.CultureName);

			OBVAVIAResources.Culture = cultureInfo;
		}

		public bool SetMachineID(string machineID) {
			var result = _context.ValidateKey(machineID);
			_context.SaveSettings();

			return result;
		}

		/// <summary>
		/// Only the upper bound is checked; a negative index fails at the array access with
		/// IndexOutOfRangeException.
		/// </summary>
		public void SetMarkerPosition(int index, OBVAVIAVector pos) {
			if(index >= _markerPositions.Length)
				throw new ArgumentException("Passed index "+index+" is too high - should be less than " + _markerPositions.Length);
			
			_markerPositions[index] = pos;
		}

		/// <summary>
		/// The points are converted to float, transformed in place, then paired back by position
		/// with each input's original Index. The result type is set to Success once every object is
		/// transformed.
		/// </summary>
		public OBVAVIATransformationResult Transform(OBVAVIATransformationSettings settings) {
			var result = new OBVAVIATransformationResult();
			
			double angle = 0.0;
			var transformation = _transformator.CreateTransformation(_context, _markerPositions, out angle);

			result.Angle = angle;

			var objectList = settings.Objects;
			foreach(var obj in objectList) {
				var points = obj.Select(v => new PointF((float)v.Point.X, (float)v.Point.Y)).ToArray();				
				transformation.TransformPoints(points);

				var transObj = new OBVAVIATransformedObject();
				transObj.InputObject = obj;
				transObj.OutputObject = new OBVAVIAVectorIdxList();
				for(int i = 0; i < obj.Count; i++) {
					transObj.OutputObject .Add(new OBVAVIAVectorIdx(new OBVAVIAVector(points[i].X, points[i].Y), obj[i].Index));
				}
				
				result.TransformedObjects.Add(transObj);
			}

			result.ResultType = OBVAVIATransformationResultType.Success;

			return result;
		}

		/// <summary>
		/// Disposes the previous control first, so at most one is held.
		/// </summary>
		public UserControl ShowSettingsControl() {
			closeCurrentModuleControl();

			_currentModuleControl = new SettingsControl(_context);

			return _currentModuleControl;
		}

		public void CurrentModuleControlHidden() {
			_context.SaveSettings();
			closeCurrentModuleControl();
		}

		private void closeCurrentModuleControl() {
			if(_currentModuleControl != null) {
				_currentModuleControl.Dispose();
				_currentModuleControl = null;
			}
		}

		public bool IsModuleActivated {
			get { return _context.IsKeyValid; }
		}

		#endregion

	}
}
