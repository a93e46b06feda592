using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BriroRa.Tests
{
    public class FormMainTests
    {
        [Fact]
        public void HelpOpensAboutWithNameAndVersion()
        {
            FormMain main = new FormMain();
            string shown = null;
            Ui.Answer(f => f is FormAbout, f =>
            {
                shown = string.Join(" | ", f.Controls.Cast<Control>().Select(c => c.Text));
                f.Close();
            });

            Ui.Get<ToolStripMenuItem>(main, "aboutToolStripMenuItem").PerformClick();

            Assert.Contains("FenlaNex Manager", shown);
            Assert.Contains("Version 1.0.0.0", shown);
        }
    }
}
