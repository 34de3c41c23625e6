using System;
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

        static Form1 Shown()
        {
            Form1 form = new Form1();
            form.Show();
            return form;
        }

        static string[] Numbers(Form form)
        {
            return Find<DataGridView>(form).Rows.Cast<DataGridViewRow>().Select(row => (string)row.Cells["Number"].Value).ToArray();
        }

        static void SelectPeriod(Form form, DateTime from, DateTime to)
        {
            Find<MonthCalendar>(form).SelectionRange = new SelectionRange(from, to);
            Button(form, "Calendar").PerformClick();
        }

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
                Assert.Equal(new[] { "00017", "00018", "00019", "00021", "00023", "00025", "A-1047" }, Numbers(form));
                Assert.Equal(new[] { "Date", "Number", "Customer", "Amount" },
                    Find<DataGridView>(form).Columns.Cast<DataGridViewColumn>().Select(column => column.HeaderText));
            }
        }

        [Fact]
        public void CalendarShowsThePeriodWithBothEnds()
        {
            using (Form1 form = Shown())
            {
                SelectPeriod(form, new DateTime(2026, 1, 28), new DateTime(2026, 2, 26));
                Assert.Equal(new[] { "00018", "00019", "00021", "00023" }, Numbers(form));
            }
        }
    }
}
