// Stand-in for DevComponents.DotNetBar SuperTooltipInfo (outside library, not served): the header and body of a super
// tooltip; the footer, images and colour are not shown, so they are not kept.
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public class SuperTooltipInfo
    {
        public SuperTooltipInfo(string headerText, string footerText, string bodyText, Image bodyImage, Image footerImage, eTooltipColor color)
        {
            HeaderText = headerText;
            BodyText = bodyText;
        }

        public string HeaderText { get; }
        public string BodyText { get; }
    }
}
