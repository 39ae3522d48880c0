/*
 * A settings dialog that shows one editing panel at a time inside panelControlView, chosen from
 * the navigation bar on its side. The constructor builds the panels, most of them from the
 * Connector or its SMCSettings, and fills them through Updater.UpdateToControl in Init. It then
 * opens the panel stored in MenuSettings.PanelDlgSettings659 and appends the settings name to the
 * title. Each navigation click calls SetPanel, which swaps the shown panel and writes the choice
 * back to that same setting. On OK, Save reads the panels back through Updater.UpdateFromControl,
 * writes the settings to the connector and reconnects; the Abort button only closes the form with
 * DialogResult.Abort.
 */
using System;
using System.Windows.Forms;
using De.Selmerex.SMC5D;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Dialogs.Settings;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;

namespace De.Selmerex.SMC5D.Dialogs {
    public partial class DlgSettings : XtraForm {
        /// <summary>
        /// One instance per panel, kept in a field for the dialog's lifetime. SetPanel only removes
        /// a panel from the view without disposing it, so values typed into a panel stay when the
        /// user switches away and back. The panels built here at declaration take no arguments; the
        /// others are created in the constructor.
        /// </summary>
        private ConnectorType             myConnectorType;
        private TangentialAxis            myTangentialAxis = new TangentialAxis();
        private RotateAxis                myRotateAxis     = new RotateAxis();
        private OutputSignals             myOutputSignals;
        private Settings.Password         myPassword;
        private Axis                      myAxis;
        private Backlash                  myBacklash;
        private Pins                      myPins;
        private Speeds                    mySpeeds;
        private Z2                        myZ2             = new Z2();
        private HightSensor               myHightSensor;
        private LaserRegulator            myLaserRegulator = new LaserRegulator();
        private Settings.Autotool         myAutotool;
        private AutotoolSecurity          myAutotoolSecurity = new AutotoolSecurity();
        private PinsSecurity              myPinsSecurity;
        /// <summary>
        /// Moves values between SMCSettings and the panels in both directions: UpdateToControl in
        /// Init and UpdateFromControl in Save.
        /// </summary>
        private Updater                   myUpdater;
        private Connector                 myConnector;
        /// <summary>
        /// The position passed in by the caller; it is also handed to the Backlash and height
        /// sensor panels and returned unchanged by RPosition.
        /// </summary>
        private GlobPosition              myRPosition;

        /// <summary>
        /// Subscribers receive the panel that is currently shown, read from
        /// MenuSettings.PanelDlgSettings659.
        /// </summary>
        public delegate void HelpStatusDelegate( MPanel aOpenedPanel );
        public event HelpStatusDelegate    HelpPressed;

        /// <summary>
        /// Construction order matters: myZ2, myTangentialAxis and myRotateAxis already exist from
        /// their field initializers when Axis receives them, and Speeds needs myAxis, so it must be
        /// created after it. aActuallyatToollength is only passed on to the axis panel in Init.
        /// </summary>
        public DlgSettings( Connector aConnector, GlobPosition aRPosition, double aActuallyatToollength ) {
            myConnector       = aConnector;
            myRPosition       = aRPosition;
            myConnectorType   = new ConnectorType( myConnector.SMCSettings.Lan.IPn );
            myPins            = new Pins( myConnector );
            myBacklash        = new Backlash( myConnector, aRPosition );
            myUpdater         = new Updater( myConnector.SMCSettings );
            myPassword        = new Settings.Password( myConnector.SMCSettings );
            myHightSensor     = new HightSensor( aConnector, aRPosition);
            myAutotool        = new Settings.Autotool( aConnector );
            myPinsSecurity    = new PinsSecurity( myConnector );
            myOutputSignals   = new OutputSignals(myConnector);
            myAxis            = new Axis( myZ2, myTangentialAxis, myRotateAxis, myConnector.SMCSettings.Frequence );
            mySpeeds          = new Speeds( myConnector.SMCSettings, myAxis );



            // Must run before SetPanel and SetName, which use the navigation items,
            // panelControlView and the resource title.
            InitializeComponent();

            // Fills every panel before the first one is shown. The password and output panels are
            // not filled through the Updater here.
            Init(aActuallyatToollength);
            
            // Restores the panel that was open last; SetPanel writes the same value back. A value
            // that matches no case leaves the view empty and selects no link.
            SetPanel(myConnector.SMCSettings.MenuSettings.PanelDlgSettings659);
            // Appends to the title loaded from resources: a name "Mill" gives "<title>: [Mill]",
            // an empty name gives "<title>: [?]".
            SetName();


        }

