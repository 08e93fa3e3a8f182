// Stand-in for DevComponents.DotNetBar SuperTooltipInfo (outside library, not served): the header, body and footer of a
// super tooltip.
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public class SuperTooltipInfo
    {
        public SuperTooltipInfo(string headerText, string footerText, string bodyText, Image bodyImage, Image footerImage, eTooltipColor color)
        {
            HeaderText = headerText;
            FooterText = footerText;
            BodyText = bodyText;
            BodyImage = bodyImage;
            FooterImage = footerImage;
            Color = color;
        }

        public string HeaderText { get; }
        public string FooterText { get; }
        public string BodyText { get; }
        public Image BodyImage { get; }
        public Image FooterImage { get; }
        public eTooltipColor Color { get; }
    }
}
