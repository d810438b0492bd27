using System.ComponentModel;
using System.Windows.Forms;

namespace timesheetslite
{
	public class TransparentLabel : Label
	{
		private IContainer components;

		/// <summary>
		/// Extended style 32 is added to the window's create parameters for this label.
		/// </summary>
		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				createParams.ExStyle |= 32;
				return createParams;
			}
		}

		public TransparentLabel()
		{
			// Opaque skips background painting and double buffering is off, so what lies behind
			// the label stays visible.
			this.SetStyle(ControlStyles.Opaque, true);
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer, false);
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
			((Control)this).Name = "TransparentLabel";
			((Control)this).ResumeLayout(false);
		}
	}
}
