/*
 * Extends the scheduler date navigator to accept drag and drop onto day cells. While an item is
 * dragged over it, the cell under the pointer is hot-tracked. On a drop, the date of the cell
 * under the pointer is exposed through DropDate before ItemsDropped is raised. Each drag stage is
 * forwarded to its own event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;

namespace timesheetslite.User_Controls
{
	public class MyDateNavigator : DateNavigator
	{
		public event DragEventHandler ItemsDropped;

		public event DragEventHandler ItemsDraggedIn;

		public event DragEventHandler ItemsDraggedOver;

		private DateTime _dateDrop = DateTime.Now;

		private bool _bValidDropDate;

		private IContainer components;

		public DateTime DropDate => _dateDrop;

		public bool ValidDropDate => _bValidDropDate;

		public MyDateNavigator()
		{
			InitializeComponent();
		}

		private void RefreshHotTrackCell(DragEventArgs drgevent)
		{
			Region region = new Region();
			if (base.LastHotTrackCell != null)
			{
				region.Union(((GraphicsInfoArgs)base.LastHotTrackCell).Bounds);
				base.LastHotTrackCell.HotTrack = false;
			}
			// When no day cell is under the pointer the effect becomes None, overriding the All
			// set in OnDragOver.
			DateNavigatorDayNumberCellInfo hitCell = GetHitCell(drgevent.X, drgevent.Y);
			if (hitCell != null)
			{
				hitCell.HotTrack = true;
				region.Union(((GraphicsInfoArgs)hitCell).Bounds);
			}
			else
			{
				drgevent.Effect = DragDropEffects.None;
			}
			base.LastHotTrackCell = hitCell;
			((Control)this).Invalidate(region);
			region.Dispose();
			((Control)this).Update();
		}

		protected override void OnDragDrop(DragEventArgs drgevent)
		{
			drgevent.Effect = DragDropEffects.Copy;
			DateNavigatorDayNumberCellInfo hitCell = GetHitCell(drgevent.X, drgevent.Y);
			if (hitCell != null)
			{
				// DropDate keeps its previous value when the drop misses a cell, so ValidDropDate
				// tells handlers whether it is current.
				_dateDrop = ((DayNumberCellInfo)hitCell).Date;
				_bValidDropDate = true;
			}
			this.ItemsDropped(this, drgevent);
			// ValidDropDate is true only while ItemsDropped runs, so handlers must read it during
			// the event.
			_bValidDropDate = false;
		}

		private DateNavigatorDayNumberCellInfo GetHitCell(int x, int y)
		{
			Point point = new Point(x, y);
			// Drag coordinates are in screen space and are converted to client space before
			// hit-testing.
			point = ((Control)this).PointToClient(point);
			MouseEventArgs mevent = new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0);
			CalendarHitInfo hitInfo = base.GetHitInfo(mevent);
			if (hitInfo.InfoType == CalendarHitInfoType.Cell)
			{
				return (DateNavigatorDayNumberCellInfo)hitInfo.HitObject;
			}
			return null;
		}

		protected override void OnDragOver(DragEventArgs drgevent)
		{
			drgevent.Effect = DragDropEffects.All;
			RefreshHotTrackCell(drgevent);
			this.ItemsDraggedOver(this, drgevent);
		}

		protected override void OnDragEnter(DragEventArgs drgevent)
		{
			drgevent.Effect = DragDropEffects.All;
			_bValidDropDate = false;
			this.ItemsDraggedIn(this, drgevent);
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
			((Control)this).Name = "MyDateNavigator";
			((Control)this).ResumeLayout(false);
		}
	}
}
