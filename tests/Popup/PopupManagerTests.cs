using System.Windows.Forms;
using Popup;
using Xunit;

// 008's toasts: each new one stands above the ones already shown.
public class PopupManagerTests
{
    [Fact]
    public void SecondToastStacksAboveTheFirst()
    {
        PopupManager.CloseAll(); // toasts other tests' screens left (some may not close from here)
        int before = PopupManager.ActiveForms.Count;
        PopupManager.ShowPopup("first");
        PopupManager.ShowPopup("second", 1);
        try
        {
            var forms = PopupManager.ActiveForms;
            Assert.Equal(before + 2, forms.Count);
            Form first = forms[before], second = forms[before + 1];
            Assert.Equal("second", ((PopupMessage)second).textBox_Message.Text);
            Assert.Equal(first.Top - second.Height - 15, second.Top);
        }
        finally
        {
            PopupManager.CloseAll();
        }
    }
}
