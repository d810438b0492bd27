/*
 * Builds each report of the report dialog and the invoicing report over a fixed set of rows,
 * renders it to page text, and checks the decimal figures printed on chosen lines. The constructor
 * adds the shared static rows once per test process and rebuilds, for each test instance, the
 * project and employee lists that every report takes. pages renders a report, document joins its
 * pages, and figures pulls numbers such as 4.00 or -30.50 from the last matching line. Most tests
 * pass datStart and datEnd, so only the five times inside those three days count, which gives 12
 * hours in all.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using timesheetslite.Classes;
using timesheetslite.Reports;
using Xunit;

namespace timesheetslite.Tests
{
    /// <summary>
    /// The reports of the report dialog and the invoicing report, built as the dialogs build them
    /// over two employees, two projects (one of customer Acme, one internal without customer) and
    /// two activities, with five times in the week of 4 March 2024 and one in April. Each test
    /// reads the figures the report prints on the lines it is about.
    /// </summary>
    [Collection(TestDatabase.Name)]
    public class ReportTests
    {
        /// <summary>
        /// datStart to datEnd takes in five of the six times added below, 12 hours in all; the
        /// 10-hour time lies outside and only the two-week timesheet test reaches it.
        /// </summary>
        private static readonly DateTime datStart = new DateTime(2024, 3, 5);
        private static readonly DateTime datEnd = new DateTime(2024, 3, 7);
        /// <summary>
        /// These are static, so the rows the constructor adds stay for every test instance xUnit
        /// makes; the null check on _ann decides whether they are added.
        /// </summary>
        private static Employee _ann, _bob;
        private static Project _web, _tools;
        private static Customer _acme;
        /// <summary>
        /// Rebuilt for each test instance from the static rows, and passed to every report as its
        /// project and employee arguments.
        /// </summary>
        private readonly Projects _projects = new Projects();
        private readonly Employees _employees = new Employees();
        private readonly CommonActivity _allActivities = new CommonActivity();
        /// <summary>
        /// _allActivities and _allCustomers are the activity and customer arguments of every report
        /// call except rptProjectDetails with a chosen customer and rptTime.
        /// </summary>
        private readonly Customer _allCustomers = new Customer(-1, true);

        /// <summary>
        /// xUnit injects the collection's TestDatabase. Because the Collection attribute puts both
        /// test classes in one collection, their tests run one at a time against that database.
        /// </summary>
        public ReportTests(TestDatabase database)
        {
            // Only the first instance adds rows, so later instances reuse the static objects
            // instead of adding the same times again.
            if (_ann == null)
            {
                _ann = new Employee("Ann", "Smith", "AS", 2, "secret", 37.5f, false);
                _ann.add();
                _bob = new Employee("Bob", "Jones", "BJ", 2, "secret", 40f, false);
                _bob.add();
                _acme = new Customer("Acme", "");
                _acme.add();
                _web = new Project("P001", "Website", "Shop front", _acme);
                // The budget of 20 and the 50 percent complete are what rptProjectCompletion
                // prints as 20.00 and 50.00; _tools gets no budget.
                _web.BudgetHours = 20;
                _web.PercentComplete = 50;
                _web.add();
                // _tools is built with new Customer(0, true) and flagged Internal, so its 4 hours
                // fall on the internal side of rptInternalExternalParent.
                _tools = new Project("P002", "Tools", "", new Customer(0, true));
                _tools.Internal = true;
                _tools.add();
                CommonActivity design = new CommonActivity("Design", "");
                design.add();
                CommonActivity coding = new CommonActivity("Coding", "");
                coding.add();
                // Of the five times inside the range, only this one is non-billable.
                addTime(_ann, _tools, coding, new DateTime(2024, 3, 7), 3, true);
                addTime(_ann, _web, design, new DateTime(2024, 3, 5), 2.5, false);
                addTime(_ann, _web, coding, new DateTime(2024, 3, 6), 1.5, false);
                addTime(_bob, _web, design, new DateTime(2024, 3, 5), 4, false);
                addTime(_bob, _tools, design, new DateTime(2024, 3, 6), 1, false);
                addTime(_ann, _web, design, new DateTime(2024, 4, 18), 10, false);
            }
            _projects.Add(_web);
            _projects.Add(_tools);
            _employees.Add(_ann);
            _employees.Add(_bob);
        }

        /// <summary>
        /// Each time's description is its activity name plus " work".
        /// </summary>
        private static void addTime(Employee pEmployee, Project pProject, CommonActivity pActivity, DateTime pDate, double dHours, bool bNonBillable)
        {
            Time time = new Time(pEmployee, pProject, pActivity, pDate, pActivity.Activity + " work", bNonBillable);
            time.Hours = dHours;
            time.add();
        }

        /// <summary>
        /// The text of each page, building the document first when the report has none yet.
        /// </summary>
        private static List<string> pages(XtraReport report)
        {
            // CreateDocument runs only when no pages exist, so calling pages twice on one report
            // does not build it again.
            if (report.Pages.Count == 0)
            {
                report.CreateDocument();
            }
            return report.Pages.Cast<Page>().Select(p => p.Text).ToList();
        }

        /// <summary>
        /// The figures (numbers with decimals) of the last line that starts with asLine[0] and holds
        /// the other texts of asLine, or of all the text when asLine is empty.
        /// </summary>
        private static string[] figures(string sText, params string[] asLine)
        {
            // With texts given, sText is narrowed to the last line whose trimmed start is
            // asLine[0] and which holds every text of asLine. Last throws when no line matches,
            // which fails the test.
            if (asLine.Length > 0)
            {
                sText = sText.Split('\n').Last(l => l.Trim().StartsWith(asLine[0]) && asLine.All(l.Contains));
            }
            // The pattern matches a number with a decimal point and an optional minus, not
            // preceded or followed by a digit or a dot. Whole numbers are skipped and a dotted run
            // such as 1.2.3 yields nothing, while 57.1 and -30.50 both match.
            return Regex.Matches(sText, @"(?<![\d.])-?\d+\.\d+(?![\d.])").Cast<Match>().Select(m => m.Value).ToArray();
        }

        private static string document(XtraReport report)
        {
            // Joins the pages with newlines, so that figures can look for a line across the whole
            // document.
            return string.Join("\n", pages(report));
        }

        [Fact]
        public void CommonActivityReportTotalsEachEmployeeOnEachProject()
        {
            // There is one page per project. Page 0 is expected to hold _web (2.5 + 1.5 = 4 for
            // _ann, 4 for _bob) and page 1 _tools (3 and 1); Last picks the final figure on each
            // line.
            List<string> asPages = pages(new rptCommonActivityParent(datStart, datEnd, false, _projects, _employees, _allActivities, _allCustomers));

            Assert.Equal(2, asPages.Count);
            Assert.Equal("4.00", figures(asPages[0], "Smith, Ann").Last());
            Assert.Equal("4.00", figures(asPages[0], "Jones, Bob").Last());
            Assert.Equal("3.00", figures(asPages[1], "Smith, Ann").Last());
            Assert.Equal("1.00", figures(asPages[1], "Jones, Bob").Last());
        }

        [Fact]
        public void DetailedActivityListsEachEntryByDateWithTheTotal()
        {
            string sText = document(new rptDetailedActivity(datStart, datEnd, false, _projects, _employees, _allActivities, _allCustomers));

            // _ann's three lines come in date order: 2.5 and 1.5 on _web, then the non-billable 3
            // on _tools. The Total line's 12.00 sums all five times in range.
            string[] asAnn = sText.Split('\n').Where(l => l.StartsWith("Smith, Ann")).SelectMany(l => figures(l)).ToArray();
            Assert.Equal(new[] { "2.50", "1.50", "3.00" }, asAnn);
            Assert.Equal(new[] { "12.00" }, figures(sText, "Total"));
        }

        [Fact]
        public void EmployeeTimesheetShowsEachEmployeesWeekByDay()
        {
            List<string> asPages = pages(new rptWeeklyTimesheetParent(datStart, datEnd, false, _projects, _employees, _allActivities, _allCustomers));

            Assert.Equal(2, asPages.Count);
            // There is one page per employee. _ann's Total row has seven days from the week start,
            // with datStart as the second day, so 2.5, 1.5 and 3 fall on days two to four and sum
            // to 7; _bob's total is 4 + 1 = 5.
            Assert.Equal(new[] { "0.00", "2.50", "1.50", "3.00", "0.00", "0.00", "0.00", "7.00" }, figures(asPages.Single(p => p.Contains("Smith, Ann")), "Total"));
            Assert.Equal("5.00", figures(asPages.Single(p => p.Contains("Jones, Bob")), "Total").Last());
        }

        [Fact]
        public void InternalExternalReportSplitsEachEmployeesHours()
        {
            string sText = document(new rptInternalExternalParent(datStart, datEnd, false, _projects, _employees, _allActivities, _allCustomers));

            // Each triple is internal hours, external hours and the external share, and the test
            // expects it twice on the line. _ann has 3 internal hours on _tools and 4 on _web, so
            // 4 / 7 = 57.1 percent; _bob has 1 and 4, so 4 / 5 = 80.0.
            Assert.Equal(new[] { "3.00", "4.00", "57.1", "3.00", "4.00", "57.1" }, figures(sText, "Smith, Ann"));
            Assert.Equal(new[] { "1.00", "4.00", "80.0", "1.00", "4.00", "80.0" }, figures(sText, "Jones, Bob"));
        }

        [Fact]
        public void NonBillableRatioReportSplitsEachEmployeesHours()
        {
            string sText = document(new rptNonBillableRatioParent(datStart, datEnd, false, _projects, _employees, _allActivities, _allCustomers));

            // Here the split is by the non-billable flag. _ann's 3 non-billable hours against 4
            // billable give 57.1 percent billable; _bob, with no non-billable time, has 5 of 5,
            // which is 100.0.
            Assert.Equal(new[] { "3.00", "4.00", "57.1", "3.00", "4.00", "57.1" }, figures(sText, "Smith, Ann"));
            Assert.Equal(new[] { "0.00", "5.00", "100.0", "0.00", "5.00", "100.0" }, figures(sText, "Jones, Bob"));
        }

        [Fact]
        public void RangesOfWholeBlocksMakeNoBlockPastTheirEnd()
        {
            // Four weeks are one block of the ratio and internal/external reports, seven weeks one
            // of the weekly hours report, so each prints as many pages as its first week alone.
            DateTime datWeek = Program.startOfWeek(datStart);
            // AddDays(6) is the last day of the first week, AddDays(27) of the fourth and
            // AddDays(48) of the seventh, so each longer range is exactly one block.
            Func<int, XtraReport>[] reports = {
                iDays => new rptNonBillableRatioParent(datWeek, datWeek.AddDays(iDays), false, _projects, _employees, _allActivities, _allCustomers),
                iDays => new rptInternalExternalParent(datWeek, datWeek.AddDays(iDays), false, _projects, _employees, _allActivities, _allCustomers) };
            foreach (Func<int, XtraReport> report in reports)
            {
                Assert.Equal(pages(report(6)).Count, pages(report(27)).Count);
            }
            Assert.Equal(pages(new rptWeeklyHoursParent(datWeek, datWeek.AddDays(6), false, _projects, _employees, _allActivities, _allCustomers)).Count,
                pages(new rptWeeklyHoursParent(datWeek, datWeek.AddDays(48), false, _projects, _employees, _allActivities, _allCustomers)).Count);
        }

        [Fact]
        public void ProjectActivitySummaryTotalsEachProjectByActivity()
        {
            string sText = document(new rptProjectActivitySummary(datStart, datEnd, false, _projects, _employees, _allActivities, _allCustomers));

            // The columns are billable, non-billable and total. Design on _web is 2.5 + 4 = 6.5
            // billable, and Coding on _tools is _ann's 3 non-billable hours. The last Total line
            // gives 2.5 + 1.5 + 4 + 1 = 9 billable plus 3 non-billable, 12 in all.
            Assert.Equal(new[] { "6.50", "0.00", "6.50" }, figures(sText, "P001 Website", "Design"));
            Assert.Equal(new[] { "0.00", "3.00", "3.00" }, figures(sText, "P002 Tools", "Coding"));
            Assert.Equal(new[] { "9.00", "3.00", "12.00" }, figures(sText, "Total"));
        }

        [Fact]
        public void ProjectCompletionComparesHoursBookedWithTheBudget()
        {
            string sText = document(new rptProjectCompletion(datStart, datEnd, false, _projects, _employees, _allActivities, _allCustomers));

            // _web has a budget of 20 and 8 hours booked (2.5 + 1.5 + 4), so 8 / 20 = 40 percent
            // of the budget, followed by its 50 percent complete. _tools has no budget, books 4
            // hours and is expected to show 0.00 as its ratio.
            Assert.Equal(new[] { "20.00", "8.00", "40.00", "50.00" }, figures(sText, "P001 Website"));
            Assert.Equal(new[] { "0.00", "4.00", "0.00" }, figures(sText, "P002 Tools"));
            Assert.Equal(new[] { "20.00", "12.00" }, figures(sText, "Total"));
        }

        [Fact]
        public void ProjectDetailsListsTheChosenCustomersProjectsWithTheirHours()
        {
            // The customer argument selects the projects. _acme is expected to show only P001 with
            // its description, and a new unsaved Customer named None only P002.
            string sAcme = document(new rptProjectDetails(datStart, datEnd, false, _projects, _employees, _allActivities, _acme));
            string sNone = document(new rptProjectDetails(datStart, datEnd, false, _projects, _employees, _allActivities, new Customer("None", "")));

            Assert.Contains("Shop front", sAcme);
            Assert.Equal(new[] { "20.00", "8.00" }, figures(sAcme, "P001"));
            Assert.DoesNotContain("P002", sAcme);
            Assert.Equal(new[] { "0.00", "4.00" }, figures(sNone, "P002"));
            Assert.DoesNotContain("P001", sNone);
        }

        [Fact]
        public void TimeRequirementShowsEachEmployeesHoursAgainstTheRequirement()
        {
            string sText = document(new rptTimeRequirement(datStart, datEnd, false, _projects, _employees, _allActivities, _allCustomers));

            // The requirement prints with one decimal and the balance, expected twice, with two.
            // For _ann, 7 booked - 37.5 required = -30.50; for _bob, 5 - 40 = -35.00.
            Assert.Equal(new[] { "37.5", "-30.50", "-30.50" }, figures(sText, "Smith, Ann"));
            Assert.Equal(new[] { "40.0", "-35.00", "-35.00" }, figures(sText, "Jones, Bob"));
        }

        [Fact]
        public void TwoWeekTimesheetLeavesOutBlocksWithoutTimes()
        {
            // The range spans several two-week blocks, but only blocks holding times print. That
            // gives three pages: _ann's first block, _bob's first block, and _ann's block holding
            // the 10 hours.
            List<string> asPages = pages(new rptTwoWeekTimesheetParent(datStart, new DateTime(2024, 4, 20), false, _projects, _employees, _allActivities, _allCustomers));

            List<string> asAnn = asPages.Where(p => p.Contains("Smith, Ann")).ToList();
            Assert.Equal(3, asPages.Count);
            // Fourteen daily figures plus the total make the 15 figures on _ann's Total row.
            Assert.Equal(15, figures(asAnn[0], "Total").Length);
            Assert.Equal("7.00", figures(asAnn[0], "Total").Last());
            Assert.Equal("10.00", figures(asAnn[1], "Total").Last());
        }

        [Fact]
        public void UserProjectGridShowsEachEmployeesHoursPerProject()
        {
            string sText = document(new rptUserProjectGridParent(datStart, datEnd, false, _projects, _employees, _allActivities, _allCustomers));

            // Rows are projects, and the columns are the employees and then the total. P001 has 4
            // and 4, giving 8; P002 has 3 and 1, giving 4.
            Assert.Equal(new[] { "4.00", "4.00", "8.00" }, figures(sText, "P001"));
            Assert.Equal(new[] { "3.00", "1.00", "4.00" }, figures(sText, "P002"));

            // A grid handed more than seven employees shows the first seven and their total.
            Employees eight = new Employees();
            // The alternating adds make the first seven _ann, _bob, _ann, _bob, _ann, _bob, _ann,
            // each with 4 hours on _web, so 7 x 4 = 28.
            for (int i = 0; i < 4; i++)
            {
                eight.Add(_ann);
                eight.Add(_bob);
            }
            sText = document(new rptUserProjectGrid(datStart, datEnd, false, _projects, eight, _allActivities, _allCustomers));
            Assert.Equal("28.00", figures(sText, "P001").Last());
        }

        [Fact]
        public void WeeklyHoursTotalsEachEmployeesWeek()
        {
            string sText = document(new rptWeeklyHoursParent(datStart, datEnd, false, _projects, _employees, _allActivities, _allCustomers));

            // The test expects each figure twice, as the range lies in one week: _ann has 2.5 +
            // 1.5 + 3 = 7, _bob 4 + 1 = 5, and 12 overall.
            Assert.Equal(new[] { "7.00", "7.00" }, figures(sText, "Smith, Ann"));
            Assert.Equal(new[] { "5.00", "5.00" }, figures(sText, "Jones, Bob"));
            Assert.Equal(new[] { "12.00", "12.00" }, figures(sText, "Total"));
        }

        [Fact]
        public void InvoicingReportTotalsTheBatchByCustomerAndProject()
        {
            Customers customers = new Customers();
            customers.Add(_acme);
            customers.Add(new Customer("None", ""));
            Times times = new Times();
            // Loads the in-range times of both customers' projects and marks them with -4242, the
            // same value rptTime is given. The finally block unmarks them, so the marks do not
            // stay in the shared database after a failed assert.
            times.loadDays(false, datStart, datEnd, customers, _projects);
            times.markAsInvoiced(-4242);
            try
            {
                string sText = document(new rptTime(datStart, datEnd, _projects, customers, -4242));

                // _web's 8 hours make _acme's 8, _tools's 4 go to None, and the grand total is 12.
                // The plain Total lookup takes the last line starting with Total, so it must come
                // below the other Total for lines.
                Assert.Equal(new[] { "8.00" }, figures(sText, "Total for P001 Website"));
                Assert.Equal(new[] { "8.00" }, figures(sText, "Total for Acme"));
                Assert.Equal(new[] { "4.00" }, figures(sText, "Total for None"));
                Assert.Equal(new[] { "12.00" }, figures(sText, "Total"));
            }
            finally
            {
                times.unMarkAsInvoiced(-4242);
            }
        }

        [Fact]
        public void ARangeWithoutTimesGivesEmptyReports()
        {
            // No times are expected in this month, so none of these reports may print a single
            // decimal figure, not even a budget.
            DateTime datFrom = new DateTime(1990, 1, 1), datTo = new DateTime(1990, 1, 31);
            XtraReport[] reports = {
                new rptCommonActivityParent(datFrom, datTo, false, _projects, _employees, _allActivities, _allCustomers),
                new rptDetailedActivity(datFrom, datTo, false, _projects, _employees, _allActivities, _allCustomers),
                new rptWeeklyTimesheetParent(datFrom, datTo, false, _projects, _employees, _allActivities, _allCustomers),
                new rptTwoWeekTimesheetParent(datFrom, datTo, false, _projects, _employees, _allActivities, _allCustomers),
                new rptProjectActivitySummary(datFrom, datTo, false, _projects, _employees, _allActivities, _allCustomers),
                new rptProjectCompletion(datFrom, datTo, false, _projects, _employees, _allActivities, _allCustomers),
                new rptProjectDetails(datFrom, datTo, false, _projects, _employees, _allActivities, _allCustomers),
                new rptUserProjectGridParent(datFrom, datTo, false, _projects, _employees, _allActivities, _allCustomers) };

            foreach (XtraReport report in reports)
            {
                Assert.Empty(figures(document(report)));
            }
        }
    }
}
