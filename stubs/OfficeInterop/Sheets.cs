// Stands in for Microsoft.Office.Interop.Excel.Sheets, a workbook's sheets (numbered from 1); Add
// makes the new sheet the active one.
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public class Sheets
    {
        private readonly Workbook workbook;
        private readonly List<Worksheet> sheets = new List<Worksheet>();

        internal Sheets(Workbook workbook)
        {
            this.workbook = workbook;
        }

        public object Add(object before, object after, object count, object type)
        {
            var sheet = new Worksheet();
            sheets.Add(sheet);
            workbook.ActiveSheet = sheet;
            return sheet;
        }

        public dynamic this[object index]
        {
            get { return sheets[(int)index - 1]; }
        }
    }
}
