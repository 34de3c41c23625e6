/*
 * Loads orders from a MySQL database into a read-only grid, either all of them or only those in
 * the period chosen on the month calendar, and copies what the grid shows into a new Excel sheet.
 * The Open and Calendar buttons both go through LoadOrders, which adds an optional WHERE clause to
 * a fixed SELECT, fills a DataTable, binds it to the grid and stores the title that Export later
 * writes above the table. Export reads only the grid and reportTitle, so it reflects the last
 * load. Before any load the grid has no rows, and Export only shows a message.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySqlConnector;
using Excel = Microsoft.Office.Interop.Excel;

namespace demo_viewDBBelsaVia
{
    public partial class Form1 : Form
    {
        private const string ConnectionString = "Server=localhost;Database=belsavia;User ID=belsavia;Password=belsavia;SslMode=None";

        /// <summary>
        /// Assigned to HorizontalAlignment below to center the merged title row.
        /// </summary>
        private const int xlCenter = -4108;

        /// <summary>
        /// Stays null until the first LoadOrders call; Export returns early before then because the
        /// grid is empty.
        /// </summary>
        private string reportTitle;

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The where text is appended directly before " ORDER BY", so it must be empty or start
        /// with a space, and its @ names must match the parameters. The aliases Date, Number,
        /// Customer and Amount become grid column names that the Format line and Export look up, so
        /// renaming one breaks those lookups.
        /// </summary>
        private void LoadOrders(string where, string title, params MySqlParameter[] parameters)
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
            reportTitle = title;
        }

        private void toolStripButtonOpen_Click(object sender, EventArgs e)
        {
            LoadOrders("", "All orders");
        }

        private void toolStripButtonCalendar_Click(object sender, EventArgs e)
        {
            // BETWEEN includes both ends, and .Date drops the time part. Selecting 28.01.2026 to
            // 26.02.2026 therefore queries from 28.01.2026 00:00 to 26.02.2026 00:00.
            LoadOrders(" WHERE order_date BETWEEN @from AND @to",
                string.Format("Orders from {0:dd.MM.yyyy} to {1:dd.MM.yyyy}", monthCalendar1.SelectionStart, monthCalendar1.SelectionEnd),
                new MySqlParameter("@from", monthCalendar1.SelectionStart.Date),
                new MySqlParameter("@to", monthCalendar1.SelectionEnd.Date));
        }

        private void toolStripButtonExport_Click(object sender, EventArgs e)
        {
            // Because AllowUserToAddRows is false, the count holds only data rows, with no empty
            // new-row line.
            int rows = dataGridView1.Rows.Count, columns = dataGridView1.Columns.Count;
            if (rows == 0)
            {
                MessageBox.Show("There is nothing to export.", Text);
                return;
            }
            Excel.Application excel = new Excel.Application();
            Excel.Workbook workbook = excel.Workbooks.Add(Type.Missing);
            Excel._Worksheet sheet = (Excel._Worksheet)workbook.ActiveSheet;

            // The layout is title in row 1, spanning as many columns as the grid has; headers in
            // row 2; data from row 3. For example, 7 orders fill rows 3 to 9, which is rows + 2.
            Excel.Range title = sheet[sheet.Cells[1, 1], sheet.Cells[1, columns]];
            title.MergeCells = true;
            title.HorizontalAlignment = xlCenter;
            title.Font.Bold = true;
            title.Font.Name = "Times New Roman";
            title.Font.Size = 14;
            sheet.Cells[1, 1] = reportTitle;
            sheet[sheet.Cells[2, 1], sheet.Cells[2, columns]].Font.Bold = true;
            int numberColumn = dataGridView1.Columns["Number"].Index + 1;
            // The text format keeps numbers such as 00017 from losing their leading zeros when the
            // cells are written below.
            sheet[sheet.Cells[3, numberColumn], sheet.Cells[rows + 2, numberColumn]].NumberFormat = "@";
            for (int c = 0; c < columns; c++)
            {
                sheet.Cells[2, c + 1] = dataGridView1.Columns[c].HeaderText;
                // ColumnWidth is in characters; about 7 pixels make one.
                ((Excel.Range)sheet.Cells[1, c + 1]).ColumnWidth = dataGridView1.Columns[c].Width / 7;
                for (int r = 0; r < rows; r++)
                {
                    // FormattedValue writes what the grid displays, so dates arrive as dd.MM.yyyy
                    // text rather than as DateTime values.
                    sheet.Cells[r + 3, c + 1] = dataGridView1.Rows[r].Cells[c].FormattedValue;
                }
            }

            sheet.PageSetup.PaperSize = Excel.XlPaperSize.xlPaperA4;
            sheet.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;
            // Margins are in points: 36 points are half an inch.
            sheet.PageSetup.LeftMargin = sheet.PageSetup.RightMargin = 36;
            sheet.PageSetup.TopMargin = sheet.PageSetup.BottomMargin = 36;
            // Showing Excel hands the workbook to the user; nothing here saves or closes it.
            excel.Visible = true;
        }

        private void toolStripButtonExit_Click(object sender, EventArgs e)
        {
            // Close disposes a form that was opened with Show, and the Exit test checks for that.
            Close();
        }
    }
}
