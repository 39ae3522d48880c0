/*
 * Steps through the work order without holding any order itself. The first, back, next and last
 * buttons each raise their own parameterless event. The owner handles each event, moves its own
 * position and then sets the ButtonXxxEnabled properties to fit the new place, for example greying
 * out first and back at the first step. Close only closes the form. With a manual start position,
 * the caller has to set Location before showing it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace De.Selmerex.Editor.Dialogs
{
	/// <summary>
	/// Steps through the work order: first, back, next and last step. The owner does the work on
	/// the events.
	/// </summary>
	public class DlgShowWorkSequencing : XtraForm
	{
		/// <summary>
		/// The handlers take no arguments, so the owner has to track the current step itself.
		/// </summary>
		public delegate void FirstEventHandler();
		public delegate void BackEventHandler();
		public delegate void NextEventHandler();
		public delegate void LastEventHandler();

		public event FirstEventHandler OnFirstEventHandler;
		public event BackEventHandler OnBackEventHandler;
		public event NextEventHandler OnNextEventHandler;
		public event LastEventHandler OnLastEventHandler;

		private SimpleButton simpleButtonFirst;
		private SimpleButton simpleButtonBack;
		private SimpleButton simpleButtonNext;
		private SimpleButton simpleButtonLast;
		private SimpleButton simpleButtonClose;

		public DlgShowWorkSequencing()
		{
			InitializeComponent();
		}

		/// <summary>
		/// These pass straight through to the buttons, so the owner can disable the moves that have
		/// no target.
		/// </summary>
		public bool ButtonFirstEnabled
		{
			get { return simpleButtonFirst.Enabled; }
			set { simpleButtonFirst.Enabled = value; }
		}

		public bool ButtonBackEnabled
		{
			get { return simpleButtonBack.Enabled; }
			set { simpleButtonBack.Enabled = value; }
		}

		public bool ButtonNextEnabled
		{
			get { return simpleButtonNext.Enabled; }
			set { simpleButtonNext.Enabled = value; }
		}

		public bool ButtonLastEnabled
		{
			get { return simpleButtonLast.Enabled; }
			set { simpleButtonLast.Enabled = value; }
		}

		private void simpleButtonFirst_Click(object sender, EventArgs e)
		{
			// With no subscriber, the click does nothing.
			if (OnFirstEventHandler != null) OnFirstEventHandler();
		}

		private void simpleButtonBack_Click(object sender, EventArgs e)
		{
			if (OnBackEventHandler != null) OnBackEventHandler();
		}

		private void simpleButtonNext_Click(object sender, EventArgs e)
		{
			if (OnNextEventHandler != null) OnNextEventHandler();
		}

		private void simpleButtonLast_Click(object sender, EventArgs e)
		{
			if (OnLastEventHandler != null) OnLastEventHandler();
		}

		private void simpleButtonClose_Click(object sender, EventArgs e)
		{
			// The close button has no DialogResult, so this handler closes the form directly.
			Close();
		}

		private void InitializeComponent()
		{
			this.simpleButtonFirst = new SimpleButton();
			this.simpleButtonBack = new SimpleButton();
			this.simpleButtonNext = new SimpleButton();
			this.simpleButtonLast = new SimpleButton();
			this.simpleButtonClose = new SimpleButton();
			this.SuspendLayout();
			// 
			// simpleButtonFirst
			// 
			this.simpleButtonFirst.Location = new Point(8, 8);
			this.simpleButtonFirst.Name = "simpleButtonFirst";
			this.simpleButtonFirst.Size = new Size(40, 24);
			this.simpleButtonFirst.Text = "|<";
			this.simpleButtonFirst.Click += new EventHandler(this.simpleButtonFirst_Click);
			// 
			// simpleButtonBack
			// 
			this.simpleButtonBack.Location = new Point(52, 8);
			this.simpleButtonBack.Name = "simpleButtonBack";
			this.simpleButtonBack.Size = new Size(40, 24);
			this.simpleButtonBack.Text = "<";
			this.simpleButtonBack.Click += new EventHandler(this.simpleButtonBack_Click);
			// 
			// simpleButtonNext
			// 
			this.simpleButtonNext.Location = new Point(96, 8);
			this.simpleButtonNext.Name = "simpleButtonNext";
			this.simpleButtonNext.Size = new Size(40, 24);
			this.simpleButtonNext.Text = ">";
			this.simpleButtonNext.Click += new EventHandler(this.simpleButtonNext_Click);
			// 
			// simpleButtonLast
			// 
			this.simpleButtonLast.Location = new Point(140, 8);
			this.simpleButtonLast.Name = "simpleButtonLast";
			this.simpleButtonLast.Size = new Size(40, 24);
			this.simpleButtonLast.Text = ">|";
			this.simpleButtonLast.Click += new EventHandler(this.simpleButtonLast_Click);
			// 
			// simpleButtonClose
			// 
			this.simpleButtonClose.Location = new Point(100, 40);
			this.simpleButtonClose.Name = "simpleButtonClose";
			this.simpleButtonClose.Size = new Size(80, 24);
			this.simpleButtonClose.Text = "Close";
			this.simpleButtonClose.Click += new EventHandler(this.simpleButtonClose_Click);
			// 
			// DlgShowWorkSequencing
			// 
			this.ClientSize = new Size(188, 72);
			this.Controls.Add(this.simpleButtonFirst);
			this.Controls.Add(this.simpleButtonBack);
			this.Controls.Add(this.simpleButtonNext);
			this.Controls.Add(this.simpleButtonLast);
			this.Controls.Add(this.simpleButtonClose);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.Name = "DlgShowWorkSequencing";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "Work sequence";
			this.ResumeLayout(false);
		}
	}
}
