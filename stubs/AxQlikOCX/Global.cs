// Stands in for QlikView.Global, the QlikView automation root reached through AxQlikOCX.Application.
namespace QlikView
{
    public class Global
    {
        private readonly AxQlikOCXLib.AxQlikOCX host;

        internal Global(AxQlikOCXLib.AxQlikOCX host)
        {
            this.host = host;
        }

        public Document ActiveDocument()
        {
            return host.ActiveDocument;
        }
    }
}
