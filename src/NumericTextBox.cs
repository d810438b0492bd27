/*
 * A text box that blocks keys other than digits, tab and backspace, and also allows the decimal
 * separator when Decimals is above zero. On losing focus it rewrites valid text with exactly
 * Decimals places. Its parsing properties read the trimmed Text and fall back to 0 or false when
 * conversion fails. The enter and mouse-up handlers share _focused so the whole text is selected
 * once per entry.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace timesheetslite
{
	public class NumericTextBox : TextBox
	{
		private bool _focused;

		private string _sRegionalDecimalSymbol;

		private int _iDecimals;

		private IContainer components;

		/// <summary>
		/// Clamped to 0..10, so 12 is stored as 10 and -1 as 0; 0 switches typing, validation and
		/// formatting to whole numbers.
		/// </summary>
		public int Decimals
		{
			get
			{
				return _iDecimals;
			}
			set
			{
				int iDecimals = value;
				if (iDecimals < 0)
				{
					iDecimals = 0;
				}
				if (iDecimals > 10)
				{
					iDecimals = 10;
				}
				_iDecimals = iDecimals;
			}
		}

		public int iValue
		{
			get
			{
				try
				{
					return Convert.ToInt32(Text.Trim());
				}
				catch
				{
					return 0;
				}
			}
		}

		public double dblValue
		{
			get
			{
				double dValue = default(double);
				try
				{
					dValue = Convert.ToDouble(Text.Trim());
					// Rounding goes through decimal, so with Decimals 2 the text "3.456" yields
					// 3.46; a value outside decimal range throws here and the property returns 0.
					return (double)Math.Round((decimal)dValue, Decimals);
				}
				catch
				{
					return 0.0;
				}
			}
		}

		public bool isNumeric
		{
			get
			{
				bool result = true;
				if (Decimals == 0)
				{
					try
					{
						Convert.ToInt32(Text.Trim());
						return result;
					}
					catch
					{
						return false;
					}
				}
				try
				{
					Convert.ToDouble(Text.Trim());
					return result;
				}
				catch
				{
					return false;
				}
			}
		}

		public NumericTextBox()
		{
			_sRegionalDecimalSymbol = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			if (_sRegionalDecimalSymbol.Length == 0)
			{
				_sRegionalDecimalSymbol = ".";
			}
			MaxLength = 10;
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			base.OnKeyPress(e);
			int iKeyChar = Convert.ToInt32(e.KeyChar);
			if (Decimals <= 0)
			{
				if (iKeyChar < 48 || iKeyChar > 57)
				{
					if (iKeyChar != Convert.ToInt32('\t') && iKeyChar != 8)
					{
						e.Handled = true;
					}
				}
				return;
			}
			// Only the separator's first character is compared. The key is swallowed when the
			// separator already appears after the first character; otherwise digits, tab,
			// backspace (8) and the separator pass and everything else is blocked.
			if (iKeyChar == Convert.ToInt32(_sRegionalDecimalSymbol[0]) && Text.IndexOf(_sRegionalDecimalSymbol) > 0)
			{
				e.Handled = true;
			}
			else
			{
				if ((iKeyChar >= 48 && iKeyChar <= 57) || iKeyChar == Convert.ToInt32('\t') || iKeyChar == 8 || iKeyChar == Convert.ToInt32(_sRegionalDecimalSymbol[0]))
				{
					return;
				}
				e.Handled = true;
			}
		}

		protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus(e);
			if (!isNumeric)
			{
				return;
			}
			if (_iDecimals == 0)
			{
				int iNumber = Convert.ToInt32(Text.Trim());
				Text = $"{iNumber:0}";
				return;
			}
			double dValue = Convert.ToDouble(Text.Trim());
			dValue = (double)Math.Round((decimal)dValue, Decimals);
			string sZeros = "";
			sZeros = sZeros.PadRight(Decimals, '0');
			// The pattern carries Decimals zeros, so with Decimals 2 the text "1.5" is shown as
			// "1.50".
			Text = string.Format("{0:0." + sZeros + "}", dValue);
		}

		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter(e);
			// Only keyboard entry selects all here; a mouse entry leaves _focused false so
			// OnMouseUp selects all after the click, unless the user dragged out a selection.
			if (Control.MouseButtons == MouseButtons.None)
			{
				SelectAll();
				_focused = true;
			}
		}

		protected override void OnLeave(EventArgs e)
		{
			base.OnLeave(e);
			_focused = false;
		}

		protected override void OnMouseUp(MouseEventArgs mevent)
		{
			base.OnMouseUp(mevent);
			if (!_focused)
			{
				if (SelectionLength == 0)
				{
					SelectAll();
				}
				_focused = true;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			((Control)this).SuspendLayout();
			((Control)this).Name = "NumericTextBox";
			((Control)this).Size = new Size(106, 26);
			((Control)this).ResumeLayout(false);
		}
	}
}
