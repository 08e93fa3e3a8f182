// Stands in for QlikView.IDocumentProperties, the settings of a QlikView document (its load script
// and whether the sheet tab row shows).
namespace QlikView
{
    public class IDocumentProperties
    {
        public string Script { get; set; }

        public bool ShowTabRow { get; set; }
    }
}
