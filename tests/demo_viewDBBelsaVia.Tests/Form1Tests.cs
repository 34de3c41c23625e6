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
    }
}
