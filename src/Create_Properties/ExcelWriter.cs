/*
 * Streams an Excel 2003 XML workbook to a file element by element, so callers must pair their
 * calls. The order is WriteStartDocument, then for each sheet WriteStartWorksheet, rows made of
 * WriteStartRow, cells and WriteEndRow, then WriteEndWorksheet. WriteEndDocument comes last,
 * before Close or Dispose. Each start opens an element that its matching end closes, so a skipped
 * end misplaces everything written after it. The document start also defines the single Date style
 * that date cells refer to.
 */
using System;
using System.Globalization;
using System.Text;
using System.Xml;

namespace Create_Properties
{
    /// <summary>
    /// Writes a workbook as Excel XML Spreadsheet 2003 (SpreadsheetML) to a file: worksheets of rows
    /// of cells; numbers and dates keep their type, everything else is text.
    /// </summary>
    public class ExcelWriter : IDisposable
    {
        /// <summary>
        /// Namespace of every element and attribute, written with the ss prefix declared on the
        /// root.
        /// </summary>
        private const string ss = "urn:schemas-microsoft-com:office:spreadsheet";
        private XmlWriter writer;

        public ExcelWriter(string path)
        {
            // UTF-8 without a byte-order mark; the file is created here, before any content is
            // written.
            writer = XmlWriter.Create(path, new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) });
        }

        public void WriteStartDocument()
        {
            writer.WriteStartDocument();
            // This processing instruction lets Windows open the .xml file with Excel.
            writer.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
            // Workbook stays open until WriteEndDocument, while Styles and its Date style are
            // closed below.
            writer.WriteStartElement("ss", "Workbook", ss);
            writer.WriteStartElement("Styles", ss);
            writer.WriteStartElement("Style", ss);
            writer.WriteAttributeString("ID", ss, "Date");
            writer.WriteStartElement("NumberFormat", ss);
            // Excel number format applied to DateTime cells through StyleID Date.
            writer.WriteAttributeString("Format", ss, "yyyy/mm/dd hh:mm:ss");
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        public void WriteEndDocument()
        {
            // Closes the Workbook opened in WriteStartDocument; WriteEndDocument then closes
            // anything still left open.
            writer.WriteEndElement();
            writer.WriteEndDocument();
        }

        public void WriteStartWorksheet(string name)
        {
            writer.WriteStartElement("Worksheet", ss);
            writer.WriteAttributeString("Name", ss, name);
            writer.WriteStartElement("Table", ss);
        }

        public void WriteEndWorksheet()
        {
            // Closes Table first, then Worksheet.
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        public void WriteStartRow()
        {
            writer.WriteStartElement("Row", ss);
        }

        public void WriteEndRow()
        {
            writer.WriteEndElement();
        }

        public void WriteExcelUnstyledCell(string value)
        {
            // The value is written as a String cell even when it looks like a number.
            WriteCell("String", value, null);
        }

        /// <summary>Numbers as Number, DateTime as DateTime (date style), anything else (null, DBNull) as text.</summary>
        public void WriteExcelAutoStyledCell(object value)
        {
            // Dates are written in year-month-day T hour:minute:second form under the invariant
            // culture, the form SpreadsheetML DateTime data takes.
            if (value is DateTime)
                WriteCell("DateTime", ((DateTime)value).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture), "Date");
            else if (value is byte || value is sbyte || value is short || value is ushort || value is int || value is uint
                     || value is long || value is ulong || value is float || value is double || value is decimal)
                WriteCell("Number", Convert.ToString(value, CultureInfo.InvariantCulture), null);
            else
                WriteCell("String", value == null || value is DBNull ? "" : value.ToString(), null);
        }

        private void WriteCell(string type, string value, string style)
        {
            writer.WriteStartElement("Cell", ss);
            if (style != null) writer.WriteAttributeString("StyleID", ss, style);
            writer.WriteStartElement("Data", ss);
            writer.WriteAttributeString("Type", ss, type);
            // WriteString escapes markup characters, and a null value is written as empty text.
            writer.WriteString(value ?? "");
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        public void Close()
        {
            if (writer != null) writer.Close();
        }

        public void Dispose()
        {
            // Dispose closes and then drops the writer, so calling it a second time does nothing.
            Close();
            writer = null;
        }
    }
}
