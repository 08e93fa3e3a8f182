/*
 * Loads a FastReport template by numeric id and shows it in the designer or viewer, prints it, or
 * exports it to Excel, each time bound to a caller's DataSet. A template comes from the
 * tblFastReport row with that id, or else from a Report_<id>.frx file under the template folder.
 * Saving from the designer writes both that file and the table row. The constructor must run
 * first, since it loads the template and subscribes the save handler that the designer relies on.
 */
using FastReport.Export.Pdf;
using FastReport.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ZARA;


namespace Create_Properties
{
    public class ClsFastReport: IDisposable
    {
        /// <summary>
        /// Static, so reports queued here by any instance are later disposed by the background
        /// worker.
        /// </summary>
        public static List<FastReport.Report> lstfr = new List<FastReport.Report>();
        FastReport.Report fsReport;
        bool disposed = false;
        int dcidReport = -1;
        /// <summary>
        /// Template folder used when the constructor gets no path, for both the .frx fallback and
        /// designer saves.
        /// </summary>
        string vcPath = Application.StartupPath + @"\FastReport";
        /// <summary>
        /// Becomes the stored vcName or "Report_&lt;id&gt;" once GetData finds a template, and is
        /// used as the report's FileName.
        /// </summary>
        string vcname="Report";
        BackgroundWorker bw = new BackgroundWorker();
        /// <summary>
        /// An empty _vcPath keeps the default folder; any other value replaces the vcPath field.
        /// dcidReport is set before GetData runs, because the file fallback builds its name from
        /// that field.
        /// </summary>
        public ClsFastReport(int dcid=1, string _vcPath = "")
        {
            if (_vcPath == "")
            {
                _vcPath = vcPath;
            }
            else
            {
                vcPath = _vcPath;
            }
            dcidReport = dcid;
            fsReport = new FastReport.Report();

            fsReport.LoadFromString(GetData(dcid));
            fsReport.FileName = vcname;
            ReplaceEvents();
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Disposes only the report held by this instance when called with disposing true. Repeat
        /// calls return at once because of the disposed flag.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (this.disposed)
            {
                return;
            }
           

            if (disposing)
            {
                if (fsReport != null)
                {
                    fsReport.Dispose();
                }
               
            }
            disposed = true;
        }
        /// <summary>
        /// Each table is matched to a template data source by TableName. Tables the template does
        /// not name are registered but stay disabled.
        /// </summary>
        public void ShowReporetDesigner(DataSet ds)
        {
            fsReport.RegisterData(ds);
            for (int i = 0; i < ds.Tables.Count; i++)
            {
                DataTable dt = ds.Tables[i];
                if (fsReport.GetDataSource(dt.TableName) != null)
                {
                    fsReport.GetDataSource(dt.TableName).Enabled = true;
                }
            }
            // ShowProgress is a process-wide setting, so it also changes other reports in the
            // process.
            FastReport.Utils.Config.ReportSettings.ShowProgress = false;
            // The designer opens without blocking, so the code below can still reach its form to
            // set right-to-left layout and replace "FastReport" in the window title.
            fsReport.Design(false);
            fsReport.Designer.RightToLeft = RightToLeft.Yes;
            Form f = fsReport.Designer.FindForm();
            f.Text = f.Text.Replace("FastReport", "طراحی گزارش توسط شرکت نمونه");
          
             
        }
        public void ShowReportViewer(DataSet ds)
        {
            fsReport.RegisterData(ds);
            for (int i = 0; i < ds.Tables.Count; i++)
            {
                DataTable dt = ds.Tables[i];
                if (fsReport.GetDataSource(dt.TableName) != null)
                {
                    fsReport.GetDataSource(dt.TableName).Enabled = true;
                }
            }
            FastReport.Utils.Config.ReportSettings.ShowProgress = false;
            // The preview toolbar set is global, so it applies to every preview opened after this
            // call.
            FastReport.Utils.Config.PreviewSettings.Buttons =
            (FastReport.PreviewButtons)(FastReport.PreviewButtons.Print |
             FastReport.PreviewButtons.Open |
             FastReport.PreviewButtons.Save |
             FastReport.PreviewButtons.Email |
             FastReport.PreviewButtons.Find |
             FastReport.PreviewButtons.Zoom |
             FastReport.PreviewButtons.Outline |
             FastReport.PreviewButtons.PageSetup |
             FastReport.PreviewButtons.Watermark |
             FastReport.PreviewButtons.Navigator |
             FastReport.PreviewButtons.Close);
            // Opens the preview as a modal window, so the call returns only when it is closed.
            fsReport.Show(true);
           
        }
        /// <summary>
        /// Sets C# as the script language and Arial 10 as the designer font. Removing the handler
        /// before adding it keeps a single subscription of this instance's handler.
        /// </summary>
        void ReplaceEvents()
        {
            FastReport.EnvironmentSettings fs = new FastReport.EnvironmentSettings();
            FastReport.ReportSettings fsr = new FastReport.ReportSettings();
            fsr.DefaultLanguage = FastReport.Language.CSharp;
            fsr.ShowPerformance = true;
            fs.ReportSettings = fsr;
            FastReport.Design.DesignerSettings de = new FastReport.Design.DesignerSettings();
            de.DefaultFont = new Font("Arial", 10);
            de.ShowInTaskbar = true;
            fs.DesignerSettings = de;
            fs.CustomSaveReport -= new FastReport.Design.OpenSaveReportEventHandler(e1_CustomSaveReport);
            fs.CustomSaveReport += new FastReport.Design.OpenSaveReportEventHandler(e1_CustomSaveReport);
        }
        void e1_CustomSaveReport(object sender, FastReport.Design.OpenSaveReportEventArgs e)
        {
            // The save event is process-wide, so only the report opened by this instance is handled.
            if (e.Report != fsReport)
            {
                return;
            }
            // The file gets the raw XML. The SQL copy doubles each single quote, so a caption like
            // O'Neil becomes O''Neil inside the string literal.
            string vcReport = e.Report.SaveToString();
            string Save = vcReport.Replace("'", "''");
            if (!Directory.Exists(vcPath))
            {
                Directory.CreateDirectory(vcPath);
            }
            System.IO.File.WriteAllText(vcPath+ @"\Report_" + dcidReport.ToString() + ".frx", vcReport);
            select s = new select();
            // Gets the number of rows with this dcid, which decides between UPDATE and INSERT
            // below.
            DataSet ds = s.selected("Select isnull(Count(*),0) as cn from tblFastReport WHERE dcid=" + dcidReport.ToString());
            if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
            {
                IDU idu = new IDU();
                string Query = "";
                int DcidReoport = int.Parse(ds.Tables[0].Rows[0]["cn"].ToString());
                // The row is looked up by dcid. If it exists, it is updated in place.
                if (DcidReoport > 0)
                {
                    Query = @"UPDATE tblFastReport SET vcFileData ='" + Save + @"',vcName='Report_" + dcidReport.ToString() + "' WHERE dcid=" + dcidReport.ToString();
                }
                else
                {
                    // Otherwise the row is inserted with dcid = dcidReport in a single batch.
                    Query = "SET IDENTITY_INSERT [tblFastReport] ON; INSERT INTO [tblFastReport]([dcid],[vcName],[vcFileData]) VALUES(" + dcidReport.ToString() + ",'Report_" + dcidReport.ToString() + "','" + Save + "'); SET IDENTITY_INSERT [tblFastReport] OFF;";
                }
                idu.Doing(Query);

            }
        }
        /// <summary>
        /// Looks up the table first and uses the row only if vcFileData is not empty. Otherwise it
        /// reads Report_&lt;dcidReport&gt;.frx from vcPath if that folder and file exist. Database
        /// errors are swallowed and lead to the file fallback. If neither source gives any text, a
        /// message is shown and an empty string is returned.
        /// </summary>
        string GetData(int dcid)
        {

            string vcFileData = string.Empty;
            string Query = "SELECT  vcFileData,vcName FROM tblFastReport WHERE dcid=" + dcid.ToString();
            select s = new select();
            DataSet ds = null;
            try
            {
                ds = s.selected(Query);
            }
            catch
            {

            }
            if (ds != null && ds.Tables[0].Rows.Count != 0 && ds.Tables[0].Rows[0]["vcFileData"].ToString() != string.Empty)
            {
                vcname = ds.Tables[0].Rows[0]["vcName"].ToString();
                vcFileData = ds.Tables[0].Rows[0]["vcFileData"].ToString();

            }
            else if (Directory.Exists(vcPath))
            {
                vcname = "Report_" + dcidReport.ToString();
                if (System.IO.File.Exists(vcPath + @"\Report_" + dcidReport.ToString() + ".frx"))
                {
                    vcFileData = System.IO.File.ReadAllText(vcPath + @"\Report_" + dcidReport.ToString() + ".frx");
                }
            }
            if(vcFileData == string.Empty)
            {
                ZARA.Message.ShowMessage("فایل پرینت یافت نشد.لطفا با پشتیبانی سیستم تماس بگیرید");
            }else
            return vcFileData;
            return string.Empty;
        }
        /// <summary>
        /// Loads a new copy of the template, so it does not touch the designer or viewer state of
        /// fsReport. The report prints to the named printer with no dialog. If Prepare returns
        /// false, nothing prints. Any exception is swallowed.
        /// </summary>
        public void PrintToPrinter(DataSet ds, string PrinterName)
        {
            FastReport.Report fs = new FastReport.Report();
            fs.LoadFromString(GetData(dcidReport));
            fs.RegisterData(ds);
            for (int i = 0; i < ds.Tables.Count; i++)
            {
                DataTable dt = ds.Tables[i];
                if (fs.GetDataSource(dt.TableName) != null)
                {
                    fs.GetDataSource(dt.TableName).Enabled = true;
                }
            }
            FastReport.Utils.Config.ReportSettings.ShowProgress = false;
            fs.PrintSettings.Printer = PrinterName;
            fs.PrintSettings.ShowDialog = false;
            try
            {
                if (fs.Prepare())
                {
                    fs.Print();
                }
            }
            catch
            {

            }

 
        }
        /// <summary>
        /// Builds a separate report from the template, fills it with the data, and writes an Excel
        /// 2007 (OOXML) workbook to FileName. Exceptions here are not caught.
        /// </summary>
        public void ExportToExcel(DataSet ds, string FileName)
        {
            FastReport.Report fs = new FastReport.Report();
            fs.LoadFromString(GetData(dcidReport));
            fs.RegisterData(ds);
            for (int i = 0; i < ds.Tables.Count; i++)
            {
                DataTable dt = ds.Tables[i];
                if (fs.GetDataSource(dt.TableName) != null)
                {
                    fs.GetDataSource(dt.TableName).Enabled = true;
                }
            }
            FastReport.Export.ExportBase export;
            export = new FastReport.Export.OoXML.Excel2007Export();
            fs.Prepare();
            fs.Export(export, FileName);
        }

        #region RemoveingReport

        /// <summary>
        /// Queues the finished report for delayed disposal. It loops without pausing while the
        /// worker is busy, then starts the worker.
        /// </summary>
        void fr_FinishReport(object sender, EventArgs e)
        {
            FastReport.Report fr = sender as FastReport.Report;
            lstfr.Add(fr);
            do
            {
                ;
            } while (bw.IsBusy);
            if (!bw.IsBusy)
                bw.RunWorkerAsync();
        }
        void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            

        }
        /// <summary>
        /// Waits five seconds before each step, then disposes the report at index i and removes it
        /// from the shared static list.
        /// </summary>
        void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            for (int i = 0; i < lstfr.Count; i++)
            {
                System.Threading.Thread.Sleep(5000);
                if (lstfr.Count > i)// باوجود اینکه قرار است اضافه نشود لیک دوبارر اضافه شده بود برای همین این شرط جدید اضافه شد
                {
                    lstfr[i].Dispose();
                    lstfr.RemoveAt(i);
                }
            }
        }
        #endregion

    }

}
