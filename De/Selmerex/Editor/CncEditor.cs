using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Windows.Forms;

using De.Selmerex.Editor.Edit;
using De.Selmerex.Editor.Selector;
using De.Selmerex.Editor.Settings;
using De.Selmerex.Editor.View;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using DevExpress.XtraEditors;

namespace De.Selmerex.Editor
{
	/// <summary>
	/// Drawing control that hosts the picture box, both scrollbars and a 200 ms timer. The mouse,
	/// key, paint and timer handlers use the view, edit and mouse objects without null checks, so
	/// InitializeEditor must run before the control is shown or used.
	/// </summary>
	public class CncEditor : DevExpress.XtraEditors.XtraUserControl
	{
		public const int C_ToolNumber = 100;

		private string myProjectName = "";

		private const string ResourceLink = "De.Selmerex.Editor.Res.WinFormStrings";

		private string myCulture;

		private ResourceManager myResourceManager;

		private Point myMouse;
		private PolygonList myVectorList = new PolygonList();
		
		private PolygonList myDrillList =	new PolygonList((Dimension) 1);
		
		private PolygonList myRadiusList = new PolygonList((Dimension) 1);

		private De.Selmerex.Editor.View.CncView myCncView;

		private De.Selmerex.Editor.Edit.CncEdit myCncEdit;

		private Calculation myCalculation = new Calculation();

		/// <summary>
		/// Set when the mouse leaves the control and cleared on the next move over the picture box.
		/// While set, the 1 and 2 keys do not zoom.
		/// </summary>
		private bool myMouseLeave = false;

		private string myCoordinates = "";

		/// <summary>
		/// Set only by RadiusListClear and reset by RadiusListDeletedEvent, so one clear raises at
		/// most one RadiusListDeleted event.
		/// </summary>
		private bool myRadiusListCleared = false;


		/// <summary>
		/// Starts true. Leaving the picture box sets it false and only a later hover sets it true
		/// again, so the cursor look resumes after the mouse rests, not merely when it re-enters.
		/// </summary>
		private bool mySetCursorLock = true;


		private EditorSettings mySettings;

		private MouseEventEditor myMouseEventEditor;

		private	MouseCapture myMouseCapture;

		public delegate void EditorEventHandler (object source, EditorEventArgs e);
		public event EditorEventHandler OnEditorEventHandler;

		private System.Windows.Forms.ImageList imageSelectorList;
		private System.Windows.Forms.ImageList imageSymbolList;
		private System.Windows.Forms.PictureBox pictureBox;
		private System.ComponentModel.IContainer components;

		private DevExpress.XtraEditors.VScrollBar vScrollBar;
		private DevExpress.XtraEditors.HScrollBar hScrollBar;
		private System.Windows.Forms.Timer timer;

		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="aCulture">Sprache</param>
		/// <param name="aSettings">Einstellung</param>
		public CncEditor(string aCulture, EditorSettings aSettings, string aProjectName)
		{
			myCulture = aCulture;
			mySettings = aSettings;
			myProjectName = aProjectName;
			InitializeComponent();

			InitRes();
		}

