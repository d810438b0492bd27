// Stand-in for the DevExpress date navigator's cell types (DevExpress.XtraEditors.Calendar and
// DevExpress.XtraScheduler.Drawing), written from the program's calls; not the vendor's code.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors.Calendar
{
    /// <summary>A day cell of the month grid: its date and bounds.</summary>
    public class DayNumberCellInfo : GraphicsInfoArgs
    {
        internal DayNumberCellInfo(DateTime date) { Date = date; }
        public DateTime Date { get; internal set; }
    }

    public enum CalendarHitInfoType { None, Cell, PrevMonth, NextMonth }

    /// <summary>What lies under a point of the calendar.</summary>
    public class CalendarHitInfo
    {
        internal CalendarHitInfo(CalendarHitInfoType infoType, object hitObject) { InfoType = infoType; HitObject = hitObject; }
        public CalendarHitInfoType InfoType { get; private set; }
        /// <summary>For <see cref="CalendarHitInfoType.Cell"/>, the cell object the control paints.</summary>
        public object HitObject { get; private set; }
    }

    public delegate void CustomDrawDayNumberCellEventHandler(object sender, CustomDrawDayNumberCellEventArgs e);

    /// <summary>Raised for each day cell after the control has drawn it, so a handler can draw over it.</summary>
    public class CustomDrawDayNumberCellEventArgs : EventArgs
    {
        internal CustomDrawDayNumberCellEventArgs(Graphics graphics, Rectangle bounds, DateTime date, bool selected, AppearanceObject style)
        {
            Graphics = graphics; Bounds = bounds; Date = date; Selected = selected; Style = style;
        }
        public Graphics Graphics { get; private set; }
        public Rectangle Bounds { get; private set; }
        public DateTime Date { get; private set; }
        public bool Selected { get; private set; }
        /// <summary>Font, colour and text alignment the cell's number was drawn with.</summary>
        public AppearanceObject Style { get; private set; }
        public bool Handled { get; set; }
    }
}

namespace DevExpress.XtraScheduler.Drawing
{
    /// <summary>A day cell of the date navigator; <see cref="HotTrack"/> draws it highlighted.</summary>
    public class DateNavigatorDayNumberCellInfo : DevExpress.XtraEditors.Calendar.DayNumberCellInfo
    {
        internal DateNavigatorDayNumberCellInfo(DateTime date) : base(date) { }
        public bool HotTrack { get; set; }
    }
}
