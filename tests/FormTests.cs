using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AlsaRix.Tests
{
    public class FormTests
    {
        [Fact]
        public void OpensWithItsSixTabs()
        {
            using (var form = new Form1())
            {
                form.Show();
                var tabs = (TabControl)form.Controls.Find("MainTabControl", true)[0];
                Assert.Equal(new[] { "Page Calibration", "Options", "Settings", "Test Scan", "USB Speed", "Sensors" },
                    tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
            }
        }
    }
}