		/// <summary>
		/// Initialisiert die Ressource, Sprache
		/// </summary>
		private void InitRes()
		{
			try
			{
				myResourceManager = new ResourceManager(ResourceLink, System.Reflection.Assembly.GetAssembly(typeof(CncEditor)));
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Liefert die RessourceString
		/// </summary>
		/// <param name="aName"></param>
		/// <returns></returns>
		internal string GetResourceString(string aName)
		{
			try
			{
				// Any exception, for example an unknown culture name, returns a readable
				// placeholder instead of throwing.
				return myResourceManager.GetString(aName, new CultureInfo(myCulture));
			}
			catch
			{
				return "Resource error, string " + aName + " not found!";
			}
		}

		internal string ProjectName
		{
			get	{	return myProjectName;	}
		}

		/// <summary>
		/// Initialisiert die CncView and CncEdit Klasse
		/// </summary>
		public void InitializeEditor()
		{
			// The mouse capture must exist before the view, which receives it. Each object is
			// created only when missing, so a repeated call keeps the existing instances.
			bool myFirstCall = (myMouseEventEditor == null);
			if (myMouseCapture == null)
				myMouseCapture = new MouseCapture(this);

			if(myCncView == null)
				myCncView = new CncView(this, myMouseCapture, new PointD3D(0,0,0));

			if(myCncEdit == null)
				myCncEdit = new CncEdit(this);

			if(myMouseEventEditor == null)
				myMouseEventEditor = new MouseEventEditor(this);

			// TimerTick uses the view, so the timer starts only after the view exists.
			timer.Start();
					  
			// Bildausschnitt berechnen
			myCalculation.SetDrawMaxMinXY(myVectorList, myDrillList, mySettings.Unit, mySettings.Factor.GetSelectedFactor());

			// Handlers are hooked last because they use the view, edit and mouse editor created
			// above. They are hooked only once.
			if (myFirstCall)
				InitMyEvents();
		}

		/// <summary>
		/// Bohrliste löschen
		/// </summary>
		public void ResetDrills()
		{
			myDrillList = new PolygonList();
			System.GC.Collect();
		}

		/// <summary>
		/// Vektorliste löschen
		/// </summary>
		public void ResetVectors()
		{
			myVectorList = new PolygonList();
			System.GC.Collect();
		}

		private void InitMyEvents()
		{
			pictureBox.MouseMove += new MouseEventHandler(OnMouseMovePicture);
			pictureBox.MouseDown += new MouseEventHandler(OnMouseDownPicture);

			pictureBox.MouseLeave += new EventHandler(PictureBoxMouseLeave);
			pictureBox.MouseHover += new EventHandler(PictureBoxMouseHover);
		
			this.MouseWheel += new MouseEventHandler(OnMouseWheel);

			hScrollBar.GotFocus += new EventHandler(GotFocus);
			vScrollBar.GotFocus += new EventHandler(GotFocus);
		}
		
		/// <summary>
		/// Liefert die PictureBox Referenz
		/// </summary>
		public System.Windows.Forms.PictureBox PictureBox
		{
			get	{ return pictureBox;	}
		}

		private delegate void SetCursorCallback (System.Windows.Forms.Cursor aCursor);

		/// <summary>
		/// Cursor im Threadmode setzen
		/// </summary>
		/// <param name="aCursor"></param>
		public void SetCursor(System.Windows.Forms.Cursor aCursor)
		{
			// Marshals the call to the UI thread. Invoke blocks the calling thread until the
			// cursor is set.
			if (pictureBox.InvokeRequired) 
			{
				SetCursorCallback d = new SetCursorCallback(SetCursor);
				this.Invoke(d, new object[] { aCursor});
			} 
			else 
			{
				pictureBox.Cursor = aCursor;
			}
		}

		/// <summary>
		/// Horizontale Scrollbar
		/// </summary>
		public DevExpress.XtraEditors.HScrollBar HScrollBar
		{
			get	{ return hScrollBar;	}
		}

		/// <summary>
		/// Vertikale Scrollbar
		/// </summary>
		public DevExpress.XtraEditors.VScrollBar VScrollBar
		{
			get	{ return vScrollBar;	}
		}

		public void ScrollbarsEnable(bool aEnable)
		{
			this.myCncView.VHScrollBar.Enable(aEnable);
		}
		/// <summary>
		/// ImageList für die Selector (alle Darstellungsrichtungen oben, unten, links, rechts und Modus)
		/// </summary>
		public System.Windows.Forms.ImageList ImageSelectorList
		{
			get{ return imageSelectorList;}		
		}

		//Delegates
		private delegate void UpdatePictureBoxCallback ();

		/// <summary>
		/// Paint
		/// </summary>
		/// <param name="e"></param>
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			this.UpdatePictureBox();

			myCncView.VHScrollBar.Update();

			base.OnPaint (e);
		}

		/// <summary>
		/// PictureBoxUpdate im Threadmode
		/// </summary>
		private void UpdatePictureBox()
		{
			if (pictureBox.InvokeRequired) 
			{
				UpdatePictureBoxCallback d = new UpdatePictureBoxCallback(UpdatePictureBox);
				this.Invoke(d);
			} 
			else 
			{
				pictureBox.Update();
			}
		}

		/// <summary>
		/// ImageList für Underscores
		/// </summary>
		public System.Windows.Forms.ImageList ImageSymbolList
		{
			get{ return imageSymbolList;}		
		}
		
		/// <summary>
		/// Mausposition
		/// </summary>
		public Point Mouse
		{
			get{ return myMouse;}
		}

		/// <summary>
		/// aktuelle Vektorliste
		/// </summary>
		/// <returns></returns>
		public PolygonList GetVectors()
		{
			return myVectorList;
		}

		/// <summary>
		/// Vektorliste setzen
		/// </summary>
		/// <param name="aVectors"></param>
		public void SetVectors(PolygonList aVectors)
		{
			myVectorList = aVectors;
		}	

		/// <summary>
		/// aktuelle Bohrliste
		/// </summary>
		/// <returns></returns>
		public PolygonList GetDrills()
		{
			return myDrillList;
		}

	
		/// <summary>
		/// Bohrliste setzen, löschen
		/// </summary>
		/// <param name="aDrills"></param>
		public void SetDrills(PolygonList aDrills)
		{
			myDrillList = aDrills;
		}

		/// <summary>
		/// Radilist holen
		/// </summary>
		/// <returns></returns>
		public PolygonList GetRadius()
		{
			return myRadiusList;
		}

		/// <summary>
		/// Radiusliste setzen,löschen
		/// </summary>
		/// <param name="aRadius"></param>
		public void SetRadius(PolygonList aRadius)
		{
			myRadiusList = aRadius;
		}

		/// <summary>
		/// Löscht die Radiusliste
		/// </summary>
		public void RadiusListClear()
		{
			// An empty list is left alone and the flag stays unset, so no deleted event follows.
			if(myRadiusList.List.Count > 0)
			{
				myRadiusList.Clear();
				myRadiusListCleared = true;
				System.GC.Collect();
			}
		}
				
		/// <summary>
		/// Event für gelöschte Radiusliste
		/// </summary>
		public void RadiusListDeletedEvent()
		{
			// The flag is reset even when nobody is subscribed, so a later call does not raise the
			// event late.
			if(myRadiusListCleared)
			{
				EditorEventArgs myEvent = new EditorEventArgs(EditorStatus.RadiusListDeleted);
				if(OnEditorEventHandler != null)
				{
					OnEditorEventHandler(this, myEvent);
				}
				myRadiusListCleared = false;
			}
		}
		
		/// <summary>
		/// Alle Listen löschen
		/// </summary>
		public void Clear()
		{
			myVectorList.Clear();
			myDrillList.Clear();
			myRadiusList.Clear();
			// Uses Edit, so CncEdit must already exist through InitializeEditor or Init.
			this.Edit.Undo.Clear();
			System.GC.Collect();
		}

		/// <summary>
		/// Einstellungen
		/// </summary>
		public EditorSettings Settings
		{
			get{ return mySettings;}
			set{ mySettings = value;}
		}
		
		/// <summary>
		/// Berechnung
		/// </summary>
		[CategoryAttribute("Apperance"), DescriptionAttribute("Zugriff auf mathematische Funktionen der Anzeige")] 
		public De.Selmerex.Utility.Formulary.Calculation Calculation
		{
			get{ return myCalculation;} 
		}
		
		/// <summary>
		/// Zugriff auf die View-Funktionen
		/// </summary>
		public De.Selmerex.Editor.View.CncView View
		{
			get {	return myCncView;	}
		}
	
		/// <summary>
		/// Zugriff auf die Edit-Funktionen
		/// </summary>
		public De.Selmerex.Editor.Edit.CncEdit Edit
		{
			get {	return myCncEdit;	}
		}

		/// <summary>
		/// Initialisiert die Objekte und setzt Cross
		/// </summary>
		/// <param name="aCrossLocation">Cross im mm</param>
		public void Init(PointD3D aCrossLocation)
		{
			// The cross location in mm is converted to file units with the current unit. It has an
			// effect only if no view exists yet; after InitializeEditor it is ignored.
			if (myMouseCapture == null)
				myMouseCapture = new MouseCapture(this);

			if(myCncView == null)
				myCncView = new CncView(this, myMouseCapture, myCalculation.GetPointFromMMToFile(mySettings.Unit, aCrossLocation.X, aCrossLocation.Y, aCrossLocation.Z));
			
			if(myCncEdit == null)
				myCncEdit = new CncEdit(this);

			mySettings.Pause.Position = null;
		}
		
		/// <summary>
		/// Stoppt das Neuzeichnen
		/// </summary>
		public void KillDraw()
		{
			if (myCncView != null)
				myCncView.KillThreadRedraw();
		}

		#region Maus
		
		/// <summary>
		/// Ereigniss Maustaste niedergedrückt
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnMouseDownPicture(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The position is stored first so both button handlers see the point of this press.
			// Both handlers receive every press. A click into the picture gives the editor the focus
			// that the wheel and the 1 and 2 keys need (the picture box itself takes none).
			Focus();
			UpdateMousePosition(e);
			
			// Maustaste welche ?
			this.myMouseEventEditor.LeftButton(e, myMouseCapture);
			this.myMouseEventEditor.RightButton(e, myMouseCapture);
	
			base.OnMouseDown (e);
		}

		/// <summary>
		/// Liefert die veränderte Mausposition die +/- 50 vom PictureBoxmittelpunkt weg liegt
		/// </summary>
		/// <returns></returns>
		private Point GetMouseWheel()
		{
			// The zoom point is not the mouse position. It is the box centre moved 50 pixels
			// toward the mouse on each axis. Example: a 372x291 box has centre (186,145); a mouse
			// at (300,50) gives (236,95). A mouse exactly on a centre line leaves that coordinate
			// unchanged.
			int myDist = 50;
			Point myRet = new Point();
            
			// Boxmitte ermitteln
			{
				Size mySize = pictureBox.Size;
				myRet = new Point(mySize.Width/2, pictureBox.Size.Height/2);
			}
			// Mausposition +/- 50 in Y-Dimen ?
			if(myMouse.Y > myRet.Y)
				myRet.Y += myDist;
			else if(myMouse.Y < myRet.Y)
				myRet.Y -= myDist;

			// Mausposition +/- 50 in X-Dimen ?
			if(myMouse.X > myRet.X)
				myRet.X += myDist;
			else if(myMouse.X < myRet.X)
				myRet.X -=  myDist;

			return myRet;
		}

        /// <summary>
        /// Boolean -> Mouse Started Procedur
        /// </summary>
        public bool MouseStartedProcedure
        {
            get {	return myMouseEventEditor.MouseStartedProcedure;	}
        }

		/// <summary>
		/// Ereigniss MouseWhell
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnMouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Point myNewMouse = GetMouseWheel();

			// Negative delta zooms out; zero or positive zooms in.
			if(e.Delta < 0)
				myCncView.Draw(Drawing.ZoomMinus, myNewMouse);
			else
				myCncView.Draw(Drawing.ZoomPlus, myNewMouse);
		}