        /// <summary>
        /// Hides or shows single items inside the Axes group, whereas the height sensor, autotool
        /// and extras methods below toggle whole groups. Hiding an item does not stop SetPanel from
        /// opening its panel when that panel is the stored one.
        /// </summary>
        public void TurnOnDlgAxes(bool aTangentAxis, bool aAxesOfRotation, bool aZ2, bool aBacklashElimanation) {
            navBarItemTangentAxis.Visible    = aTangentAxis;
            navBarItemAxesOfRotation.Visible = aAxesOfRotation;
            navBarItemZ2.Visible              = aZ2;
            navBarItemBacklash.Visible        = aBacklashElimanation;
        }
        /// <summary>
        /// Only the outputs item of the Pins group can be toggled; the pin ports and pin security
        /// items stay as they are.
        /// </summary>
        public void TurnOnDlgPins( bool aOutputs ) {
            navBarItemOutputs.Visible = aOutputs;
        }
        public void TurnOnDlgHeightSensor( bool aHeightSensor ) {
            navBarGroupHeightSensor.Visible = aHeightSensor;
        }
        public void TurnOnDlgAutotool( bool aAutotool ) {
            navBarGroupAutotool.Visible = aAutotool;
        }
        public void TurnOnDlgExtras( bool aExtras ) {
            navBarGroupExtras.Visible = aExtras;
        }
        /// <summary>
        /// Runs however the dialog closes (OK, Abort or the title bar), so the timers of the speeds
        /// panel are stopped in every case.
        /// </summary>
        protected override void OnClosed(EventArgs e) {
            if (mySpeeds != null) mySpeeds.StopTimers();
            base.OnClosed(e);
        }

        public GlobPosition RPosition {
            get { return myRPosition; }
        }



        private void SetName() {
            string strz = this.Text;
            if(myConnector.SMCSettings.Name.Length > 0)
                this.Text = strz + ": [" + myConnector.SMCSettings.Name + "]";
            else
                this.Text = strz + ": [?]";
        }

        private void Init(double aActuallyatToollength) {
            myUpdater.UpdateToControl( myConnectorType );
            myUpdater.UpdateToControl( myAxis, aActuallyatToollength );
            myUpdater.UpdateToControl( myRotateAxis );
            myUpdater.UpdateToControl( myTangentialAxis );
            myUpdater.UpdateToControl( myZ2 );
            myUpdater.UpdateToControl( myBacklash );
            myUpdater.UpdateToControl( myPins );
            myUpdater.UpdateToControl( mySpeeds );
            myUpdater.UpdateToControl( myHightSensor );
            myUpdater.UpdateToControl( myLaserRegulator );
            myUpdater.UpdateToControl( myAutotool );
            myUpdater.UpdateToControl( myAutotoolSecurity );
            myUpdater.UpdateToControl( myPinsSecurity );
        }

