using System;
using System.Globalization;
using System.Windows.Forms;

namespace De.Selmerex.TextBox
{
	/// <summary>
	/// Text box that takes only digits (DigitOnly), a decimal number (DecimalOnly) or a decimal
	/// number with a sign (SignDecimalOnly); with DefaultText a box left empty gets back the text
	/// it had when it was entered.
	/// </summary>
	public class TextBoxEx : System.Windows.Forms.TextBox
	{
		private bool myDigitOnly = false;
		private bool myDecimalOnly = false;
		private bool mySignDecimalOnly = false;
		private bool myDefaultText = false;
		private string myEnterText = "";

		public TextBoxEx()
		{
		}

		public bool DigitOnly
		{
			get { return myDigitOnly; }
			set { myDigitOnly = value; }
		}

		public bool DecimalOnly
		{
			get { return myDecimalOnly; }
			set { myDecimalOnly = value; }
		}

		public bool SignDecimalOnly
		{
			get { return mySignDecimalOnly; }
			set { mySignDecimalOnly = value; }
		}

		public bool DefaultText
		{
			get { return myDefaultText; }
			set { myDefaultText = value; }
		}

		protected override void OnEnter(EventArgs e)
		{
			myEnterText = Text;
			base.OnEnter(e);
		}

		protected override void OnLeave(EventArgs e)
		{
			if (myDefaultText && Text.Trim().Length == 0)
			{
				Text = myEnterText;
			}
			base.OnLeave(e);
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (!Char.IsControl(e.KeyChar) && (myDigitOnly || myDecimalOnly || mySignDecimalOnly))
			{
				string lSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
				// The text as it would be after the key, for the separator and sign checks.
				string lText = Text.Remove(SelectionStart, SelectionLength).Insert(SelectionStart, e.KeyChar.ToString());
				bool lTake = Char.IsDigit(e.KeyChar);
				if (!myDigitOnly && !lTake && e.KeyChar.ToString() == lSeparator)
				{
					lTake = lText.IndexOf(lSeparator) == lText.LastIndexOf(lSeparator);
				}
				if (mySignDecimalOnly && !lTake && e.KeyChar == '-')
				{
					lTake = lText.LastIndexOf('-') == 0;
				}
				e.Handled = !lTake;
			}
			base.OnKeyPress(e);
		}
	}
}
