using System;
using System.Windows.Forms;

namespace demo_viewDBBelsaVia
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void toolStripButtonExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
