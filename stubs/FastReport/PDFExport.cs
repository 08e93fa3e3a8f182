// Stand-in for FastReport.Export.Pdf.PDFExport (report engine, outside library, not served): the PDF export format.
namespace FastReport.Export.Pdf
{
    public class PDFExport : ExportBase
    {
    }
}
