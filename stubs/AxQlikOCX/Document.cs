// Stands in for QlikView.Document, a document open in the QlikView OCX. The host program can't run
// here: the stand-in reads nothing from the file, so it has no sheets, and it keeps the properties
// set on it (the load script) without running them. The host's own dialogs (script, properties,
// modules, reports, alerts) and reloads do nothing; Save has no document content to write, and
// SaveAs copies the opened file.
using System.IO;

namespace QlikView
{
    public class Document
    {
        private readonly AxQlikOCXLib.AxQlikOCX host;
        private IDocumentProperties properties = new IDocumentProperties();

        internal Document(AxQlikOCXLib.AxQlikOCX host, string path)
        {
            this.host = host;
            Path = path;
        }

        internal string Path { get; }

        public string Name
        {
            get { return System.IO.Path.GetFileName(Path); }
        }

        public int NoOfSheets()
        {
            return 0;
        }

        /// <summary>There is no sheet to activate.</summary>
        public Sheet ActivateSheet(string sheet)
        {
            return null;
        }

        /// <summary>There is no sheet.</summary>
        public Sheet ActiveSheet()
        {
            return null;
        }

        /// <summary>There is no sheet object.</summary>
        public SheetObject GetSheetObject(string objectId)
        {
            return null;
        }

        public IDocumentProperties GetProperties()
        {
            return new IDocumentProperties { Script = properties.Script, ShowTabRow = properties.ShowTabRow };
        }

        public void SetProperties(IDocumentProperties value)
        {
            properties = new IDocumentProperties { Script = value.Script, ShowTabRow = value.ShowTabRow };
        }

        public void Save()
        {
        }

        public void SaveAs(string fileName, int format)
        {
            File.Copy(Path, fileName, true);
        }

        public void CloseDoc()
        {
            host.Closed(this);
        }

        public void PrevTab()
        {
        }

        public void NextTab()
        {
        }

        public void ReloadEx(int mode, int options)
        {
        }

        public void DialogEditScript()
        {
        }

        public void DialogProperties(int page)
        {
        }

        public void DialogEditModule()
        {
        }

        public void DialogReports()
        {
        }

        public void DialogAlerts()
        {
        }
    }
}
