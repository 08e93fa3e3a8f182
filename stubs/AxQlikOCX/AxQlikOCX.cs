// Stands in for AxQlikOCXLib.AxQlikOCX, the aximp wrapper of the QlikView OCX that hosts a QlikView
// document (.qvw) inside a form. The host program can't run here and an AxHost can't be shown under
// Mono, so this is a plain Control that shows nothing: it keeps the one document opened through it
// (a QlikView.Document stand-in with no sheets) and reads nothing from the file.
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace AxQlikOCXLib
{
    public class AxQlikOCX : Control, ISupportInitialize
    {
        private QlikView.Document document;

        public AxHost.State OcxState { get; set; }

        /// <summary>The open document, or null when none is open.</summary>
        public QlikView.Document ActiveDocument
        {
            get { return document; }
        }

        /// <summary>The open document's file path, empty when none is open.</summary>
        public string DocName
        {
            get { return document == null ? "" : document.Path; }
        }

        /// <summary>The host's automation root (a QlikView.Global).</summary>
        public object Application
        {
            get { return new QlikView.Global(this); }
        }

        public void OpenDocument(string fileName)
        {
            OpenDocumentEx(fileName, 0);
        }

        /// <summary>Opens the file in place of the open document; a missing file can't be opened.</summary>
        public void OpenDocumentEx(string fileName, int mode)
        {
            if (!File.Exists(fileName))
                throw new FileNotFoundException("The document can't be opened.", fileName);
            document = new QlikView.Document(this, fileName);
        }

        internal void Closed(QlikView.Document doc)
        {
            if (document == doc)
                document = null;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