		#endregion //Maus

		/// <summary>
		/// Ereigniss SizeChanged
		/// </summary>
		/// <param name="e"></param>
		protected override void OnSizeChanged(EventArgs e)
		{
			// Redrawing waits until the handle exists, because resizes also occur during
			// construction.
			if((myCncView != null) && (this.Created))
				myCncView.Draw();

			base.OnSizeChanged (e);
		}

		/// <summary>
		/// Ereigniss CreateControl
		/// </summary>
		protected override void OnCreateControl()
		{
			if(myCncView != null)
				myCncView.SetEmpty();
			
			base.OnCreateControl();
		}

		/// <summary>
		/// Ereigniss OnMoueMovePicture der PictureBox
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnMouseMovePicture(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.UpdateMousePosition(e);
			this.myMouseLeave = false;

			myCoordinates = myCncView.GetCoordinats(myMouse);

			if(myMouseCapture.IsCaptured)
				myMouseCapture.MoveMouseCapture(pictureBox, this.CreateGraphics(), e);

			if(myCncEdit.SetInOut.IsOn())
				myCncEdit.SetInOut.DrawInOut(this.pictureBox, this.CreateGraphics(), e.Location);

			myCncView.SelectorDrawing.Move(myMouse); 
			
			myCncView.SelectorDrawing.Rotate(myMouse);
		}

