using System.Windows.Forms;
using TalsaVex.SmartBrowser.Mui;

namespace TalsaVex.SmartBrowser.Tests;

public class SmartBrowserMuiTests
{
    private class TestForm : Form
    {
        public readonly Panel panel = new Panel { Name = "panel", Text = "panel" };
        public readonly Button buttonOk = new Button { Name = "buttonOk", Text = "buttonOk" };
        public readonly Label labelInfo = new Label { Name = "labelInfo", Text = "Info" };

        public TestForm()
        {
            Name = "TestForm";
            panel.Controls.Add(buttonOk);
            Controls.Add(panel);
            Controls.Add(labelInfo);
        }
    }

    [Fact]
    public void GetString_GivesTheDefaultForAnUnknownCode()
    {
        Assert.Equal("Fallback", SmartBrowserMui.GetString("noSuchCode", "Fallback"));
    }

    [Fact]
    public void SetControlsText_LocalizesTheFormAndNestedControls_AndKeepsTextsWithoutEntry()
    {
        using (var form = new TestForm())
        {
            SmartBrowserMui.SetControlsText(form);

            Assert.Equal("Smart Browser", form.Text);
            Assert.Equal("OK", form.buttonOk.Text);
            Assert.Equal("Info", form.labelInfo.Text);
            Assert.Equal("panel", form.panel.Text);
        }
    }
}
