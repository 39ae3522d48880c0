/*
 * Lets the user pick a rotation point type (marker 1, marker 2 or custom coordinates) and shows
 * the license state, reading and writing these settings on the shared ModuleContext. The
 * constructor loads the stored values into the controls, and the change handlers write user edits
 * straight back to the context.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using norraRia.OBVAVIA.Model;

namespace norraRia.OBVAVIA.UI
{
    public partial class SettingsControl : UserControl
    {
        #region rotationPoint class
        private class rotationPoint
        {
            public string Name { get; set; }
            public RotationPointType PointType { get; set; }
        }
        #endregion

        private ModuleContext _context;
        private bool _initializing;

        public SettingsControl (ModuleContext context)
        {
        	InitializeComponent ();
            // Fill values
            _context = context;
            // Assigning DataSource selects the first entry and raises SelectedIndexChanged; this
            // flag stops that handler from writing AroundMarker1 into the context before the
            // stored type is restored below.
            _initializing = true;
            rotationPoint[] series = new rotationPoint[]
            {
                new rotationPoint ()
                { PointType = RotationPointType.AroundMarker1, Name = OBVAVIAResources.AroundMarker1 },
                new rotationPoint ()
                { PointType = RotationPointType.AroundMarker2, Name = OBVAVIAResources.AroundMarker2 },
                new rotationPoint ()
                { PointType = RotationPointType.AroundCustom, Name = OBVAVIAResources.AroundCustomPosition }
            };
            // Name supplies the shown text and PointType becomes SelectedValue, which the other
            // methods cast back to RotationPointType.
            _rotationPoint.DisplayMember = "Name";
            _rotationPoint.ValueMember = "PointType";
            _rotationPoint.DataSource = series;

            _customX.Value = (decimal) _context.CustomPoint.X;
            _customY.Value = (decimal) _context.CustomPoint.Y;
            _rotationPoint.SelectedValue = _context.RotationPointType;
            updateGroupStates ();
            updateLicenseInfo ();
            _initializing = false;
		}
		
		private void updateGroupStates ()
        {
            RotationPointType type = (RotationPointType) _rotationPoint.SelectedValue;
			// The custom X/Y inputs can only be edited when AroundCustom is selected.
			if (type == RotationPointType.AroundCustom)
				_customRotationPointGroup.Enabled = true;
			else
				_customRotationPointGroup.Enabled = false;
		}
		
		private void updateLicenseInfo ()
		{
			if (_context.IsKeyValid)
			{
				// A valid key with a negative TrialDaysLeft shows the registered text; zero or
				// more days is formatted into LicenseTime.
				if (_context.TrialDaysLeft < 0)
					_licenseInfo.Text = OBVAVIAResources.LicenseRegistered;
				else
					_licenseInfo.Text = String.Format (OBVAVIAResources.LicenseTime, _context.TrialDaysLeft);
			}
			else
				_licenseInfo.Text = OBVAVIAResources.NoLicense;
		}

		private void _customX_ValueChanged (object sender, EventArgs e)
		{
			// The handler builds a whole new point and keeps Y from the context; the Y handler
			// does the same for X.
			_context.CustomPoint = new PointF (decimal.ToSingle (_customX.Value), _context.CustomPoint.Y);
		}

		private void _customY_ValueChanged (object sender, EventArgs e)
		{
			_context.CustomPoint = new PointF (_context.CustomPoint.X, decimal.ToSingle (_customY.Value));
		}

		private void _rotationPoint_SelectedIndexChanged (object sender, EventArgs e)
		{
			if (_initializing)
				return;
			_context.RotationPointType = (RotationPointType) _rotationPoint.SelectedValue;
			updateGroupStates ();
		}

    	protected override void Dispose (bool disposing)
    	{
    		if (disposing)
    		{
    			if (components != null)
    				components.Dispose ();
    		}
    		base.Dispose (disposing);
    	}
    }
}
