/*
 * UI tests that drive Form1 through its toolbar buttons with PerformClick and check both the grid
 * contents and the exported report. With the Excel stubs, the report is read back from console
 * output. The expected numbers, dates and amounts are fixed, so the tests need the database to
 * hold that exact set of orders. The helpers find controls by type, and each type must occur
 * exactly once on the form, and find toolbar items by their text.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace demo_viewDBBelsaVia.Tests
{
    public class Form1Tests
    {
        static T Find<T>(Form form) where T : Control
        {
            return form.Controls.OfType<T>().Single();
        }

        static ToolStripItem Button(Form form, string text)
        {
            return Find<ToolStrip>(form).Items.Cast<ToolStripItem>().Single(item => item.Text == text);
        }

        /// <summary>
        /// Returns a form that is already shown; callers dispose it with using.
        /// </summary>
        static Form1 Shown()
        {
            Form1 form = new Form1();
            form.Show();
            return form;
        }

        static string[] Numbers(Form form)
        {
            // The cast requires the Number column to come back from the database as a string; any
            // other type throws here.
            return Find<DataGridView>(form).Rows.Cast<DataGridViewRow>().Select(row => (string)row.Cells["Number"].Value).ToArray();
        }

        static void SelectPeriod(Form form, DateTime from, DateTime to)
        {
            Find<MonthCalendar>(form).SelectionRange = new SelectionRange(from, to);
            Button(form, "Calendar").PerformClick();
        }

        /// <summary>
        /// The stub prints the sheet to the console when Excel is made visible, so the console is
        /// redirected during the click. It is restored in finally so a failing click cannot leave
        /// it redirected. RemoveEmptyEntries drops the empty piece after the final newline.
        /// </summary>
        static string[] Export(Form form)
        {
            TextWriter console = Console.Out;
            StringWriter report = new StringWriter();
            Console.SetOut(report);
            try
            {
                Button(form, "Export").PerformClick();
            }
            finally
            {
                Console.SetOut(console);
            }
            return report.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// These are in the order that ORDER BY order_date produces. "A-1047" shows that Number
        /// holds text, not an integer.
        /// </summary>
        static readonly string[] AllNumbers = { "00017", "00018", "00019", "00021", "00023", "00025", "A-1047" };

        [Fact]
        public void MainWindowHasItsFourToolbarImages()
        {
            using (Form1 form = new Form1())
            {
                string[] buttons = { "Open", "Calendar", "Export", "Exit" };
                Assert.Equal(buttons, Find<ToolStrip>(form).Items.Cast<ToolStripItem>().Select(item => item.Text));
                Assert.All(buttons, text => Assert.NotNull(Button(form, text).Image));
            }
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            Form1 form = new Form1();
            // Show is needed because Close disposes only a form that has been shown, and the
            // assertion depends on that.
            form.Show();
            Button(form, "Exit").PerformClick();
            Assert.True(form.IsDisposed);
        }
    
        [Fact]
        public void OpenShowsAllOrdersByDate()
        {
            using (Form1 form = Shown())
            {
                Button(form, "Open").PerformClick();
                Assert.Equal(AllNumbers, Numbers(form));
                Assert.Equal(new[] { "Date", "Number", "Customer", "Amount" },
                    Find<DataGridView>(form).Columns.Cast<DataGridViewColumn>().Select(column => column.HeaderText));
            }
        }

        [Fact]
        public void CalendarShowsThePeriodWithBothEnds()
        {
            using (Form1 form = Shown())
            {
                // Both ends of the period are given, and exactly these four orders are expected.
                SelectPeriod(form, new DateTime(2026, 1, 28), new DateTime(2026, 2, 26));
                Assert.Equal(new[] { "00018", "00019", "00021", "00023" }, Numbers(form));
            }
        }
    
        [Fact]
        public void ExportAfterOpenReportsEveryOrder()
        {
            using (Form1 form = Shown())
            {
                Button(form, "Open").PerformClick();
                string[] report = Export(form);
                // The title row ends in tabs because each printed line spans every used column,
                // while the title sits only in column 1.
                Assert.Equal("All orders", report[0].TrimEnd('\t'));
                Assert.Equal("Date\tNumber\tCustomer\tAmount", report[1]);
                // The date comes through in the grid's dd.MM.yyyy format and the amount as its
                // formatted text.
                Assert.Equal("12.01.2026\t00017\tBelsavia Trade\t1250.50", report[2]);
                // Skip(2) passes over the title and header lines, and the second tab-separated
                // field of each remaining line is the order number.
                Assert.Equal(AllNumbers, report.Skip(2).Select(line => line.Split('\t')[1]));
            }
        }

        [Fact]
        public void ExportAfterCalendarReportsOnlyThePeriod()
        {
            using (Form1 form = Shown())
            {
                SelectPeriod(form, new DateTime(2026, 1, 28), new DateTime(2026, 2, 26));
                string[] report = Export(form);
                Assert.Equal("Orders from 28.01.2026 to 26.02.2026", report[0].TrimEnd('\t'));
                Assert.Equal(new[] { "00018", "00019", "00021", "00023" }, report.Skip(2).Select(line => line.Split('\t')[1]));
            }
        }
    }
}