        /// <summary>
        /// Stores the choice first, then for each case clears the view so only one panel is hosted,
        /// docks the panel to fill it, adds it, highlights the matching navigation link and shows
        /// it. Each navigation item is linked once, in a single group, so Links[0] is the link the
        /// user sees.
        /// </summary>
        private void SetPanel(MPanel aPanel ) {
            myConnector.SMCSettings.MenuSettings.PanelDlgSettings659 = aPanel;
            switch (aPanel) {
                case MPanel.Connection:
                    panelControlView.Controls.Clear();
                    myConnectorType.Dock  = DockStyle.Fill;
                    panelControlView.Controls.Add( myConnectorType );
                    navBarControlMachineSettings.SelectedLink = navBarItemSMC.Links[0];
                    myConnectorType.Show();
                    break;

                case MPanel.Password:
                    panelControlView.Controls.Clear();
                    myPassword.Dock       = DockStyle.Fill;
                    panelControlView.Controls.Add(myPassword);
                    navBarControlMachineSettings.SelectedLink = navBarItemPassword.Links[0];
                    myPassword.Show();
                    break;


                case MPanel.Axis:
                    panelControlView.Controls.Clear();
                    myAxis.Dock = DockStyle.Fill;
                    panelControlView.Controls.Add( myAxis );
                    navBarControlMachineSettings.SelectedLink = navBarItemAxes.Links[0];
                    // Called every time the Axes panel is opened, not only the first time.
                    myAxis.SetAxis();    
                    myAxis.Show();
                    break;

                case MPanel.TangentialAxis:
                    panelControlView.Controls.Clear();
                    myTangentialAxis.Dock = DockStyle.Fill;
                    panelControlView.Controls.Add( myTangentialAxis );
                    // The tangential panel receives the axis panel each time it is opened, before
                    // it is shown.
                    myTangentialAxis.Axis = myAxis;
                    navBarControlMachineSettings.SelectedLink = navBarItemTangentAxis.Links[0];
                    myTangentialAxis.Show();
                    break;

                case MPanel.RotateAxis:
                    panelControlView.Controls.Clear();
                    myRotateAxis.Dock = DockStyle.Fill;
                    panelControlView.Controls.Add( myRotateAxis );
                    navBarControlMachineSettings.SelectedLink = navBarItemAxesOfRotation.Links[0];
                    myRotateAxis.Show();
                    break;

                case MPanel.Z2:
                    panelControlView.Controls.Clear();
                    myZ2.Dock = DockStyle.Fill;
                    panelControlView.Controls.Add( myZ2 );
                    // Like the tangential panel, Z2 receives the axis panel before it is shown.
                    myZ2.Axis = myAxis;
                    navBarControlMachineSettings.SelectedLink = navBarItemZ2.Links[0];
                    myZ2.Show();
                    break;

                case MPanel.Backlash:
                    panelControlView.Controls.Clear();
                    myBacklash.Dock = DockStyle.Fill;
                    panelControlView.Controls.Add( myBacklash );
                    navBarControlMachineSettings.SelectedLink = navBarItemBacklash.Links[0];
                    myBacklash.Show();
                    break;

                case MPanel.PinPorts:
                    panelControlView.Controls.Clear();
                    myPins.Dock = DockStyle.Fill;
                    panelControlView.Controls.Add( myPins );
                    navBarControlMachineSettings.SelectedLink = navBarItemPins.Links[0];
                    myPins.Show();
                    break;

                case MPanel.Output:
                    panelControlView.Controls.Clear();
                    myOutputSignals.Dock = DockStyle.Fill;
                    panelControlView.Controls.Add( myOutputSignals );
                    navBarControlMachineSettings.SelectedLink = navBarItemOutputs.Links[0];
                    myOutputSignals.Show();
                    break;
                    
                case MPanel.Speeds:
                    panelControlView.Controls.Clear();
                    mySpeeds.Dock = DockStyle.Fill;
                    panelControlView.Controls.Add( mySpeeds );
                    navBarControlMachineSettings.SelectedLink = navBarItemSpeeds.Links[0];
                    mySpeeds.Show();
                    break;

                case MPanel.HightSensor:
                    panelControlView.Controls.Clear();
                    myHightSensor.Dock = DockStyle.Fill;
                    panelControlView.Controls.Add( myHightSensor );
                    navBarControlMachineSettings.SelectedLink = navBarItemHeightSensor.Links[0];
                    myHightSensor.Show();
                    break;

                case MPanel.LaserRegulator:
                    panelControlView.Controls.Clear();
                    myLaserRegulator.Dock = DockStyle.Fill;
                    panelControlView.Controls.Add( myLaserRegulator );
                    navBarControlMachineSettings.SelectedLink = navBarItemLaser.Links[0];
                    myLaserRegulator.Show();
                    break;

                case MPanel.Autotool:
                    panelControlView.Controls.Clear();
                    myAutotool.Dock = DockStyle.Fill;
                    panelControlView.Controls.Add( myAutotool );
                    navBarControlMachineSettings.SelectedLink = navBarItemAutotool.Links[0];
                    myAutotool.Show();
                    break;

                case MPanel.AutotoolSecurity:
                    panelControlView.Controls.Clear();
                    myAutotoolSecurity.Dock = DockStyle.Fill;
                    panelControlView.Controls.Add( myAutotoolSecurity );
                    navBarControlMachineSettings.SelectedLink = navBarItemAutotoolSecurity.Links[0];
                    myAutotoolSecurity.Show();
                    break;

                case MPanel.PinsSecurity:
                    panelControlView.Controls.Clear();
                    myPinsSecurity.Dock = DockStyle.Fill;
                    panelControlView.Controls.Add( myPinsSecurity );
                    navBarControlMachineSettings.SelectedLink = navBarItemPinHoodEmergency.Links[0];
                    myPinsSecurity.Show();
                    break;
            }
        }