		/// <summary>
		/// Maustoposition setzen
		/// </summary>
		/// <param name="e"></param>
		private void UpdateMousePosition(MouseEventArgs e)
		{
			myMouse = new Point(e.X, e.Y);

			myCoordinates = myCncView.GetCoordinats(myMouse);
		}

		/// <summary>
		/// Ereigniss OnKeyUp
		/// </summary>
		/// <param name="e"></param>
		protected override void OnKeyUp(KeyEventArgs e)
		{
			// Key 1 zooms in and key 2 zooms out at the mouse position, only while the mouse is
			// over the control. The capture is released first so no capture frame is left behind.
			if(e.KeyCode == Keys.D1 || e.KeyCode == Keys.D2)
				if(myMouseLeave == false)
				{
					myMouseCapture.Capture(false);

					if(e.KeyCode == Keys.D1)
						myCncView.Draw(Drawing.ZoomPlus, myMouse);
					else
						myCncView.Draw(Drawing.ZoomMinus, myMouse);
				}

			base.OnKeyUp (e);
		}

		/// <summary>
		/// Liefert die aktuelle Koordinate
		/// </summary>
		public string Coordinates
    	{
			get{return myCoordinates;}
		}

		/// <summary>
		/// Ereigniss OnMouseLeave
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseLeave(EventArgs e)
		{
			myMouseLeave = true;
			
			base.OnMouseLeave (e);
		}

