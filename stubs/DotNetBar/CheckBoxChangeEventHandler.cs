// Stand-in for DevComponents.DotNetBar CheckBoxChangeEventHandler (outside library, not served): the handler of
// CheckBoxItem.CheckedChanged.
namespace DevComponents.DotNetBar
{
    public delegate void CheckBoxChangeEventHandler(object sender, CheckBoxChangeEventArgs e);
}
