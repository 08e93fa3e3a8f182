using System;
using System.Data;
using System.Drawing.Printing;
using Create_Properties;

namespace SelnoLix.Cls
{
    /// <summary>
    /// Prints through the report engine (Create_Properties's ClsFastReport: templates by id in tblFastReport):
    /// the data is registered with the template and shown, designed, or sent to the printer.
    /// </summary>
    public class ClsPrint
    {
        /// <summary>Templates open in the designer instead of printing (the user's design mode).</summary>
        public static bool bDesigner = false;

        /// <summary>
        /// Template ids (tblFastReport.dcid) of the product's prints; clear of the ids other parts
        /// print with (SelvaTec's 56-69, ElvoZa's 412-414, IxviRa's payroll 600-605).
        /// </summary>
        public enum Print_Name
        {
            Accont = 610,
            Taraz4Guroooh,
            TarazTafzili,
            Trs_Payment_Body,
            حسابداری_سند,
            حسابداری_چاپ_سند_فورمت_ستونی,
            فروش_گزارش_پیشرفت_فاکتورهای_خرید,
            لیست_کالاهای_قدیم_جدید,
            چاپ_ویزیتوری_خودکار_فاکتور_فروش,
            گزارش_کدهای_تخفیف_دار,
            لیست_اشخاص,
            آدرس_اشخاص,
            گزارش_دوره_ای_انبار,
            گزارش_دوره_ای_انبار_بر_اساس_خصوصیات,
            /// <summary>Sale receipts: this id plus the receipt kind (1-6).</summary>
            فیش_فروش = 700
        }

        public static void Print(bool bDesigner, DataTable dt, Print_Name enuPrint, string vcTitle, bool bDirectPrint = false)
        {
            Print_WithNumber(bDesigner, dt, (int)enuPrint, vcTitle, bDirectPrint);
        }

        public static void Print(bool bDesigner, DataSet ds, Print_Name enuPrint, string vcTitle, bool bDirectPrint = false)
        {
            Print_WithNumber(bDesigner, ds, (int)enuPrint, vcTitle, bDirectPrint);
        }

        public static void Print_WithNumber(bool bDesigner, DataTable dt, int dcidReport, string vcTitle, bool bDirectPrint = false)
        {
            DataSet ds = new DataSet();
            DataTable copy = dt.Copy();
            if (copy.TableName == "")
                copy.TableName = "Table1";
            ds.Tables.Add(copy);
            Print_WithNumber(bDesigner, ds, dcidReport, vcTitle, bDirectPrint);
        }

        /// <summary>
        /// The data with a "Title" table (vcTitle) goes to template dcidReport: into the designer,
        /// straight to the default printer, or into the preview.
        /// </summary>
        public static void Print_WithNumber(bool bDesigner, DataSet ds, int dcidReport, string vcTitle, bool bDirectPrint = false)
        {
            if (ds == null)
                return;
            if (!ds.Tables.Contains("Title"))
            {
                DataTable title = ds.Tables.Add("Title");
                title.Columns.Add("vcTitle", typeof(string));
                title.Rows.Add(vcTitle ?? "");
            }
            using (ClsFastReport report = new ClsFastReport(dcidReport))
            {
                if (bDesigner)
                    report.ShowReporetDesigner(ds);
                else if (bDirectPrint)
                    report.PrintToPrinter(ds, new PrinterSettings().PrinterName);
                else
                    report.ShowReportViewer(ds);
            }
        }

        /// <summary>
        /// A sale invoice's receipt of the given kind (template فیش_فروش + kind): the invoice, its
        /// rows and payments, the shop's print header (tblConfigPrint of dcidStock) and dcPrice (an
        /// amount the receipt shows, e.g. the customer's credit). Nothing is printed without bPrint.
        /// </summary>
        public static void Fish_Print(int dcidSale, int dcKind, ClsSyConstants.enuSaleOrBackSale enuSale, int dcidStock, decimal dcPrice, bool bDesign, bool bPreview, bool bPrint)
        {
            if (!bPrint || dcidSale <= 0)
                return;
            DataSet ds = new DataSet();
            ds.Tables.Add(Named(ClsParamSql.Select("SELECT * FROM tblSaleHeader WHERE dcid = @dcid", "", ClsParamSql.P("dcid", dcidSale)), "tblSaleHeader"));
            ds.Tables.Add(Named(new ClsSale.ClsSaleBody().Select_All(dcidSale), "tblSaleBody"));
            ds.Tables.Add(Named(ClsParamSql.Select("SELECT * FROM tblSaleMony WHERE dcidHeader = @dcid", "", ClsParamSql.P("dcid", dcidSale)), "tblSaleMony"));
            ds.Tables.Add(Named(ClsParamSql.Select("SELECT * FROM tblConfigPrint WHERE dcidSale = @dcidStock", "", ClsParamSql.P("dcidStock", dcidStock)), "tblConfigPrint"));
            DataTable extra = new DataTable("tblFish");
            extra.Columns.Add("dcidDomain", typeof(int));
            extra.Columns.Add("dcPrice", typeof(decimal));
            extra.Rows.Add((int)enuSale, dcPrice);
            ds.Tables.Add(extra);
            Print_WithNumber(bDesign, ds, (int)Print_Name.فیش_فروش + dcKind, "", !bPreview);
        }

        private static DataTable Named(DataTable dt, string vcName)
        {
            dt.TableName = vcName;
            return dt;
        }
    }
}
