// Stand-in for Microsoft.Office.Interop.Excel. The program only imports the namespace (frmMain.Timesheet.cs, Employee.cs)
// and calls nothing in it, so one internal placeholder keeps those using lines valid. Add no public types here:
// frmMain.Timesheet.cs imports the whole namespace next to Windows Forms and System.Drawing.
namespace Microsoft.Office.Interop.Excel
{
    internal static class ExcelInteropPlaceholder
    {
    }
}
