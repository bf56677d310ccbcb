// Localizes a small form through SmartBrowserMui and prints its texts before and after.
using System;
using System.Windows.Forms;
using TalsaVex.SmartBrowser.Mui;

var form = new BrowserForm();

void Print(Control control, string indent)
{
    Console.WriteLine($"{indent}{control.Name}: {control.Text}");
    foreach (Control child in control.Controls) Print(child, indent + "  ");
}

Print(form, "");
SmartBrowserMui.SetControlsText(form);
Console.WriteLine("localized:");
Print(form, "");

/// <summary>
/// A form of this program's own: its texts come from this program's string table.
/// </summary>
class BrowserForm : Form
{
    public BrowserForm()
    {
        Name = Text = "BrowserForm";
        var panel = new Panel { Name = "panelButtons" };
        panel.Controls.Add(new Button { Name = "buttonOpen", Text = "buttonOpen" });
        Controls.Add(panel);
        Controls.Add(new Label { Name = "labelPath", Text = "C:\\Projects" });
    }
}
