/*
 * A Windows Forms screen built on ZARAForm whose buttons open other dialogs, fill a grid from a
 * repeated client query, prepare a column map for an Excel import dialog, and read spreadsheets.
 * It reads spreadsheets in two ways: through Excel interop, or through the ACE OLE DB provider's
 * first-sheet schema lookup. The handlers share no state beyond the designer-created controls. The
 * constructor builds the controls before calling fill, so anything added to fill can rely on them
 * existing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZARA;
using Microsoft.CSharp.RuntimeBinder;
using Create_Properties;
using System.Data.OleDb;
using Excel = Microsoft.Office.Interop.Excel;

namespace BraroRio
{
    public class Form2 : ZARAForm
    {
        public Form2()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the controls are already created when it is
            // called.
            fill();
        }
        public void fill()
        {

        }

        private Controls.Buttton_SmallA buttton_SmallA1;
        private System.Windows.Forms.Button button1;

        private void button_Material19_Click(object sender, EventArgs e)
        {
            FrmConnection2 fc2 = new FrmConnection2("");
            fc2.ShowDialog();
        }

        private BraroRio.Controls.Button_Material button_Material1;
        private BraroRio.Controls.Button_Material button_Material2;
        private BraroRio.Controls.Button_Material button_Material3;
        private BraroRio.Controls.Button_Material button_Material4;
        private BraroRio.Controls.Button_Material button_Material5;
        private BraroRio.Controls.Button_Material button_Material6;
        private BraroRio.Controls.Button_Material button_Material7;
        private BraroRio.Controls.Button_Material button_Material8;
        private BraroRio.Controls.Button_Material button_Material9;
        private BraroRio.Controls.Button_Material button_Material10;
        private BraroRio.Controls.Button_Material button_Material11;
        private BraroRio.Controls.Button_Material button_Material12;
        private BraroRio.Controls.Button_Material button_Material13;
        private BraroRio.Controls.Button_Material button_Material14;
        private BraroRio.Controls.Button_Material button_Material15;
        private BraroRio.Controls.Button_Material button_Material16;
        private BraroRio.Controls.Button_Material button_Material17;
        private BraroRio.Controls.Button_Material button_Material18;
        private BraroRio.SelvivikGrid.SelvivikDataGridView selvivikDataGridView1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button3;
        private Controls.Buttton_SmallA buttton_SmallA2;
        private System.Windows.Forms.TextBox txtdcidUser;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button4;

        /// <summary>
        /// Loads the grid with the same client SELECT repeated 16 times and joined by union all.
        /// The result can hold up to 16 times the typed row count: typing 5 gives up to 80 rows.
        /// The second column is the constant 21 on every row. If the text does not parse, TryParse
        /// leaves top at 0 and "top 0" returns no rows, but the columns still exist.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            select ft = new select();
            int top;
            int.TryParse(textBox1.Text, out top);
            string part = " SELECT top " + top + " c.dcid,21 as dcid1,c.vcFirstName,c.vcLastName,c.vcMobile FROM dbo.tblClient AS c ";
            string q = string.Join(" union all ", Enumerable.Repeat(part, 16)) + " ";

            DataTable dt = ft.selected_DataTable(q, "");
            // Binding comes first so the grid has generated its columns before InitColumn
            // configures them by name.
            selvivikDataGridView1.DataSource = dt;
            SelvivikGrid.ClsGridFunction.InitColumn(selvivikDataGridView1, "dcid", 0, "کد", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, SelvivikGrid.ColumnType.حداقل, false);
            SelvivikGrid.ClsGridFunction.InitColumn(selvivikDataGridView1, "dcid1", 0, "1کد", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, SelvivikGrid.ColumnType.حداقل, false);
            SelvivikGrid.ClsGridFunction.InitColumn(selvivikDataGridView1, "vcFirstName", 100, "نام", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, SelvivikGrid.ColumnType.حداقل, false);
            SelvivikGrid.ClsGridFunction.InitColumn(selvivikDataGridView1, "vcLastName", 200, "نام خانوادگی", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, SelvivikGrid.ColumnType.حداقل, false);
            SelvivikGrid.ClsGridFunction.InitColumn(selvivikDataGridView1, "vcMobile", 20, "همراه", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, SelvivikGrid.ColumnType.حداقل, false);


        }
        private void Form2_Load(object sender, EventArgs e)
        {
            // Set at load time rather than in the designer, so the button's Kind is fixed each
            // time this form is shown.
            buttton_SmallA2.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.خروجی_اکسل;
        }

        private void Button4_Click(object sender, EventArgs e)
        {
            SelvivikGrid.Form1 f1 = new SelvivikGrid.Form1();
            f1.ShowDialog();

        }


        private global::BraroRio.SelvivikGrid.SelvivikDataGridView selvivikDataGridView2;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;

        private void button5_Click(object sender, EventArgs e)
        {
            // Opens a fresh instance of this same form modally, so its constructor and fill run
            // again.
            Form2 f1 = new Form2();
            f1.ShowDialog();
        }
        private ZARA.Controls.DatePicker txt_dDateFrom;
        private ZARA.Controls.DatePicker txt_dDateTO;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox txt_startTime;
        private System.Windows.Forms.MaskedTextBox txt_EndTime;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;

        private void button6_Click(object sender, EventArgs e)
        {

            {
                DataTable dt = new DataTable();
                dt.Columns.Add("vcEName", typeof(string));
                dt.Columns.Add("vcPName", typeof(string));
                dt.Columns.Add("dcIndex", typeof(int));
                dt.Columns.Add("DataType", typeof(Type));
                dt.Rows.Add("vcCode", "کد", 0, typeof(int));
                dt.Rows.Add("vcText", "شرح", 1, typeof(string));
                dt.Rows.Add("vcJensiat", "جنسیت", 2, typeof(bool));
                BraroRio.Controls.ExcellInput f1 = new BraroRio.Controls.ExcellInput(1, 1, dt);
                // The table is replaced only when the dialog closes with OK; otherwise dt keeps
                // the description rows.
                if (f1.ShowDialog() == DialogResult.OK)
                {
                    dt = f1.dtOutput;
                }
            }

        }

        private void button7_Click(object sender, EventArgs e)
        {
            {

                ReadExcel();

            }
        }

        /// <summary>
        /// Opens the workbook through Excel interop and copies the first worksheet into a table of
        /// strings. Worksheets and Cells are 1-based, hence the j - 1 when writing into the
        /// DataRow. Row 1 of the used range supplies the column names. Cell Text gives the
        /// displayed text, so every value arrives as a string.
        /// </summary>
        public DataTable READExcel(string path)
        {
            Excel.Application xlApp; Excel.Workbook xlWorkBook;
            xlApp = new Excel.Application();
            xlWorkBook = xlApp.Workbooks.Open(path);
            Excel.Worksheet xlWorkSheet = xlWorkBook.Worksheets[1];
            int rows = xlWorkSheet.UsedRange.Rows.Count;
            int cols = xlWorkSheet.UsedRange.Columns.Count;
            DataTable xls = new DataTable();
            int start = 1;
            // With 10 used rows and 3 columns, the table gets 3 named columns and rows 2 to 10
            // become 9 data rows. With a single column, row 1 is both the column name and the
            // first data row.
            if (cols > 1)
                start = 2;//بخاطر وجود مشکل در خواندن دیتا ردیف اول خواند نشود
            for (int j = 1; j <= cols; j++)
            {
                xls.Columns.Add(xlWorkSheet.Cells[1, j].Text);
            }
            for (int i = start; i <= rows; i++)
            {

                DataRow row = xls.NewRow();
                for (int j = 1; j <= cols; j++)
                    row[j - 1] = xlWorkSheet.Cells[i, j].Text;

                xls.Rows.Add(row);
            }
            // Closing the workbook and quitting the application ends the Excel instance started
            // above.
            xlWorkBook.Close();
            xlApp.Quit();

            return xls;

        }

        /// <summary>
        /// Opens lstKala.xls, relative to the working directory, with HDR=YES so the sheet's first
        /// row is read as column headers. It takes the first entry of the "Tables" schema as the
        /// sheet to query.
        /// </summary>
        private void ReadFirstSheet()
        {
            string firstTable = "";
            DataTable dsSchema;
            OleDbConnection ocon = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;" + @"Data Source=lstKala.xls;Extended Properties=""Excel 12.0 Xml;HDR=YES""");
            ocon.Open();

            dsSchema = ocon.GetSchema("Tables");

            if ((dsSchema.Rows.Count > 0))
            {
                firstTable = dsSchema.Rows[0]["TABLE_NAME"].ToString();
            }

            dsSchema.Clear();
            dsSchema.Dispose();

            if (firstTable != "")
            {
                OleDbCommand ocmd = ocon.CreateCommand();
                // The sheet name is wrapped in brackets because Excel table names such as
                // "Sheet1$" contain characters that are not valid bare identifiers.
                ocmd.CommandText = "Select * From [" + firstTable + "]";
                ocmd.CommandType = CommandType.Text;
                OleDbDataReader reader = ocmd.ExecuteReader();
                reader.Close();
            }

            ocon.Close();
        }

        private global::BraroRio.SelvivikGrid.SelvivikDataGridView selvivikDataGridView3;

        /// <summary>
        /// Reads the first sheet of C:\Test.xlsx into a local DataSet. HDR=No makes the first row
        /// ordinary data, with provider-assigned column names. IMEX=1 makes columns of mixed type
        /// come back as text. With no sheets found, nothing is queried and the connection is just
        /// closed.
        /// </summary>
        public static void ReadExcel()
        {

            string firstTable = string.Empty;
            OleDbConnection oconn = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=C:\\Test.xlsx;Extended Properties=\"Excel 12.0;HDR=No;IMEX=1\"");
            oconn.Open();

            DataTable scheme = oconn.GetSchema("Tables");
            if (scheme.Rows.Count > 0)
            {
                firstTable = scheme.Rows[0]["TABLE_NAME"].ToString();
            }
            if (!string.IsNullOrEmpty(firstTable))
            {
                DataSet DS = new DataSet();
                // The adapter uses the already open connection, so Fill leaves it open and the
                // Close below still applies.
                OleDbDataAdapter objDataAdapter = new OleDbDataAdapter
                {
                    SelectCommand = new OleDbCommand
                    {
                        Connection = oconn,
                        CommandText = string.Format("select * from [{0}]", firstTable),
                        CommandType = CommandType.Text
                    }
                };
                objDataAdapter.Fill(DS);
            }


            //Closing Excel oconn..
            oconn.Close();
        }

        /// <summary>
        /// Designer setup: sets the inherited title label, a 7x14 autoscale base and a 694x281
        /// client area. ResumeLayout(false) skips an immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // lbFormText
            // 
            lbFormText.Text = "www.vendorservices.example";
            // 
            // Form2
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            ClientSize = new Size(694, 281);
            Name = "Form2";
            Text = "";
            ResumeLayout(false);

        }
    }
}