		/// <summary>
		/// Liefert eine Graphic auf die PictureBox 
		/// </summary>
		/// <returns></returns>
		public Graphics CreateGraphics()
		{
			// Callers receive null after the picture box is disposed.
			if ((pictureBox != null) && (!pictureBox.IsDisposed))
				return pictureBox.CreateGraphics();

			return null;
		}

		/// <summary>
		/// Dispose CncEditor
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		///  Ereigniss HScrollBarScroll
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void HScrollBarScroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			// Ist das Sacrolling beendet
			if(e.Type == ScrollEventType.EndScroll)
			{
				PointF myPoint = new PointF();
                
				// Boxmitte ermitteln
                {
					Size mySize = pictureBox.Size;
					// The centre excludes the scrollbar thickness and uses integer division:
					// (372-17)/2 = 177, (291-17)/2 = 137.
					myPoint = new PointF((mySize.Width - hScrollBar.Height)/2, (pictureBox.Size.Height - vScrollBar.Width)/2);
				}

				// The offset returned for the new scroll value shifts the centre horizontally, and
				// the view pans to that point.
				myPoint.X += myCncView.VHScrollBar.SetXPosition(e.NewValue);
				myCncView.Draw(Drawing.ZoomPanX, myPoint);
			}
		}
	
		/// <summary>
		/// Ereignis VScrollBarScroll
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void VScrollBarScroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			if(e.Type == ScrollEventType.EndScroll)
			{
				PointF myPoint = new PointF();
                
				// Boxmitte ermitteln
                {
					Size mySize = pictureBox.Size;
					myPoint = new PointF((mySize.Width - hScrollBar.Height)/2, (pictureBox.Size.Height - vScrollBar.Width)/2);
				}

				// Same as the horizontal case, shifting the centre vertically.
				myPoint.Y += myCncView.VHScrollBar.SetYPosition(e.NewValue);
				myCncView.Draw(De.Selmerex.Editor.View.Drawing.ZoomPanY, myPoint);
            }
		}


		#region Komponenten Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CncEditor));
			this.imageSelectorList = new System.Windows.Forms.ImageList(this.components);
			this.imageSymbolList = new System.Windows.Forms.ImageList(this.components);
			this.pictureBox = new System.Windows.Forms.PictureBox();
			this.timer = new System.Windows.Forms.Timer(this.components);
			this.vScrollBar = new DevExpress.XtraEditors.VScrollBar();
			this.hScrollBar = new DevExpress.XtraEditors.HScrollBar();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// imageSelectorList
			// 
			this.imageSelectorList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageSelectorList.ImageStream")));
			this.imageSelectorList.TransparentColor = System.Drawing.Color.White;
			this.imageSelectorList.Images.SetKeyName(0, "");
			this.imageSelectorList.Images.SetKeyName(1, "");
			this.imageSelectorList.Images.SetKeyName(2, "");
			// 
			// imageSymbolList
			// 
			this.imageSymbolList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageSymbolList.ImageStream")));
			this.imageSymbolList.TransparentColor = System.Drawing.Color.White;
			this.imageSymbolList.Images.SetKeyName(0, "");
			this.imageSymbolList.Images.SetKeyName(1, "");
			this.imageSymbolList.Images.SetKeyName(2, "");
			// 
			// pictureBox
			// 
			this.pictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureBox.Location = new System.Drawing.Point(0, 0);
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.Size = new System.Drawing.Size(372, 291);
			this.pictureBox.TabIndex = 0;
			this.pictureBox.TabStop = false;
			// 
			// timer
			// 
			this.timer.Interval = 200;
			this.timer.Tick += new System.EventHandler(this.TimerTick);
			// 
			// vScrollBar
			// 
			this.vScrollBar.Dock = System.Windows.Forms.DockStyle.Right;
			this.vScrollBar.Location = new System.Drawing.Point(355, 0);
			this.vScrollBar.Name = "vScrollBar";
			this.vScrollBar.Size = new System.Drawing.Size(17, 291);
			this.vScrollBar.TabIndex = 2;
			this.vScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.VScrollBarScroll);
			// 
			// hScrollBar
			// 
			this.hScrollBar.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.hScrollBar.Location = new System.Drawing.Point(0, 274);
			this.hScrollBar.Name = "hScrollBar";
			this.hScrollBar.Size = new System.Drawing.Size(355, 17);
			this.hScrollBar.TabIndex = 3;
			this.hScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.HScrollBarScroll);
			// 
			// CncEditor
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.DimGray;
			this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.hScrollBar);
			this.Controls.Add(this.vScrollBar);
			this.Controls.Add(this.pictureBox);
			this.Name = "CncEditor";
			this.Size = new System.Drawing.Size(372, 291);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Focus is sent on to the picture box so it never stays on a scrollbar.
		/// </summary>
		private void GotFocus(object sender, EventArgs e)
		{
			this.pictureBox.Focus();
		}

		/// <summary>
		/// Aktualisiert die Scrollbars und setzt das Cursoraussehen
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void TimerTick(object sender, EventArgs e)
		{
			// Runs every 200 ms. The scrollbars are always refreshed; the cursor look is only
			// refreshed while mySetCursorLock is set.
			myCncView.VHScrollBar.Update();
			if(mySetCursorLock)
			{
				this.myCncView.CursorLook.SetCursorLook();
			}
		}

		private void PictureBoxMouseHover(object sender, EventArgs e)
		{
			mySetCursorLock = true;
			
		}

		private void PictureBoxMouseLeave(object sender, EventArgs e)
		{
			mySetCursorLock = false;
			
		}
	}
}
