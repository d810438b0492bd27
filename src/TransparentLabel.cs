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
			// the label stays visible. Mono ignores the extended style, so there the parent's
			// background is painted through a transparent back colour instead.
			bool bMono = System.Type.GetType("Mono.Runtime") != null;
			this.SetStyle(ControlStyles.Opaque, !bMono);
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer, false);
			if (bMono)
			{
				this.BackColor = System.Drawing.Color.Transparent;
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
			((Control)this).Name = "TransparentLabel";
			((Control)this).ResumeLayout(false);
		}
	}
}
