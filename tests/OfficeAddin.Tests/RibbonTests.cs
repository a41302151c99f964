using System.Windows.Forms;
using Xunit;

namespace OfficeAddin.Tests
{
    [Collection("Office")]
    public class RibbonTests : OfficeTest
    {
        // A button of the custom tab opens the browser window in each host.
        [Theory]
        [InlineData("Excel", "btnWorkPlanExcelId")]
        [InlineData("Word", "btnResumeWordId")]
        [InlineData("PowerPoint", "btnChartPPTId")]
        public void CustomTabButtonShowsTheBrowserWindow(string hostName, string button)
        {
            var host = Load(hostName);
            Assert.False(Browser.Visible);
            host.Execute("click " + button);
            Assert.True(Browser.Visible);
        }

        // A key absent from config.json does nothing; the PPT buttons whose key follows the
        // caption ask for that key, not their field's name.
        [Theory]
        [InlineData("btnFestivalPPTId", "SignElePPT")]
        [InlineData("btnMarketPromotionPPTId", "BgPicPPT")]
        [InlineData("btnHotModulePPTId", "HotModulePPT")]
        public void ButtonWhoseKeyIsAbsentLeavesTheWindowClosed(string button, string key)
        {
            var host = Load("PowerPoint");
            Without(key);
            host.Execute("click " + button);
            Assert.False(Browser.Visible);
        }

        // The Home-tab buttons ask for the keys ending in 0.
        [Fact]
        public void HomeTabButtonUsesTheKeyEndingInZero()
        {
            var host = Load("Excel");
            Without("FinancialFormExcel");
            host.Execute("click financialModuleId");
            Assert.True(Browser.Visible);
            Browser.Hide();
            Without("FinancialFormExcel0");
            host.Execute("click financialModuleId");
            Assert.False(Browser.Visible);
        }

        // One window for every button; closing hides it; a minimized one comes back.
        [Fact]
        public void OneBrowserWindowThatHidesOnCloseAndComesBackFromMinimized()
        {
            var host = Load("Word");
            host.Execute("click btnResumeWordId");
            var window = Browser;
            host.Execute("click btnHandCopyWordId");
            Assert.Same(window, Browser);
            window.Close();
            Assert.False(window.Visible);
            Assert.False(window.IsDisposed);
            window.CusShow();
            window.WindowState = FormWindowState.Minimized;
            Assert.True(Until(() => window.WindowState == FormWindowState.Minimized));
            host.Execute("click btnResumeWordId");
            // Show alone leaves a minimized window minimized; CusShow asks for it maximized, which
            // the window manager does as far as the fixed border of the window lets it.
            Assert.True(Until(() => window.WindowState != FormWindowState.Minimized));
            Assert.True(window.Visible);
        }
    }
}
