using System.Windows.Forms;
using Popup;
using Xunit;

// 008's toasts: each new one stands above the ones already shown.
public class PopupManagerTests
{
    [Fact]
    public void SecondToastStacksAboveTheFirst()
    {
        PopupManager.CloseAll(); // toasts other tests' screens left
        PopupManager.ShowPopup("first");
        PopupManager.ShowPopup("second", 1);
        try
        {
            var forms = PopupManager.ActiveForms;
            Assert.Equal(2, forms.Count);
            Assert.Equal("second", ((PopupMessage)forms[1]).textBox_Message.Text);
            Assert.Equal(forms[0].Top - forms[1].Height - 15, forms[1].Top);
        }
        finally
        {
            PopupManager.CloseAll();
        }
        Assert.Empty(PopupManager.ActiveForms);
    }
}
