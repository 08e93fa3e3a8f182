using FastReport;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Threading;
using ZARA;

namespace Create_Properties
{
    /// <summary>
    /// Queues DataSets with target printers and prints them on one shared BackgroundWorker using a
    /// FastReport template chosen by dcidReport.
    /// </summary>
    public static class classReport
    {
        static BackgroundWorker bw = new BackgroundWorker();
        static int dcidReport = -1;
        static string vcPath = "";
        public static bool block = false;
        static List<DataSet> lsData = new List<DataSet>();
        static List<string> lsprinterName = new List<string>();
        static readonly object lockList = new object();
        /// <summary>
        /// Index of the queued item the running worker took last; kept here because Result
        /// cannot be read after an error.
        /// </summary>
        static int iLastItem = -1;


        /// <summary>
        /// Each call adds the handlers again, so it must run only once; a second call makes each
        /// run fire DoWork twice.
        /// </summary>
        public static void InitClass(int dcid = 1, string _vcPath = "")
        {
            dcidReport = dcid;
            vcPath = _vcPath;
            bw.DoWork += bw_DoWork;
            bw.RunWorkerCompleted += bw_RunWorkerCompleted;
        }

        static string vcname = "";

        static string PrinterNameAtumat = "";

        /// <summary>
        /// The template is loaded from tblFastReport first; if that has no data, it is read from
        /// Report_&lt;dcidReport&gt;.frx under vcPath. When neither is found, a message is shown
        /// and an empty string is returned.
        /// </summary>
        private static string GetData(int dcid)
        {
            string strResult = string.Empty;


            string strSql = "SELECT  vcFileData,vcName FROM tblFastReport WHERE dcid=" + dcid.ToString();


            select objSelect = new select();

            System.Data.DataSet ds = null;
            try
            {
                ds = objSelect.selected(strSql);
            }
            catch
            { }


            if (ds != null && ds.Tables[0].Rows.Count != 0 && ds.Tables[0].Rows[0]["vcFileData"].ToString() != string.Empty)
            {
                vcname = ds.Tables[0].Rows[0]["vcName"].ToString();
                strResult = ds.Tables[0].Rows[0]["vcFileData"].ToString();
            }
            else if (System.IO.Directory.Exists(vcPath) == true)
            {
                vcname = "Report_" + dcidReport.ToString();
                if (System.IO.File.Exists(vcPath + "\\Report_" + dcidReport.ToString() + ".frx"))
                {
                    strResult = System.IO.File.ReadAllText(vcPath + "\\Report_" + dcidReport.ToString() + ".frx");
                }
            }
            if (strResult == string.Empty)
            {
                Message.ShowMessage("فایل پرینت یافت نشد.لطفا با پشتیبانی سیستم تماس بگیرید");
            }
            else
            {
                return strResult;
            }
            return string.Empty;
        }

        private static void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // iLastItem is the index of the last queued item the worker handled, printed or
            // failed; that entry and all before it are removed from both lists, and both lists
            // must stay the same length.
            int? id = iLastItem;

            lock (lockList)
            {
                if (id != null)
                {
                    if (id > -1)
                    {
                        lsData.RemoveRange(0, id.Value + 1);
                        lsprinterName.RemoveRange(0, id.Value + 1);
                    }
                }
                iLastItem = -1;
                if (lsData.Count > 0 && !bw.IsBusy)
                {
                    bw.RunWorkerAsync();
                }
            }
        }

        private static void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            // Walks the whole queue each run, including items queued while it runs; the completion
            // handler then removes every item taken.
            for (int i = 0; ; i++)
            {
                DataSet data;
                string printerName;
                lock (lockList)
                {
                    if (i >= lsData.Count)
                        break;
                    data = lsData[i];
                    printerName = lsprinterName[i];
                    iLastItem = i;
                }
                if (data != null)
                {
                    Report fr = new Report();
                    // The template is fetched again for every item, which means a database or file
                    // read per print.
                    fr.LoadFromString(GetData(dcidReport));

                    fr.RegisterData(data);
                    for (int j = 0; j < data.Tables.Count; j++)
                    {
                        // Only tables whose names match a data source in the template are enabled;
                        // other tables are registered but unused.
                        if (fr.GetDataSource(data.Tables[j].TableName) != null)
                        {
                            fr.GetDataSource(data.Tables[j].TableName).Enabled = true;
                        }

                    }
                    fr.PrintSettings.Printer = printerName;
                    fr.PrintSettings.ShowDialog = false;
                    fr.Print();
                    e.Result = i;
                    
                }
            }
        }

        /// <summary>
        /// این متد برای پرینت استاتیک است
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="PrinterName"></param>
        public static void PrintToPrinterStatic(DataSet ds, string PrinterName)
        {
            lock (lockList)
            {
                lsData.Add(ds);
                lsprinterName.Add(PrinterName);

                // Starts a run when none is in progress; a running worker picks the new item up,
                // or the completion handler starts another run for it.
                if (!bw.IsBusy)
                {
                    bw.RunWorkerAsync();
                }
            }

        }

        static void fr_FinishReport(object sender, EventArgs e)
        {
            block = false;
        }
    }
}
