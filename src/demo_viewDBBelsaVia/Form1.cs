using System;
using System.Data;
using System.Windows.Forms;
using MySqlConnector;

namespace demo_viewDBBelsaVia
{
    public partial class Form1 : Form
    {
        private const string ConnectionString = "Server=localhost;Database=belsavia;User ID=belsavia;Password=belsavia;SslMode=None";

        public Form1()
        {
            InitializeComponent();
        }

        private void LoadOrders(string where, params MySqlParameter[] parameters)
        {
            DataTable orders = new DataTable();
            using (MySqlDataAdapter adapter = new MySqlDataAdapter(
                "SELECT order_date AS Date, number AS Number, customer AS Customer, amount AS Amount FROM orders" + where + " ORDER BY order_date",
                ConnectionString))
            {
                adapter.SelectCommand.Parameters.AddRange(parameters);
                adapter.Fill(orders);
            }
            dataGridView1.DataSource = orders;
            dataGridView1.Columns["Date"].DefaultCellStyle.Format = "dd.MM.yyyy";
        }

        private void toolStripButtonOpen_Click(object sender, EventArgs e)
        {
            LoadOrders("");
        }

        private void toolStripButtonCalendar_Click(object sender, EventArgs e)
        {
            LoadOrders(" WHERE order_date BETWEEN @from AND @to",
                new MySqlParameter("@from", monthCalendar1.SelectionStart.Date),
                new MySqlParameter("@to", monthCalendar1.SelectionEnd.Date));
        }

        private void toolStripButtonExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
