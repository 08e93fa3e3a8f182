// Stand-in for DevComponents.DotNetBar GalleryContainer (outside library, not served): an item container shown like
// ItemContainer; the gallery pop-up settings are only kept.
namespace DevComponents.DotNetBar
{
    public class GalleryContainer : ItemContainer
    {
        public bool EnableGalleryPopup { get; set; }
        public bool MultiLine { get; set; }
        public bool PopupUsesStandardScrollbars { get; set; }
    }
}