        /// <summary>
        /// Each navigation handler maps one item to one MPanel value; navBarItemAxisOfRotation has
        /// no handler and belongs to no group.
        /// </summary>
        private void NavBarItemSMCLinkClicked( object sender, NavBarLinkEventArgs e ) {
            SetPanel(MPanel.Connection);
        }
        private void NavBarItemPasswordLinkClicked( object sender, NavBarLinkEventArgs e ) {
            SetPanel(MPanel.Password);
        }
        private void NavBarItemAxesLinkClicked( object sender, NavBarLinkEventArgs e ) {
            SetPanel(MPanel.Axis);
        }
        private void NavBarItemAxesOfRotationLinkClicked( object sender, NavBarLinkEventArgs e ) {
            SetPanel(MPanel.RotateAxis);
        }
        private void NavBarItemTangentAxisLinkClicked( object sender, NavBarLinkEventArgs e ) {
            SetPanel(MPanel.TangentialAxis);
        }
        private void NavBarItemZ2LinkClicked( object sender, NavBarLinkEventArgs e ) {
            SetPanel(MPanel.Z2);
        }
        private void NavBarItemBacklashLinkClicked( object sender, NavBarLinkEventArgs e ) {
            SetPanel(MPanel.Backlash);
        }
        private void NavBarItemPinsLinkClicked( object sender, NavBarLinkEventArgs e ) {
            SetPanel(MPanel.PinPorts);
        }
        private void NavBarItemPinHoodEmergencyLinkClicked( object sender, NavBarLinkEventArgs e ) {
            SetPanel(MPanel.PinsSecurity);
        }
        private void NavBarItemSpeedsLinkClicked( object sender, NavBarLinkEventArgs e ) {
            SetPanel(MPanel.Speeds);
        }
        private void NavBarItemHeightSensorLinkClicked( object sender, NavBarLinkEventArgs e ) {
            SetPanel(MPanel.HightSensor);
        }
        private void NavBarItemLaserLinkClicked( object sender, NavBarLinkEventArgs e ) {
            SetPanel(MPanel.LaserRegulator);
        }
        private void NavBarItemAutotoolLinkClicked( object sender, NavBarLinkEventArgs e ) {
            SetPanel(MPanel.Autotool);
        }
        private void NavBarItemAutotoolSecurityLinkClicked( object sender, NavBarLinkEventArgs e ) {
            SetPanel(MPanel.AutotoolSecurity);
        }
        private void NavBarItemOutputs_LinkClicked( object sender, NavBarLinkEventArgs e ) {
            SetPanel(MPanel.Output);
        }


        /// <summary>
        /// buttonOK carries DialogResult.OK, so the form closes after this handler returns; Save
        /// therefore finishes before the caller sees the result.
        /// </summary>
        private void ButtonOkClick(object sender, System.EventArgs e) {
            Save();
        }


        /// <summary>
        /// Reads every panel back into the settings before they are written, so the connector
        /// receives one consistent set. Speeds is read with myAxis, which has just been read back
        /// two steps earlier. The password panel is not read back here.
        /// </summary>
        private void Save() {
            myUpdater.UpdateFromControl( myConnectorType );
            myUpdater.UpdateFromControl( myAxis );
            myUpdater.UpdateFromControl( myRotateAxis );
            myUpdater.UpdateFromControl( myTangentialAxis );
            myUpdater.UpdateFromControl( myZ2 );
            myUpdater.UpdateFromControl( myBacklash );
            myUpdater.UpdateFromControl( myPins );
            myUpdater.UpdateFromControl( mySpeeds, myAxis );
            myUpdater.UpdateFromControl( myHightSensor );
            myUpdater.UpdateFromControl( myLaserRegulator );
            myUpdater.UpdateFromControl( myAutotool );
            myUpdater.UpdateFromControl( myAutotoolSecurity );
            myUpdater.UpdateFromControl( myPinsSecurity );
            // The output panel is applied through its own method rather than the Updater.
            myOutputSignals.UpdateOutputs();
            // Settings are written and the update event is raised before the reconnect, which runs
            // last.
            myConnector.WriteSettings( true );            
            myConnector.SMCSettings.SendEventUpdateDelegate();
            myConnector.Reconnect();

        }

        /// <summary>
        /// When nothing is subscribed to HelpPressed, pressing Help does nothing.
        /// </summary>
        private void ButtonHelpClick(object sender, System.EventArgs e) {
            if(HelpPressed != null)
                HelpPressed(myConnector.SMCSettings.MenuSettings.PanelDlgSettings659);
        }
    }
}
