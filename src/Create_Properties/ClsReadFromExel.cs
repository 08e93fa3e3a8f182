/*
 * Reads one worksheet of an Excel file into a DataTable through the Jet OLE DB provider, and
 * writes a DataTable out through ExcelWriter, optionally opening the file afterwards. GetExcel
 * builds the connection string and query and hands them to GetDataTable. ExcelExport repeats the
 * whole write until it succeeds or the user cancels.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Xml.XPath;
namespace Create_Properties
{

    public static class ClsReadFromExel
    {
        public static DataTable GetExcel(string Path, string vcSheetName="Sheet1$")
        {
            string vcFullName=Path;

            // HDR=Yes makes the sheet's first row supply the column names instead of data.
            String connectionString = String.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties='Excel 8.0;HDR=Yes;'", vcFullName);
            // Removing "]" keeps the sheet name inside the bracket quoting, and a null name
            // becomes an empty one; the default "Sheet1$" uses the $ suffix Jet expects for a
            // whole worksheet.
            return GetDataTable(@"SELECT * from [" + (vcSheetName ?? "").Replace("]", "") + "]", connectionString);
  
        }
        static DataTable GetDataTable(string sql, string connectionString)
        {
            try
            {
                DataTable dt = new DataTable();
                using (OleDbConnection connection = new OleDbConnection(connectionString))
                {

                    connection.Open();
                    using (OleDbCommand command = new OleDbCommand(sql, connection))
                    using (OleDbDataReader dr = command.ExecuteReader())
                    {
                        dt.Load(dr);
                        // Returning inside the using blocks still disposes the reader, command and
                        // connection.
                        return dt;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing file, wrong format or unknown sheet, reaches the
                // caller as null after the exception text is shown.
                ZARA.Message.ShowMessage("خطا در لود کردن فایل.فایل انتخاب شده نادرست است.لطفا فایل صحیحی با فرمت اکسل انتخاب نمایید.\nپیغام سیستم :\n" + ex.ToString());
                return null;
            }

        }


        #region Excel Export
        public static void ExcelExport(DataTable data, string vcPathFile, bool openAfter)
        {

             

            DialogResult retry = DialogResult.Retry;
            // Retry reruns the entire write from the start, success sets Cancel at the end, and a
            // failure takes whichever button the user presses.
            while (retry == DialogResult.Retry)
                    {
                        try
                        {
                            using (ExcelWriter writer = new ExcelWriter(vcPathFile) )
                            {
                                writer.WriteStartDocument();
            					writer.WriteStartWorksheet("Sheet1");
            					
                				// The header row uses Caption, which holds ColumnName unless a
                				// caption was set.
                				writer.WriteStartRow();
                					foreach (DataColumn dc in data.Columns)
                					{
                						writer.WriteExcelUnstyledCell(dc.Caption);
                					}
                				writer.WriteEndRow();
                					
                					foreach (DataRow row in data.Rows)
                					{
                						writer.WriteStartRow();
                						foreach (Object obj in row.ItemArray)
                						{
                							// Values go out in ItemArray order, so each cell lines
                							// up under its header.
                							writer.WriteExcelAutoStyledCell(obj);
                						}
                						writer.WriteEndRow();
                					}
            					writer.WriteEndWorksheet();
            					writer.WriteEndDocument();
            					writer.Close();
            					
            					if(openAfter)
            					{
            						// The file is opened only after the writer is closed, and
            						// OpenFile does nothing if the file does not exist.
            						OpenFile(vcPathFile);
            					}
            					retry = DialogResult.Cancel;
                            }

                                

                        }
                        catch (Exception ex)
                        {
                            retry = MessageBox.Show(ex.Message, "Excel Export", MessageBoxButtons.RetryCancel, MessageBoxIcon.Asterisk);
                        }

             }

         }
        private static void OpenFile(string fileName)
        {
            if (System.IO.File.Exists(fileName))
            {
                System.Diagnostics.Process.Start(new ProcessStartInfo(fileName));
            }
        }
        #endregion Excel Export
    }
}
