/*
 * A DevExpress text editor that selects its whole text once per entry. Keyboard entry selects it
 * in OnEnter, while mouse entry selects it on the first mouse-up if the user made no selection.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace timesheetslite.User_Controls
{
	public class MyTextEdit : TextEdit
	{
		private bool _focused;

		private IContainer components;

		public MyTextEdit()
		{
		}

		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter(e);
			if (Control.MouseButtons == MouseButtons.None)
			{
				this.SelectAll();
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
				if (base.SelectionLength == 0)
				{
					this.SelectAll();
				}
				_focused = true;
			}
		}

		private void InitializeComponent()
		{
			components = new Container();
		}
	}
}
